using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class SkinShopUI_UICtrl : UI_ctrl
{
    private Text Txt_Title;
    private ToggleGroup Content;
    private RectTransform _content;
    private ScrollRect SV_SkinLst;
    private List<Item_Skin_UICtrl> _itemList;
    private List<goodsShop> currLst;
    private float PosInterval; //位置间隔
    private int gap;


    private int PosIndex; //位置下标
    private int CurrIndex;

    void InitEventLister()
    {


    }

    IEnumerator ChangePos()
    {
        // Each pass waits half a second before going on.
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// 位置变换
    /// </summary>
    /// <param name="pos"></param>
    private void OnValueChange(Vector2 pos)
    {

    }

    IEnumerator Del()
    {
        yield return new WaitForSeconds(0.7f);

    }

    /// <summary>
    /// Both arrow handlers close the shop with two empty strings, so neither one moves through the
    /// skin list.
    /// </summary>
    void OnClickLeft()
    {
        OnCloseUI("", "");

    }

    void OnClickRight()
    {
        OnCloseUI("", "");
    }

}
