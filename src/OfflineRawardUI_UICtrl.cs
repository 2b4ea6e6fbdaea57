/*
 * An offline-reward popup: Start reads the offline gold once from Assetsmgr and shows the single
 * and tenfold amounts, and GetGold adds the chosen multiple to the money, plays the gold sound and
 * effect, refreshes the gold view and closes. Every destroy announces UIEvent_SpecialLeaveQueue.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class OfflineRawardUI_UICtrl : UI_ctrl
{
    Text Txt_GetValue, Txt_TenGetValue, Txt_EventName, Txt_Gold;
    Button Btn_TenGetReward, Btn_GetReward;
    Text Txt_TenGold;
    Button Btn_Cancel;

    double addGold;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Offers the offline gold that Assetsmgr counted, once or ten times.
    /// </summary>
    void Start()
    {
        Btn_GetReward.onClick.AddListener(OnClickGetRewardBtn);
        Btn_Cancel.onClick.AddListener(OnClickCancelBtn);
        Btn_TenGetReward.onClick.AddListener(OnClcikReceiveBtn);
        // Read only once, so the amount granted later is always the one shown, even if Assetsmgr
        // would report another value by then.
        addGold = UnitySingleton<Assetsmgr>.Instance.GetOffLineGold();
        Txt_GetValue.text = addGold.ToString();
        Txt_TenGetValue.text = (addGold * 10).ToString();
    }

    void GetReward()
    {
        GetGold(1);
    }

    /// <summary>
    /// Grants the offline gold times multiple and closes; 10 times goes through a rewarded video.
    /// </summary>
    void GetGold(int multiple)
    {
        // The same action serves both paths. With addGold 120, multiple 1 adds 120 and multiple 10
        // adds 1200. Only 10 goes through the rewarded video, and any other value is granted at
        // once.
        System.Action get = () =>
        {
            UnitySingleton<ConfigMgr>.Instance._gdata.Money += addGold * multiple;
            ShowOverEff();
            UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_UpdateGoldView);
            UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
        };
        if (multiple == 10)
        {
            UnitySingleton<AdMgr>.Instance.ShowRewardVideo(get);
        }
        else
        {
            get();
        }
    }

    void ShowOverEff()
    {
        UnitySingleton<SoundMgr>.Instance.play_one_shot("Sounds/GoldDown.mp3");
        UnitySingleton<EffectMgr>.Instance.ShowEffToUI("effects_3", Role.Instance.transform.position,2.5f);
    }

    private void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }

    void OnClickGetRewardBtn()
    {
        GetReward();
    }

    /// <summary>
    /// Cancel also grants the single amount before closing, just like the get-reward button.
    /// </summary>
    void OnClickCancelBtn()
    {
        GetGold(1);
    }

    void OnClcikReceiveBtn()
    {
        GetGold(10);
    }
}
