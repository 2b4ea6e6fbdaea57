using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Item_Tips_UICtrl : UI_ctrl
{
    Text Txt_TipsValue;
    Animation animation;
    bool isShow;

    string Value;

    /// <summary>
    /// Components are looked up right after the base setup so the tip can be shown as soon as it
    /// comes from the pool.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Each show, from the prefab or the pool, starts the tip's time.
    /// </summary>
    void OnEnable()
    {
        StartCoroutine(BackPool());
    }

    /// <summary>
    /// Hands the tip back to the pool after two seconds.
    /// </summary>
    IEnumerator BackPool()
    {
        yield return new WaitForSeconds(2f);
        Close();
    }
}
