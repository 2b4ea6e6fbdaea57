using UnityEngine;
using UnityEngine.UI;

public class LearningUI_UICtrl : UI_ctrl
{
    Text Txt_GetValue, Txt_EventName;

    /// <summary>
    /// All three buttons close the panel the same way through the UI manager.
    /// </summary>
    void OnClikcNormalBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnClickTenthBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnClickCloseBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }
}
