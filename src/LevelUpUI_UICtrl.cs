/*
 * A level-up reward popup: SetData stores the gold and shows the single and tenfold amounts, and
 * GetGold adds the amount to the player's money, refreshes the gold view and closes. A destroyed
 * popup always announces its removal through UIEvent_SpecialLeaveQueue.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LevelUpUI_UICtrl : UI_ctrl
{
    Text Txt_Gold, Txt_EventName, Txt_TenGetValue,Txt_GetValue,Txt_TenGold;
    Button Btn_Cancel, Btn_Close, Btn_GetGold, Btn_Receive;
    double value;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void Start()
    {
        Btn_Cancel.onClick.AddListener(OnClickCancelBtn);
        Btn_Close.onClick.AddListener(OnClickCloseBtn);
        Btn_GetGold.onClick.AddListener(OnClickGetGoldBtn);
        Btn_Receive.onClick.AddListener(OnClcikReceiveBtn);
    }

    /// <summary>
    /// Gives the popup its level-up gold and shows it, once and ten times.
    /// </summary>
    public void SetData(double gold)
    {
        value = gold;
        Txt_GetValue.text = value.ToString();
        // The tenfold amount is only shown here; nothing is stored, and GetGold multiplies again.
        // For example, gold 50 shows "50" and "500".
        Txt_TenGetValue.text = (value * 10).ToString();
    }

    /// <summary>
    /// Grants the level-up gold and closes; ten times goes through a rewarded video.
    /// </summary>
    void GetGold(bool ten)
    {
        // One shared action keeps both paths the same: add money, tell the gold view to refresh,
        // close. A lower-case "ten" of true adds value * 10, otherwise value.
        System.Action get = () =>
        {
            UnitySingleton<ConfigMgr>.Instance._gdata.Money += ten ? value * 10 : value;
            UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_UpdateGoldView);
            UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
        };
        if (ten)
        {
            // The action is handed to the ad manager instead of being run here, so on this path
            // the gold and the close come only from that callback.
            UnitySingleton<AdMgr>.Instance.ShowRewardVideo(get);
        }
        else
        {
            get();
        }
    }

    /// <summary>
    /// This runs however the popup closes, whether by cancel, close, receive or after the gold is
    /// granted, so listeners waiting on the queue are told every time.
    /// </summary>
    private void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }

    void OnClickCancelBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnClickCloseBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnClickGetGoldBtn()
    {
        GetGold(false);
    }

    /// <summary>
    /// Receive only removes the view; it adds no gold itself.
    /// </summary>
    void OnClcikReceiveBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }
}
