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
    private Button Btn_Left, Btn_Right;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Lists one entry per skin of ConfigMgr.skinLst under the scroll view's content.
    /// </summary>
    void Start()
    {
        currLst = UnitySingleton<ConfigMgr>.Instance.skinLst;
        _itemList = new List<Item_Skin_UICtrl>();
        foreach (goodsShop skin in currLst)
        {
            Item_Skin_UICtrl skinItem = UnitySingleton<UI_manager>.Instance.ShowUIView<Item_Skin_UICtrl>(UIPrefab.Item_Skin);
            skinItem.transform.SetParent(_content, false);
            skinItem.SetData(skin, this);
            _itemList.Add(skinItem);
        }
        Btn_Left.onClick.AddListener(OnClickLeft);
        Btn_Right.onClick.AddListener(OnClickRight);
    }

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
    /// The arrows move one skin back or on through the list, stopping at its ends, and scroll the
    /// list to that skin.
    /// </summary>
    void OnClickLeft()
    {
        MoveTo(CurrIndex - 1);
    }

    void OnClickRight()
    {
        MoveTo(CurrIndex + 1);
    }

    void MoveTo(int index)
    {
        CurrIndex = Mathf.Clamp(index, 0, currLst.Count - 1);
        SV_SkinLst.horizontalNormalizedPosition = currLst.Count > 1 ? (float)CurrIndex / (currLst.Count - 1) : 0;
    }

}
