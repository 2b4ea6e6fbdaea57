/*
 * Keeps one FloorAi per floor number, created on first request as a child GameObject, and forwards
 * each per-floor call to it. Plane and VIP spawning run as endless coroutines that call the floor
 * once every 61 end-of-frame waits. It also handles the show-boss and hide-boss events. Showing a
 * boss writes a fresh boss record with BossHp into ConfigMgr's shared game data, spawns the boss
 * with a BossAi and asks the UI for the attack bar. Hiding it destroys the boss and hides the bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//角色管理
public partial class AiMgr : UnitySingleton<AiMgr>
{
    GameObject Prefab;
    GameObject PlanePrefab;
    GameObject VipPrefab;
    GameObject TeacherPrefab;
    GameObject BossPrefab;
    GameObject IceBossPrefab;
    public GameObject IcePrefab;

    /// <summary>
    /// Maps a floor number to its FloorAi. Entries are added only by GetFloor on first use.
    /// </summary>
    Dictionary<int, FloorAi> FloorDic;
    Dictionary<int, float> AnimatorTimeDic;

    //Boss的血量,表中没有
    const int BossHp = 5;
    GameObject Boss;

    public override void Awake()
    {
        base.Awake();
        FloorDic = new Dictionary<int, FloorAi>();
        BossPrefab = Resources.Load<GameObject>("Role/Boss");
        UnitySingleton<EventMgr>.Instance.AddListener(GameEventConst.GameEvent_ShowBoss, ShowBoss);
        UnitySingleton<EventMgr>.Instance.AddListener(GameEventConst.GameEvent_HideBoss, HideBoss);
    }

    #region Boss
    //出现Boss:Boss数据与血量,从BossPrefab创建,显示攻击条
    void ShowBoss(string event_name, object udata)
    {
        // The shared boss record is reset before spawning, so every appearance starts at BossHp
        // (5) health.
        UnitySingleton<ConfigMgr>.Instance._gdata.boss = new DBoss { Hp = BossHp };
        Boss = Instantiate(BossPrefab);
        Boss.AddComponent<BossAi>();
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_ShowAttack);
    }
    //Boss被打败:删除Boss,隐藏攻击条
    void HideBoss(string event_name, object udata)
    {
        Destroy(Boss);
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_HideAttack);
    }
    #endregion

    //获取楼层,第一次使用时创建
    public FloorAi GetFloor(int Floor)
    {
        // Lazy creation. The first call for a number makes a GameObject named "Floor" plus the
        // number, parented under this manager; for example, GetFloor(3) creates "Floor3". Later
        // calls return the same component.
        if (!FloorDic.ContainsKey(Floor))
        {
            GameObject obj = new GameObject("Floor" + Floor);
            obj.transform.SetParent(transform);
            FloorDic.Add(Floor, obj.AddComponent<FloorAi>());
        }
        return FloorDic[Floor];
    }

    //飞机停放动画,楼层从此开始有飞机
    public void AddPlaneAnimator(int Floor, Animator ani) {
        GetFloor(Floor).AddPlaneParing(ani);
        // Each call starts another endless spawn coroutine for that floor, so calling this twice
        // for one floor makes two coroutines call CreatePlane.
        StartCoroutine(CreatPlane(Floor));
    }
    //疯狂的学生
    public GameObject CrazyStudent(int floor)
    {
        return GetFloor(floor).CrazyStudent();
    }
    //检查是否在疯狂
    public GameObject CheckrazyStudent(int floor)
    {
        return GetFloor(floor).CheckCrazyStudent();
    }
    //疯狂的老师
    public GameObject CrazyTeacher(int floor)
    {
        return GetFloor(floor).CrazyTeacher();
    }

    public GameObject BuildFire(int floor)
    {
        return GetFloor(floor).BuildFire();
    }
    //获取疯狂学生的位置
    public Vector3 GetCrazyPost(int Floor)
    {
        return GetFloor(Floor).GetCrazyPost();
    }
    //删除楼层
    public void DeleteFloor(int Floor) {
        // Removing the entry makes the next GetFloor for this number build a new FloorAi. The old
        // GameObject is not destroyed here.
        FloorDic.Remove(Floor);
    }
    //添加前台delivery
    public void AddReception(int Floor, Vector3 post) {
        GetFloor(Floor).SetReception(post);
    }
    public void AddLearnInflationary(int Floor, Inflationary Item) {
        GetFloor(Floor).AddLearn(Item);
    }

    public void SetStudentSpeed(int Floor) {
        GetFloor(Floor).SetStudentSpeed();
    }

    #region vip动画
    IEnumerator CreatPlane(int Floor)
    {
        int framesLeft;
        do
        {
            // Spawns, waits one end of frame, then waits 60 more. A plane is therefore requested
            // every 61 frames for as long as this component's coroutines run.
            GetFloor(Floor).CreatePlane();
            yield return new WaitForEndOfFrame();
            framesLeft = 60;
            while (framesLeft -- > 0)
            {
                yield return new WaitForEndOfFrame();
            }

        } while (true);
    }
    #endregion

    #region 创建vip
    public void CreateVipAi(int Floor) {
        StartCoroutine(CreatVip(Floor));
    }
    //创建vip
    IEnumerator CreatVip(int Floor)
    {
        List<DStudent> StudentList = DataMgr.Instance.GetCurrStudentList(Floor);
        int framesLeft;
        do
        {
            // Uses the same 61-frame cadence as CreatPlane, calling CreateVip instead.
            GetFloor(Floor).CreateVip();
            yield return new WaitForEndOfFrame();
            framesLeft = 60;
            while (framesLeft-- > 0)
            {
                yield return new WaitForEndOfFrame();
            }

        } while (true);
    }   
    #endregion

}
