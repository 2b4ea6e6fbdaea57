using UnityEngine;
using UnityEngine.UI;

public partial class LevelUpUI_UICtrl : UI_ctrl
{
    Text Txt_Gold, Txt_EventName, Txt_TenGetValue,Txt_GetValue,Txt_TenGold;
    double value;

    /// <summary>
    /// Signals that this special panel has left the queue whenever it is destroyed, by any close
    /// path, so the next queued panel can show.
    /// </summary>
    private void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_SpecialLeaveQueue", null);
    }

    void OnClickCancelBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnClickCloseBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    /// <summary>
    /// Passes false to GetGold, the single-reward path as opposed to the tenfold one.
    /// </summary>
    void OnClickGetGoldBtn()
    {
        GetGold(false);
    }

    void OnClcikReceiveBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }
}
