using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class Item_Skin_UICtrl : UI_ctrl
{
    Text Txt_Dressing, Txt_CostGold, Txt_Cloth, Txt_CostMoney;
    Image Img_Skin;
    GameObject Img_Lock;
    Button Btn_BuyCloth,Btn_Dress;
    public goodsShop CurrSkinData;
    GData CurrGData;
    SkinShopUI_UICtrl Parent;

    GameObject Img_BuyCloth, Img_BuyClothByAd, Img_Money, Img_Fragments, Img_AdIcon, Img_AdRed;
    Image Img_FragmentsPro;
    GameObject Img_BuyFragments;
    Text Txt_FragmentsGet,Txt_CostFragments;
    Image Img_FragmentsIcon;
    Text Txt_AdCount;
    Text Txt_Name;
    GameObject Img_ValueBase;
    Text Txt_Value;
    float tempTime;

    /// <summary>
    /// Refreshes this entry's buy and dress state without the false-flagged behaviour of UpdateUI,
    /// for when another skin changes.
    /// </summary>
    public void OnUpdataChangeSkinState()
    {
        UpdateUI(false);
    }

    /// <summary>
    /// Delegates to the shared UI manager effect rather than spawning an effect per item.
    /// </summary>
    void ShowEff()
    {
        UnitySingleton<UI_manager>.Instance.ShowNorEff();
    }
}
