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

    IEnumerator BackPool()
    {
        yield return 0;
    }
}
