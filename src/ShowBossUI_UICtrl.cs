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
    void OnDestroy()
    {
        // Every exit from this popup, whichever button closed it, tells listeners that the
        // special-event queue can move on.
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_SpecialLeaveQueue", null);
    }

    /// <summary>
    /// Fight and close both take the same path with true, so the two buttons currently end the
    /// popup the same way.
    /// </summary>
    void OnClickFight()
    {
        OnFightClose(true);
    }

    void OnClickClose()
    {
        OnFightClose(true);
    }


}
