using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TurntableUI_UICtrl : UI_ctrl
{
    private Button Btn_Close;
    private Button Btn_Roll;
    private Text Txt_Btn;
    private Text Txt_Times;
    private GameObject Img_ad;
    /// <summary>
    /// Reward lookups are keyed by slot index.
    /// </summary>
    private Dictionary<int, int> RewardDic;
    private Dictionary<int, TurntableItem> item;
    private List<int> RewardLst;
    private int count;
    private Transform Img_Turntable;
    private AnimationCurve animationCurve;
    private Button Img_Black;
    private bool canRoll;
    void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_SpecialLeaveQueue", null);
    }

    /// <summary>
    /// This hides the base CloseUI. Removing the view comes before the emit, so listeners recheck
    /// claimable rewards after the wheel is gone.
    /// </summary>
    void CloseUI()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_CheckShowCanGet", null);
    }

    /// <summary>
    /// As written, the roll button closes the wheel in the same way as CloseUI and does not spin
    /// it.
    /// </summary>
    void OnClickRool()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_CheckShowCanGet", null);
    }
}
