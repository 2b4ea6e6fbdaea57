using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class Item_Task_UICtrl : UI_ctrl
{
    Text Txt_TaskValue, Txt_TaskValueBase;
    Animator animator;
    Button Btn_Click;
    bool IsOpen;
    Image Img_TaskIco;
    public Transform TargetTrans;
    /// <summary>
    /// Defaults to true, so a task item targets the cube unless a caller clears it.
    /// </summary>
    public bool isToCube = true;

    string taskKey;

    string TaskValue;

    int TaskMaxValue;
    int TaskCurrValue;
    quest CurrData;
    MapCreator mapCreator;
    float currTime;

    GameObject Img_Light;

    bool isClick = true;
    Transform mapTips;
    MainUI_UICtrl mainUI;

    string Symbols;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Gives the item its quest: its key, and the count it asks for as the max value.
    /// </summary>
    public void SetData(quest data)
    {
        CurrData = data;
        taskKey = data.id;
        TaskMaxValue = data.questReqCount;
        SetShowValue();
    }

    /// <summary>
    /// Stores the new current value and redraws at once; the max value is not touched, so callers
    /// only report progress.
    /// </summary>
    public void UpdateData(int value)
    {
        TaskCurrValue = value;
        SetShowValue();
    }

    /// <summary>
    /// Shows the progress as "current/max".
    /// </summary>
    void SetShowValue()
    {
        TaskValue = TaskCurrValue + "/" + TaskMaxValue;
        Txt_TaskValue.text = TaskValue;
    }

    IEnumerator Del()
    {
        yield return 0;
    }
}
