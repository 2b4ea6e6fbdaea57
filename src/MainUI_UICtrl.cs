/*
 * Runs the main game screen: it shows the player's gold, sends special and floor events to
 * SpecialEventUI in turn, and runs the hold-to-fill boss attack bar. Start registers this view
 * with UI_manager as the gold view and subscribes its handlers on EventMgr, and OnDestroy removes
 * the same set. Most handlers only set or clear flags, such as insert, add-gold and special queue,
 * or pass on to ShowAttack, HideAttack and OnAttackOver. The attack bar moves forward in
 * FixedUpdate through Attacking, and only while isAttackState, set by UIEvent_ShowAttack, and
 * isAttack, set while the button is held, are both true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class MainUI_UICtrl : UI_ctrl
{
    UI_manager uI_Manager;
    /// <summary>
    /// The gold icon, where collected gold flies to while this view is UI_manager's gold view.
    /// </summary>
    public Transform IcoTransform;
    Image Img_progress, Img_AlphaIco;
    Image Img_CancelBG,Img_ConfirmBG, Img_CancelIco, Img_ConfirmIco;
    Image Img_RockerBase, Img_Rocker;
    Text Txt_Gold, Txt_ManCount, Txt_progressValue,Txt_BuildLevel,Txt_SecRevenue,Txt_NameAndLvBase;
    Text Txt_Up, Txt_Leave, Txt_EventTips, Txt_Shop, Txt_FloorProgress,Txt_Shock, Txt_Audio, Txt_Alpha, Txt_ResetView, Txt_Setting, Txt_Turntable,Txt_CanGetTurntable;
    Transform Arrow, RightTop, Emp_TaskList, Emp_SelectTwoLst;
    Animator Emp_SelectTwoLstAnim;
    Transform Img_LevelBG, Emp_AddGetGold, Emp_StarEff, Emp_BuffLst;
    GameObject Emp_OKAndCancel,Img_teachingRocker;
    GameObject Img_ShopRed;
    Button Btn_Confirm;
    Lister Lister_Confirm;
    Button Btn_Cancel, Btn_LevelUp, Btn_Setting, Img_Setting, Btn_Attack,Btn_FloorProgress,Btn_CancelSetting, Btn_Turntable, Btn_SettingClose;
    GameObject Btn_ResetView;
    RectTransform Img_EventTitleBase;
    Text Txt_EventTitle;

    bool m_IsSelectUI;
    float DargTime;
    bool IsDarg;
    Lister RockerLister;
    Transform FloorTrans;

    double CurrTotalRevenue;
    float RevenueTime;
    float CurrTotalTime;
    double CurrSecRevenue;
    Text Txt_CurrTime, Txt_TotalGold;

    RoleCamera roleCamera;
    RectTransform Root;
    Role role;
    Camera UICamera;
    Camera MainCamera;
    bool isHor;
    bool IsSpecialIntoQueue;
    int m_CurrAIndex;
    bool IsOpenAudio;
    bool IsOpenShock;
    DMap CurrMap;
    int CurrFloor;
    MapCreator currMapCreator;
    GData CurrGdata;
    bool CompleteQuest;
    bool isOpenAddGold;

    Queue<Item_Tips_UICtrl> tipsPool;
    Queue<Item_AddGold_UICtrl> addGoldPool;
    Queue<Item_AddGetGold_UICtrl> addGetGoldPool;
    Queue<Item_Expressions_UICtrl> ExpressionsPool;
    Queue<Item_Progress_UICtrl> Progress_UICtrlPool;

    Queue<string> tipsQueue;
    Queue<string> addGetGoldQueue;

    float tipsInterval = 1f;
    float addGetGoldInterval = 0.5f;
    float ClearPoolInterval = 0f;

    bool IsShowArrow;

    Transform ArrowTarget;

    Dictionary<string, Item_Task_UICtrl> TaskDic;

    float CurrShowInsertTime;
    float NextInsertTime=-1;
    bool InsertEventGo;

    bool haveInsert;

    List<string> InsertEventKeys;

    Item_BuffList_UICtrl buffList;

    #region SpecialEvent
    /// <summary>
    /// Start replaces these lists with the results of FindAll, which are new lists, so the rotation
    /// in ShowEvent reorders only these copies and never the config event table.
    /// </summary>
    List<gameEvent> SpecialEvent = new List<gameEvent>();
    List<gameEvent> tempSpecialEvent = new List<gameEvent>();
    List<GameObject> tempSpecialObj = new List<GameObject>();
    float specialInterval = 3;
    float specialNextTime = 0;
    #endregion

    #region FloorEvent
    List<gameEvent> FloorEvent = new List<gameEvent>();
    List<gameEvent> tempFloorEvent = new List<gameEvent>();
    List<GameObject> tempFloorObj = new List<GameObject>();
    float FloorInterval = 5;
    float FloorNextTime = 0;

    #endregion

    bool isAttackState;
    bool isAttacking;
    bool isAttackCD;
    bool isAttacked;
    bool isAttack;
    /// <summary>
    /// The bar fills from 0 toward attack_TargetProgress in steps of attack_addProgress. ShowAttack
    /// sets them to 1 and 0.02, so about 50 held fixed steps make one hit, roughly one second at
    /// Unity's default 0.02 s fixed step.
    /// </summary>
    float attack_TargetProgress;
    float attack_CurrProgress;
    float attack_addProgress;
    /// <summary>
    /// Counts the completed hits; nothing here resets it.
    /// </summary>
    int attack_Times;
    Lister attackLister;
    Image Img_AttackProgress;
    Transform Img_AttackArrow;
    bool EventIsMove;
    bool isAutoClick;
    float CurrAutoClick;
    float CurrAutoTime;
    int CurrFloorProgress;
    Dictionary<Transform, Item_Expressions_UICtrl> ExpressionsDic;
    int ArrowLevel;
    int GoldNoEnoughCount;
    int CurrNoEnoughCount;
    string CurrTipsValue;
    bool canAddGold;
    bool IsZoom;
    float DoubleTouchCurrDis;
    float DoubleTouchLastDis;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Becomes the gold view, sorts the event table into special (eventType 1) and floor
    /// (eventType 2) events, and wires the attack, cancel and setting Listers and the events.
    /// </summary>
    void Start()
    {
        uI_Manager = UnitySingleton<UI_manager>.Instance;
        uI_Manager.currGoldView = this;
        TaskDic = new Dictionary<string, Item_Task_UICtrl>();
        SpecialEvent = UnitySingleton<ConfigMgr>.Instance._gameEvent.FindAll(e => e.eventType == 1);
        FloorEvent = UnitySingleton<ConfigMgr>.Instance._gameEvent.FindAll(e => e.eventType == 2);

        // Lister gives separate press and release callbacks, which a Button's onClick does not.
        // Pressing sets isAttack and releasing clears it, so the bar fills only while the button
        // is held down.
        attackLister = Btn_Attack.gameObject.AddComponent<Lister>();
        attackLister.downAction = OnClickAttack;
        attackLister.upAction = OnCancelAttack;
        // Pressing cancel or setting turns off auto-click and zeroes its click count and timer.
        Btn_Cancel.gameObject.AddComponent<Lister>().downAction = OnClickCancelBtn;
        Btn_Setting.gameObject.AddComponent<Lister>().downAction = OnClickSetting;

        // Every listener added here has a matching RemoveListener with the same delegate in
        // OnDestroy. A handler that is added without being removed would keep being called after
        // this view is destroyed.
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_CloseAddGoldSpecialEvent, CloseAddGold);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_SpecialIntoQueue, SpecialIntoQueue);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_ShowAttack, ShowAttackEvent);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_HideAttack, HideAttackEvent);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_AttackOver, AttackOverEvent);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_ShowShopRed, ShowShopRed);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_GetPower, OnGetPower);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_CloseInsert, CloseInsert);
        UnitySingleton<EventMgr>.Instance.AddListener(UIEventConst.UIEvent_UpdateGoldView, UpdateGoldView);
        // Called once directly so the gold label is right before any UIEvent_UpdateGoldView
        // arrives.
        UpdateGoldView(null, null);
    }

    void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_CloseAddGoldSpecialEvent, CloseAddGold);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_SpecialIntoQueue, SpecialIntoQueue);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_ShowAttack, ShowAttackEvent);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_HideAttack, HideAttackEvent);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_AttackOver, AttackOverEvent);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_ShowShopRed, ShowShopRed);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_GetPower, OnGetPower);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_CloseInsert, CloseInsert);
        UnitySingleton<EventMgr>.Instance.RemoveListener(UIEventConst.UIEvent_UpdateGoldView, UpdateGoldView);
    }

    /// <summary>
    /// As the gold view, shows the player's gold whenever it is told the gold changed.
    /// </summary>
    void UpdateGoldView(string event_name, object udata)
    {
        // The label reads the money from ConfigMgr's game data each time rather than caching it,
        // so it stays right whichever code changed the money.
        Txt_Gold.text = UnitySingleton<ConfigMgr>.Instance._gdata.Money.ToString();
    }

    private void OnClickCancelBtn(PointerEventData data)
    {
        isAutoClick = false;
        CurrAutoClick = 0;
        CurrAutoTime = 0;
    }

    private void OnClickSetting(PointerEventData data)
    {
        isAutoClick = false;
        CurrAutoClick = 0;
        CurrAutoTime = 0;
    }

    private void OnClickAttack(PointerEventData eventData)
    {
        isAttack = true;
    }

    private void OnCancelAttack(PointerEventData eventData)
    {
        isAttack = false;
    }

    void CloseAddGold(string name, object data)
    {
        isOpenAddGold = false;
    }

    void SpecialIntoQueue(string name, object obj)
    {
        IsSpecialIntoQueue = true;
    }

    void ShowAttackEvent(string name, object data)
    {
        ShowAttack();
    }

    void HideAttackEvent(string name, object data)
    {
        HideAttack();
    }

    void AttackOverEvent(string name, object data)
    {
        OnAttackOver();
    }

    #region BOSS攻击
    /// <summary>
    /// Shows the attack button with an empty bar; holding it fills the bar by attack_addProgress
    /// each fixed step up to attack_TargetProgress.
    /// </summary>
    void ShowAttack()
    {
        isAttackState = true;
        attack_TargetProgress = 1;
        attack_addProgress = 0.02f;
        Btn_Attack.gameObject.SetActive(true);
        // Starts every attack phase with an empty bar, so progress held over from an earlier phase
        // is lost.
        OnAttackOver();
    }

    void HideAttack()
    {
        isAttackState = false;
        // Clearing isAttack as well means a button still held when the phase ends will not fill
        // the bar if the attack is shown again.
        isAttack = false;
        Btn_Attack.gameObject.SetActive(false);
    }

    /// <summary>
    /// Empties the bar after a hit, so the next hit needs a full bar again.
    /// </summary>
    void OnAttackOver()
    {
        attack_CurrProgress = 0;
        Img_AttackProgress.fillAmount = 0;
    }

    /// <summary>
    /// While the button is held the bar grows; a full bar hits the boss (GameEvent_AttackBoss).
    /// </summary>
    void Attacking()
    {
        if (!isAttackState || !isAttack)
        {
            return;
        }
        // Attacking does not scale by time; each call adds a fixed amount, so the speed depends on
        // how often FixedUpdate runs.
        attack_CurrProgress += attack_addProgress;
        Img_AttackProgress.fillAmount = attack_CurrProgress / attack_TargetProgress;
        if (attack_CurrProgress >= attack_TargetProgress)
        {
            attack_Times++;
            // A full bar sends one hit, then OnAttackOver empties it, so holding the button on
            // keeps producing hits at a steady pace.
            UnitySingleton<EventMgr>.Instance.Emit(GameEventConst.GameEvent_AttackBoss, true);
            OnAttackOver();
        }
    }
    #endregion

    #region 特色事件
    public void TestShowEvent()
    {
        TouchSpeciaEvent();
    }

    void TouchSpeciaEvent()
    {
        ShowEvent(SpecialEvent);
    }

    /// <summary>
    /// Opens SpecialEventUI with the first event of the list, which then goes to the back, so
    /// the events take turns.
    /// </summary>
    void ShowEvent(List<gameEvent> events)
    {
        // Takes the front event and moves it to the back. For example, [A, B, C] opens A and
        // leaves [B, C, A], so the next call opens B. An empty list throws at events[0].
        gameEvent data = events[0];
        events.RemoveAt(0);
        events.Add(data);
        // ShowUIView is called with SpecialEventUI whether the list holds special or floor events;
        // the type is told apart only by which list is passed in.
        uI_Manager.ShowUIView<SpecialEventUI_UICtrl>(UIPrefab.SpecialEventUI).SetData(data);
    }
    #endregion

    #region 楼层事件
    public void TestShowFloorEvent()
    {
        TouchFloorEvent();
    }

    void TouchFloorEvent()
    {
        ShowEvent(FloorEvent);
    }
    #endregion

    #region 声音简化
    void PlayAudio()
    {
        UnitySingleton<SoundMgr>.Instance.play_one_shot("Sounds/UIOnClick.mp3");
    }
    #endregion

    #region 引导
    IEnumerator ShowFirstQuest()
    {
        yield return 0;
    }
    #endregion

    #region 商铺红色
    void ShowShopRed(string event_name, object udata)
    {
        Img_ShopRed.SetActive(true);
    }
    #endregion

    #region 获得电池
    void OnGetPower(string event_name, object udata)
    {
    }
    #endregion

    public void ErrotTask(string id)
    {
        // Dictionary.Remove returns false and does not throw for an id that is not present, so
        // removing the same task twice is harmless.
        TaskDic.Remove(id);
    }

    private void FixedUpdate()
    {
        // Running the attack in FixedUpdate instead of Update ties its fill speed to the fixed
        // timestep, not to the frame rate.
        Attacking();
    }

    void CloseInsert(string name,object obj)
    {
        haveInsert = false;
    }
}
