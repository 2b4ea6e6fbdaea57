/*
 * A research list view: SetData stores the MapCreator and builds one Item_Research row under
 * Content for each projectPro row whose floorID equals the current floor in the game data. Each
 * row is created through UI_manager, placed under Content, given its row, its index and the map,
 * and kept in _itemList. The close button goes to OnCloseUI.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using BitBenderGames;

public partial class ResearchUI_UICtrl : UI_ctrl
{
    private ToggleGroup Content;//研究的content
    private ScrollRect ScrollView;//滚动视图
    private List<projectPro> CurrFloorData = new List<projectPro>();

    private List<Item_Research_UICtrl> _itemList = new List<Item_Research_UICtrl>();
    private RectTransform _content;

    Text Txt_Title;

    Button Btn_Top, Btn_Down;

    float PosInterval;

    int gap;

    int PosIndex;

    int CurrIndex;

    int LanguageID;

    Animator animator;

    MapCreator currMap;

    protected int CurrToggleIndex = 0;

    Button Btn_Close;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
        Btn_Close.onClick.AddListener(OnClickClose);
    }

    void PlayAudio()
    {
        UnitySingleton<SoundMgr>.Instance.play_one_shot("Sounds/UIShow.mp3");
    }

    public void SetData(MapCreator mapCreator)
    {
        currMap = mapCreator;
        SetUIData();
    }

    /// <summary>
    /// Lists the research rows of the current floor (MapCreator keeps its floor private) under
    /// Content.
    /// </summary>
    void SetUIData()
    {
        // The floor comes from the game data's current map, not from the MapCreator passed in;
        // that MapCreator is only handed on to each row.
        int floor = UnitySingleton<ConfigMgr>.Instance._gdata.getCurMap().CurrFloor;
        CurrFloorData = UnitySingleton<ConfigMgr>.Instance._projectPro.FindAll(p => p.floorID == floor);
        for (int i = 0; i < CurrFloorData.Count; i++)
        {
            // Rows get their indices in order, so three matching rows get 0, 1 and 2. Neither
            // Content nor _itemList is cleared first, so each call adds its rows after any that
            // are already there.
            Item_Research_UICtrl item = UnitySingleton<UI_manager>.Instance.ShowUIView<Item_Research_UICtrl>(UIPrefab.Item_Research);
            // SetParent with its default argument keeps each row's world position, changing its
            // local position as needed.
            item.transform.SetParent(Content.transform);
            item.SetData(CurrFloorData[i], i, currMap);
            _itemList.Add(item);
        }
    }

    IEnumerator Del()
    {
        yield return 0;
        // Waits one frame, then hides the object before destroying it, so it vanishes at once even
        // though Destroy takes effect at the end of the frame.
        gameObject.SetActive(false);
        Destroy(gameObject);
    }


    void OnValueChange(Vector2 pos)
    {
    }

    void CloseUI()
    {
        // CloseUI and the close button both end in OnCloseUI with null arguments.
        OnCloseUI(null,null);
    }

    void OnClickClose()
    {
        OnCloseUI(null, null);
    }
}
