/*
 * A popup with three buttons, each of which only closes the popup through UI_manager.RemoveUIView;
 * InitComponent in Awake finds the buttons, and Start wires them.
 */
using UnityEngine;
using UnityEngine.UI;

public class LearningUI_UICtrl : UI_ctrl
{
    Text Txt_GetValue, Txt_EventName;
    Button Btn_Normal, Btn_Tenth, Btn_Close;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Start runs after Awake, so the buttons InitComponent looked up are already set when the
    /// listeners are added.
    /// </summary>
    void Start()
    {
        Btn_Normal.onClick.AddListener(OnClikcNormalBtn);
        Btn_Tenth.onClick.AddListener(OnClickTenthBtn);
        Btn_Close.onClick.AddListener(OnClickCloseBtn);
    }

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
