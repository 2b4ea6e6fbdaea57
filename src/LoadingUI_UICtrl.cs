/*
 * A singleton loading screen: Btn_Begin calls Go, which starts Update filling the progress bar
 * with elapsed time. When the bar reaches 1, SetOver stops the fill, UI_manager opens the main UI,
 * and the loading object hides itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LoadingUI_UICtrl : UnitySingleton<LoadingUI_UICtrl>
{
    public Slider Slider_Progress;
    public Text Txt_Progress, Txt_StartGame;
    public Image Img_Logo, Img_LittleMan;
    public Button Btn_Begin;
    public Transform Emp_Loading;
    public Text Txt_Tips;

    float value = 0;
    float progress = 0;
    bool StartGo;
    bool isOver;

    public Button Btn_Anim;

    void Start()
    {
        Btn_Begin.onClick.AddListener(Go);
    }

    public void Go()
    {
        StartGo = true;
    }

    /// <summary>
    /// While StartGo holds the bar fills over a second; then loading is over and the main UI opens.
    /// </summary>
    void Update()
    {
        if (!StartGo)
        {
            return;
        }
        // Mathf.Min clamps the bar at 1 no matter how long a frame was. For example, after 0.5 s
        // of frames the value is 0.5 and the label reads "50%".
        value = Mathf.Min(value + Time.deltaTime, 1);
        Slider_Progress.value = value;
        Txt_Progress.text = Mathf.RoundToInt(value * 100) + "%";
        if (value >= 1)
        {
            SetOver(true);
            UnitySingleton<UI_manager>.Instance.ShowUIView(UIPrefab.MainUI);
            // Turning the object off stops Update, and SetOver has already cleared StartGo, so the
            // main UI is opened once.
            gameObject.SetActive(false);
        }
    }

    public Sprite[] sprites;
    int index;
    float OutTime;
    GameObject opening;
    int LanguageID;

    IEnumerator Del()
    {
        yield break;
    }

    /// <summary>
    /// Sets isOver and always clears StartGo, so the bar stops filling whatever the value of
    /// isOver.
    /// </summary>
    public void SetOver(bool value)
    {
        isOver = value;
        StartGo = false;
    }

    public bool isHor;
}
