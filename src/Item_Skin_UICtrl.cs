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

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// The shop hands the entry its skin row.
    /// </summary>
    public void SetData(goodsShop data, SkinShopUI_UICtrl parent)
    {
        CurrSkinData = data;
        Parent = parent;
        CurrGData = UnitySingleton<ConfigMgr>.Instance._gdata;
        Txt_Name.text = data.goodsName;
        Txt_CostGold.text = data.payGold;
        UpdateUI(false);
    }

    /// <summary>
    /// Shows the buy button and lock until the skin is bought, then the dress button, or
    /// "dressing" when it is the skin worn; showEff also plays the shared effect.
    /// </summary>
    public void UpdateUI(bool showEff)
    {
        bool bought = CurrGData.CurrSkinDic.ContainsKey(CurrSkinData.goodsID);
        bool dressing = CurrGData.CurrSkin == CurrSkinData.goodsID;
        Img_Lock.SetActive(!bought);
        Btn_BuyCloth.gameObject.SetActive(!bought);
        Btn_Dress.gameObject.SetActive(bought && !dressing);
        Txt_Dressing.gameObject.SetActive(dressing);
        if (showEff)
        {
            ShowEff();
        }
    }

    /// <summary>
    /// Refreshes this entry's buy and dress state without UpdateUI's effect (false), for when
    /// another skin changes.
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
