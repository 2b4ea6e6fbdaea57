/*
 * Reward popup for a special event. The opener must call SetData first: it stores the event and
 * its reward and fills both value labels. Start wires the four buttons and emits CtrlRoleStop. The
 * plain buttons grant the reward once at once. The ad button grants it btn2RewX times after the ad
 * callback. Every grant adds money, refreshes gold, plays a sound and closes. OnDestroy emits
 * SpecialLeaveQueue, however the popup ends.
 */
using BehaviorDesigner.Runtime;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class SpecialEventUI_UICtrl : UI_ctrl
{
    private Text Txt_EventName;
    private Text Txt_Gold;
    private Image Img_Title;
    private Text Txt_GetValue;
    private GameObject Img_Gold;
    private GameObject Img_Man;
    private GameObject Img_VIP;
    private GameObject Img_AudioIco;
    private Button Btn_GetReward;
    private Text Txt_GetTenValue;
    private Button Btn_NorGetReward;
    private Button Btn_AdGetReward;
    private Text Txt_NorGetReward;
    private Text Txt_AdGetReward;
    private GameObject Emp_OtherBtn;
    private Text Txt_ShowTimes;
    private Text Txt_RedTimes;
    /// <summary>
    /// Set by SetData; the ad path reads its btn2RewX only when the callback runs.
    /// </summary>
    private gameEvent CurrData;
    private string EventKey;
    private bool IsVideo; //是否是观看视频
    private int RewardType; //奖励类型
    private double RewardValue; //奖励值
    private int eventType;
    private bool showFather;
    private bool isTwo;
    private int TestCount;
    private string nextQuest;
    private string FreeName;
    private Button Btn_Close;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void Start()
    {
        Btn_GetReward.onClick.AddListener(OnClickGetReward);
        Btn_NorGetReward.onClick.AddListener(OnClickNorGetReward);
        Btn_AdGetReward.onClick.AddListener(OnClickAdGetReward);
        Btn_Close.onClick.AddListener(OnClickClose);
        // Emitted after the listeners are wired, so the role stops for as long as the popup is up.
        SendEvent();
    }

    /// <summary>
    /// The opener hands the popup its event: the reward is eventRewCount, btn2RewX times through
    /// the ad.
    /// </summary>
    public void SetData(gameEvent data)
    {
        CurrData = data;
        EventKey = data.id;
        eventType = data.eventType;
        RewardType = data.eventRewType;
        RewardValue = data.eventRewCount;
        Txt_GetValue.text = RewardValue.ToString();
        // With eventRewCount 50 and btn2RewX 10, the labels read 50 and 500.
        Txt_GetTenValue.text = (RewardValue * data.btn2RewX).ToString();
    }

    /// <summary>
    /// A plain get grants the reward at once; a video get grants it btn2RewX times once the ad has
    /// rewarded. The popup closes after the reward.
    /// </summary>
    void OnClickGet(bool video)
    {
        IsVideo = video;
        if (video)
        {
            // Nothing is granted or closed here; both wait for the callback, so the popup stays
            // open until it runs.
            UnitySingleton<AdMgr>.Instance.ShowRewardVideo(() => GetReward(CurrData.btn2RewX));
            return;
        }
        GetReward(1);
    }

    void GetReward(int times)
    {
        // Adds value times multiplier, e.g. 50 × 10 = 500 on the ad path, before the gold view is
        // told to refresh.
        UnitySingleton<ConfigMgr>.Instance._gdata.Money += RewardValue * times;
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_UpdateGoldView);
        PlayAudio("Gold");
        CloseUI();
    }
    void PlayAudio(string name)
    {
        // Builds Sounds/<name>.mp3, so "Gold" plays Sounds/Gold.mp3.
        UnitySingleton<SoundMgr>.Instance.play_one_shot(string.Format("Sounds/{0}.mp3",name), false);
    }

    void SendEvent()
    {
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_CtrlRoleStop,null);
    }




    void OnDestroy()
    {
        // Fires on destroy, whether the popup ended by a reward or by the close button.
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }

    void OnFightClose()
    {       
        CloseUI();
    }

    void OnClickGetReward()
    {
        OnClickGet(false);
    }

    void OnClickClose()
    {
        CloseUI();
    }

    void OnClickNorGetReward()
    {
        // Same path as Btn_GetReward: a single reward with no ad.
        OnClickGet(false);
    }

    void OnClickAdGetReward()
    {
        OnClickGet(true);
    }

}
