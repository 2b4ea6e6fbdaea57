using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Item_SelectItem_UICtrl : UI_ctrl
{
    Text Txt_SelectName;
    Text Txt_SelectTips;
    Text Txt_SelectGold;
    Image Img_SelectIco;
    GameObject Img_SelectTypeLine;
    GameObject Img_StarBase;
    Text Txt_No;
    Image Img_StarProgress;
    Text Txt_Star;

    SelectItemData CurrData;
    Button Btn_SelectItem;
    Animator animator;
    Animation BtnAnim;

    private int CurrFloorIndex;
    private bool canDo;
    private int teacherMaxLv;

    private double CostGold;
    private bool isHor;
    private double CurrAddValue;
    private double NextAddValue;
    private GData CurrGDATA;
    private double CurrGold;

    private int MaxCountOrLv;
    private int CurrCountOrLv;

    private DMap CurrMap;

    private int starCount;
    private int CurrProgress;
    private int MaxProgress;

    IEnumerator SetStarPos()
    {
        yield return 0;
    }

    public IEnumerator Del()
    {
        yield return 0;
        // Waits one frame before refreshing, so the star progress and the UI are rebuilt only
        // after the current frame's changes have settled.
        UpdataProgress();
        UpdateUIEvent(null, null);
    }

    /// <summary>
    /// Event-bus handler; the event name and payload are ignored and the click follows the same
    /// path as a direct button press.
    /// </summary>
    void OnClickSelect(string event_name, object udata)
    {
        OnClickButton();
    }

    void PlayAudio(string name)
    {
        // The clip is always looked up as "Sounds/<name>.mp3", so callers pass only the bare name.
        UnitySingleton<SoundMgr>.Instance.play_one_shot(string.Format("Sounds/{0}.mp3", name), false);
    }
}
