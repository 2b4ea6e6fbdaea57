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

    Vector3[][] freeBox;

    /// <summary>
    /// The view that shows the player's gold; its IcoTransform is where gold flies to.
    /// </summary>
    public MainUI_UICtrl currGoldView;

    public override void Awake()
    {
        base.Awake();
        m_UIDic = new Dictionary<int, UI_ctrl>();
        m_UIPool = new Dictionary<string, Queue<UI_ctrl>>();
    }

    /// <summary>
    /// Takes the game's data and builds one array of corner points per floor from FreeViewBox's
    /// children.
    /// </summary>
    void Start () {
        gData = UnitySingleton<ConfigMgr>.Instance._gdata;
        if (FreeViewBox == null)
        {
            return;
        }
        freeBox = new Vector3[FreeViewBox.childCount][];
        for (int i = 0; i < FreeViewBox.childCount; i++)
        {
            Transform floorBox = FreeViewBox.GetChild(i);
            freeBox[i] = new Vector3[floorBox.childCount];
            for (int j = 0; j < floorBox.childCount; j++)
            {
                freeBox[i][j] = floorBox.GetChild(j).position;
            }
        }
	}

    /// <summary>
    /// Opens the view from the pool, or from the prefab UI/name, under the canvas.
    /// </summary>
    public UI_ctrl ShowUIView(string name)
    {
        UI_ctrl ctrl = null;
        Queue<UI_ctrl> pool;
        while (ctrl == null && m_UIPool.TryGetValue(name, out pool) && pool.Count > 0)
        {
            ctrl = pool.Dequeue();
        }
        if (ctrl == null)
        {
            GameObject prefab = Resources.Load<GameObject>("UI/" + name);
            GameObject view = Instantiate(prefab, canvas != null ? canvas.transform : null);
            view.name = name;
            ctrl = view.GetComponent<UI_ctrl>();
        }
        ctrl.transform.SetAsLastSibling();
        ctrl.gameObject.SetActive(true);
        m_UIDic[InsID++] = ctrl;
        return ctrl;
    }

    public T ShowUIView<T>(string name) where T : UI_ctrl
    {
        return (T)ShowUIView(name);
    }

    /// <summary>
    /// Drops the view from the open views and destroys it.
    /// </summary>
    public void RemoveUIView(UI_ctrl ctrl)
    {
        DropView(ctrl);
        Destroy(ctrl.gameObject);
    }

    /// <summary>
    /// Keeps a closed view for the next ShowUIView of its name.
    /// </summary>
    public void BackPool(UI_ctrl ctrl)
    {
        DropView(ctrl);
        if (!m_UIPool.ContainsKey(ctrl.name))
        {
            m_UIPool.Add(ctrl.name, new Queue<UI_ctrl>());
        }
        if (!m_UIPool[ctrl.name].Contains(ctrl))
        {
            m_UIPool[ctrl.name].Enqueue(ctrl);
        }
    }

    void DropView(UI_ctrl ctrl)
    {
        foreach (KeyValuePair<int, UI_ctrl> pair in new List<KeyValuePair<int, UI_ctrl>>(m_UIDic))
        {
            if (pair.Value == ctrl || pair.Value == null)
            {
                m_UIDic.Remove(pair.Key);
            }
        }
    }

    /// <summary>
    /// The views open now, oldest first.
    /// </summary>
    public List<UI_ctrl> GetOpenViews()
    {
        DropView(null);
        List<int> keys = new List<int>(m_UIDic.Keys);
        keys.Sort();
        return keys.ConvertAll(key => m_UIDic[key]);
    }

    /// <summary>
    /// Shows the shared UI effect.
    /// </summary>
    public void ShowNorEff()
    {
        ShowUIView(UIPrefab.UIEff_Star);
    }

    /// <summary>
    /// Counts the add-gold time down once a second, telling the views each second and at the end.
    /// </summary>
    void CheckAddGoldTime()
    {
        if (gData == null || gData.CurrAddGoldTime <= 0)
        {
            return;
        }
        AddGoldSec += Time.deltaTime;
        if (AddGoldSec < 1)
        {
            return;
        }
        AddGoldSec -= 1;
        gData.CurrAddGoldTime--;
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_AddGoldUpdate, gData.CurrAddGoldTime);
        if (gData.CurrAddGoldTime <= 0)
        {
            UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_AddGoldOver);
        }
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
