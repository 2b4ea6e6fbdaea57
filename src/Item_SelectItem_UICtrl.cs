using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Item_SelectItem_UICtrl : UI_ctrl
{
    Text Txt_SelectName;
    Text Txt_SelectTips;
    Text Txt_SelectGold;
    Image Img_SelectIco;
    GameObject Img_SelectTypeLine;
    GameObject Img_StarBase;
    Text Txt_No;
    Image Img_StarProgress;
    Text Txt_Star;

    SelectItemData CurrData;
    Button Btn_SelectItem;
    Animator animator;
    Animation BtnAnim;

    private int CurrFloorIndex;
    private bool canDo;
    private int teacherMaxLv;

    private double CostGold;
    private bool isHor;
    private double CurrAddValue;
    private double NextAddValue;
    private GData CurrGDATA;
    private double CurrGold;

    private int MaxCountOrLv;
    private int CurrCountOrLv;

    private DMap CurrMap;

    private int starCount;
    private int CurrProgress;
    private int MaxProgress;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
        Btn_SelectItem.onClick.AddListener(OnClickButton);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_UpdateSelectItem, UpdateUIEvent);
    }

    void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_UpdateSelectItem, UpdateUIEvent);
    }

    /// <summary>
    /// Gives the item its data and shows it; a costing item costs its itemPro's build price.
    /// </summary>
    public void SetData(SelectItemData data)
    {
        CurrData = data;
        CostGold = data.IsCost ? data.itemPro.buildPay : 0;
        Txt_SelectName.text = data.TypeName;
        Txt_SelectTips.text = data.Tips;
        UpdateUIEvent(null, null);
    }

    IEnumerator SetStarPos()
    {
        yield return 0;
    }

    public IEnumerator Del()
    {
        yield return 0;
        // Waits one frame before refreshing, so the star progress and the UI are rebuilt only
        // after the current frame's changes have settled.
        UpdataProgress();
        UpdateUIEvent(null, null);
    }

    /// <summary>
    /// Event-bus handler; the event name and payload are ignored and the click follows the same
    /// path as a direct button press.
    /// </summary>
    void OnClickSelect(string event_name, object udata)
    {
        OnClickButton();
    }

    /// <summary>
    /// Runs the item's event with its data, with the click sound when the item asks for it.
    /// </summary>
    void OnClickButton()
    {
        if (CurrData.isAudio)
        {
            PlayAudio("UIOnClick");
        }
        UnitySingleton<EventMgr>.Instance.Emit(CurrData.EventKey, CurrData);
    }

    /// <summary>
    /// Shows the star progress and the stars gained.
    /// </summary>
    void UpdataProgress()
    {
        Img_StarProgress.fillAmount = (float)CurrProgress / MaxProgress;
        Txt_Star.text = starCount.ToString();
    }

    /// <summary>
    /// Checks the cost against the gold the player has now and shows it.
    /// </summary>
    void UpdateUIEvent(string event_name, object udata)
    {
        CurrGold = UnitySingleton<ConfigMgr>.Instance._gdata.Money;
        canDo = CurrGold >= CostGold;
        Txt_SelectGold.text = CostGold.ToString();
    }

    void PlayAudio(string name)
    {
        // The clip is always looked up as "Sounds/<name>.mp3", so callers pass only the bare name.
        UnitySingleton<SoundMgr>.Instance.play_one_shot(string.Format("Sounds/{0}.mp3", name), false);
    }
}
