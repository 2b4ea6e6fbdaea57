/*
 * Star effect view that closes itself 0.2 seconds after each enable, through Move.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIEff_Star_UICtrl : UI_ctrl
{
    private RectTransform Img_Star;
    private int count = 0;

    void OnEnable()
    {
        StartCoroutine(Move());
    }

    public IEnumerator Move()
    {
        yield return new WaitForSeconds(0.2f);
        Close();
    }
}
