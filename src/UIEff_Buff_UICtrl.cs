/*
 * Buff effect view that closes itself: every enable starts Over, which waits 1.2 seconds and then
 * calls Close.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIEff_Buff_UICtrl : UI_ctrl
{
    private Animator animator;
    private Image Img_Star;
    private Text Txt_Title;
    private Button Btn_Goon;
    private Text Txt_OK;
    private Transform Emp_Star;
    private bool isGo = false;
    private Transform target;
    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void OnEnable()
    {
        // Started in OnEnable rather than Start, so a view shown again closes again after the same
        // delay.
        StartCoroutine(Over());
    }

    /// <summary>
    ///  结束事件
    /// </summary>
    /// <returns></returns>
    IEnumerator Over()
    {
        yield return new WaitForSeconds(1.2f);
        Close();
    }
}
