using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_manager : UnitySingleton<UI_manager>{

    //画布
    public GameObject canvas;
    public Transform OneCanvas;
    public Transform TwoCanvas;
    public Transform ThreeCanvas;

    public Camera UICamera;

    public bool IsSelectUI = false;//是否是选择UI

    public bool IsPlayTeacher = false;//是否是选择老师发言

    public bool isTaskNavChange = false;//任务阶段引导点是否显示

    public Transform FreeViewBox;
    public bool isHorizontal;

    Dictionary<int, UI_ctrl> m_UIDic;
    Dictionary<string, Queue<UI_ctrl>> m_UIPool;
    public SelectUIOne_UICtrl SelectUIOne;

    public int InsID;
    /// <summary>
    /// floor indexes freeBox directly; a floor outside the array throws IndexOutOfRangeException.
    /// </summary>
    public Vector3[] GetFreeBox(int floor)
    {
        return freeBox[floor];
    }

    void Start () {
		
	}

    public bool IsCanGetShopGold { get; set; }

    float AddGoldSec; 
    GData gData;
    public float CanGetShopGoldTime { get; set; }

    bool isMoveTarget = false;
    /// <summary>
    /// Runs every frame, so the add-gold timer check has to stay cheap.
    /// </summary>
    void Update()
    {
        CheckAddGoldTime();

    }

    public int GetAddGoldTime()
    {
        // Reads through gData, so it throws NullReferenceException while gData is still null.
        return gData.CurrAddGoldTime;
    }
}
