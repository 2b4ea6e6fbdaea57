/*
 * Tutorial popup. Awake sets up the components and makes the button start Del, which waits 0.7
 * seconds and then closes the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TeachingUI_UICtrl : UI_ctrl
{
    private Button[] btnGroups;
    private Text Txt_Tips;
    private Text Txt_Tips2;
    private Text Txt_Click;
    private Button button;
    private int Index;
    /// <summary>
    /// 手指指引
    /// </summary>
    private Image Img_Hand;
    private bool isTouch = false;  //是否触摸到
    private Sprite[] sprites;
    private int FingerIndex;
    private float currTime;
    public override void Awake()
    {
        base.Awake();
        InitComponent();
        // A click does not close at once; each click starts its own delayed close.
        button.onClick.AddListener(() => StartCoroutine(Del()));
    }


    /// <summary>
    /// 播放点击框
    /// </summary>
    /// <returns></returns>
    IEnumerator ShowClick()
    {
        // Yields for two frames, then ends with no further step.
        yield return null;
        yield return null;
    }

    IEnumerator Del()
    {
        yield return new WaitForSeconds(0.7f);
        CloseUI();
    }


}
