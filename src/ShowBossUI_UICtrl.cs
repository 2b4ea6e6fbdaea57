using BehaviorDesigner.Runtime;
using UnityEngine;
using UnityEngine.UI;

public partial class ShowBossUI_UICtrl : UI_ctrl
{
    private Text Txt_EventName;
    private Text Txt_Gold;
    private Image Img_Title;
    private Button Btn_Fight;
    private Text Txt_Fight;
    private Button Btn_Security;
    private Button Btn_Close;
    private Text Txt_Security;
    private GameObject Img_SecurityAd;
    private bool haveSecurity;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void Start()
    {
        Btn_Fight.onClick.AddListener(OnClickFight);
        Btn_Close.onClick.AddListener(OnClickClose);
    }

    /// <summary>
    /// A fight shows the boss (GameEvent_ShowBoss); either way the popup then closes.
    /// </summary>
    void OnFightClose(bool fight)
    {
        if (fight)
        {
            UnitySingleton<EventMgr>.Instance.Emit(GameEventConst.GameEvent_ShowBoss, null);
        }
        CloseUI();
    }

    void OnDestroy()
    {
        // Every exit from this popup, whichever button closed it, tells listeners that the
        // special-event queue can move on.
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }

    /// <summary>
    /// Fight passes true and starts the fight; close passes false and only ends the popup.
    /// </summary>
    void OnClickFight()
    {
        OnFightClose(true);
    }

    void OnClickClose()
    {
        OnFightClose(false);
    }


}
