/*
 * A popup that keeps the MapCreator given to SetInit, and whose close and get-reward buttons both
 * only remove the view through UI_manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerCubeUI_UICtrl : UI_ctrl
{
    MapCreator mapCreator;
    Button Btn_Close, Btn_GetReward, Img_Black;
    Text Txt_Gold, Txt_GetValue, Txt_EventName;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void Start()
    {
        Btn_Close.onClick.AddListener(OnClcikCloseBtn);
        Btn_GetReward.onClick.AddListener(OnReceiveUI);
    }

    /// <summary>
    /// SetInit must be called for mapCreator to be set; neither button handler reads it.
    /// </summary>
    public void SetInit(MapCreator mapCreator)
    {
        this.mapCreator = mapCreator;
    }

    void OnClcikCloseBtn()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    void OnReceiveUI()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }
}
