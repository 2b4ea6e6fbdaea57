using UnityEngine;
using DG.Tweening;
using System.Xml.Schema;
using DG.Tweening.Plugins.Options;
public partial class MapCreator : MonoBehaviour
{

    public int state = 0;//物件状态:0-准备;1-解锁
    public float AddGoldTime = 1;//每几秒加一次金币
    public bool IsLearn = false;
    private float successTime;
    private float failTime;
    private double Gold = 0;//金币
    private double NpcMackGold = 0;//金币
    private Animator animator;
    public GameObject child;//3D预设体
    private int NeedNum = 0;//需求数量
    private int CreateNum = 0;//生成数量
    private Transform expression;//表情对象
    private Item_Progress_UICtrl ProgressUI;//该物件上的UI进度条
    private string path = "GameConfigData/itemPrefabs/";//资源路径
    public Transform tips_pos;
    private Animator selfanimator;
    private int Level = 0;//当前等级
    private int MaxLevel = 0;//最大等级
    private int floor;
    public int npcExType = 0;
    public int npcExtime = 0;
    private int playerExType = 0;

    public bool is_have_teacher = false;
    public Teacher teacher;
    public int classRoom = 0;
    public bool is_have_plane = false;
    private GameObject student;
    private GameObject student1;
    private int multiple = 2;
    private Mesh OldMesh;
    private Material[] Oldmaterials;
    public bool IsFire = false;
    private  GameObject fireEffect;
    private  GameObject Parent;
    private  itemPro CurrItemPro;
    private int touchNum = 0;
    private bool is_nav = false;
    private int itemType = 0;
    public Transform FindingPoint;
    public StudentAi studentAi;
    private int mAddCoinsTimes;

    private GameObject ClassroomAnim;

    /// <summary>
    /// Only state 0 calls createBuild; state is public, so a value of 1 set in the Inspector skips
    /// it. The builder then registers with ConfigMgr, which calls UpdateBuildLv each frame.
    /// </summary>
    void Start()
    {
        if (state == 0)
        {
            createBuild();
        }
        UnitySingleton<ConfigMgr>.Instance.AddMapCreator(this);
    }

    /// <summary>
    /// Builds the item whose itemPro id is this object's name: its row, floor, type, max level,
    /// its model from path under this object and its hidden classroom animation.
    /// </summary>
    void createBuild()
    {
        CurrItemPro = UnitySingleton<ConfigMgr>.Instance._itemPro.Find(p => p.id == base.gameObject.name);
        floor = CurrItemPro.floorID;
        itemType = CurrItemPro.itemType;
        MaxLevel = CurrItemPro.maxLevel;
        child = Instantiate(Resources.Load<GameObject>(path + CurrItemPro.id), transform);
        ClassroomAnim = new GameObject("ClassroomAnim");
        ClassroomAnim.transform.SetParent(transform);
        ClassroomAnim.SetActive(false);
    }

    /// <summary>
    /// Keeps Level at the saved level of this item in the current map, once it is built.
    /// </summary>
    public void UpdateBuildLv()
    {
        DItem item = UnitySingleton<ConfigMgr>.Instance._gdata.getCurMap().getBuild(base.gameObject.name);
        if (item != null)
        {
            Level = item.Level;
        }
    }

    /// <summary>
    /// Returns null until createBuild assigns CurrItemPro.
    /// </summary>
    public itemPro GetItemPro()
    {
        return this.CurrItemPro;
    }

    /// <summary>
    /// Returns 0 until UpdateBuildLv reads a saved level.
    /// </summary>
    public int GetLevel()
    {
        return this.Level;
    }

    /// <summary>
    /// Same value as the public state field; see its comment for what 0 and 1 mean.
    /// </summary>
    public int GetBuildState()
    {
        return this.state;
    }

    /// <summary>
    /// Only logs; no floor is selected by this method.
    /// </summary>
    void SelectFloor()
    {
        Debug.Log("开始选择楼层");
    }


    /// <summary>
    /// Shows the classroom animation that createBuild made; before createBuild it throws
    /// NullReferenceException.
    /// </summary>
    void ShowClassroomAnim()
    {
        ClassroomAnim.SetActive(true);
    }
}
