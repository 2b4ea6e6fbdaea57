/*
 * Version update prompt kept as a UnitySingleton; its update button opens Android_url through
 * Application.OpenURL.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Networking;

public class VersionUI_UICtrl : UnitySingleton<VersionUI_UICtrl>
{
    public Text VersionValue;
    public Text CurrVersion;
    public Text Title;
    public Text Txt_SkipUpdates;
    public Text Txt_Updates;
    public Button Btn_SkipUpdates;
    public Button Btn_Updates;
    /// <summary>
    /// 安卓跳转地址
    /// </summary>
    public string Android_url;

    void Start()
    {
        Btn_Updates.onClick.AddListener(Updates);
    }

    private void Updates()
    {
        // Opens whatever Android_url holds; this class never assigns the field.
        Application.OpenURL(Android_url);

    }
}
