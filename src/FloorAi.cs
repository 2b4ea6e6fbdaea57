/*
 * Tracks one floor's characters, buildings and targets. Awake creates every list and two child
 * marker transforms, PlanPoint and VipStartPoint. CrazyStudent, CrazyTeacher and BuildFire each
 * pick the first unmarked entry, set its IsTarget or IsFire flag and append its GameObject to
 * TargetList, which HaveTarget checks. Students reach StudentActList only through AddAction, so
 * the crazy-student methods search only those. CreatePlane and CreateVip spawn bare GameObjects at
 * the two marker positions.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Events;


public partial class FloorAi : MonoBehaviour
{
    private float queueDis;//排队的间距
    private int MaxQueueNum;//最大排队数
    private List<StudentAi> StudentList;//每一层的学生
    private List<VipAi > VipStudentList;//每一层的Vip(男)
    private List<VipFemaleAi> VipFemaleStudentList;//每一层的Vip(女)
    private List<StudentAi> StudentActList;//每一层的学生活动队列
    private List<VipAi> VipStudentActList;//每一层的VipMale活动队列
    private List<VipFemaleAi> VipFemaleStudentActList;//每一层的VipFemale活动队列
    public List<TeacherAi> TeacherActList;//每一层的Teacher活动队列
    public List<MapCreator> BuildList;//每一层的建筑物
    public bool is_have_plane = false;
    private Transform PlanPoint;//飞机停放的位置
    public Transform VipStartPoint;//VIP生成位置
    private GameObject Plane;//飞机对象
    private Animator planeAnimator;//飞机动画
    private Animator planeParkingAnimator;//飞机停放动画
    private bool is_uncontroll = false;//是否由游戏控制
    private int Floor;//楼层
    public int classroom = 0;//教室位置
    public bool is_ready;
    public bool have_boss = false;
    private float time = 0;
    private float item_time = 0;
    private Vector3 reception;//前台位置
    public List<GameObject> TargetList;//需要处理的角色和建筑
    private List<Inflationary> LearnList;//学习的物件
    /// <summary>
    /// Every list is null until Awake runs, so no other method here works before it. The markers
    /// are new GameObjects at the world origin, and SetParent keeps that world position.
    /// </summary>
    void Awake()
    {
        StudentList = new List<StudentAi>();
        VipStudentList = new List<VipAi>();
        VipFemaleStudentList = new List<VipFemaleAi>();
        StudentActList = new List<StudentAi>();
        VipStudentActList = new List<VipAi>();
        VipFemaleStudentActList = new List<VipFemaleAi>();
        TeacherActList = new List<TeacherAi>();
        BuildList = new List<MapCreator>();
        TargetList = new List<GameObject>();
        LearnList = new List<Inflationary>();
        PlanPoint = new GameObject("PlanPoint").transform;
        PlanPoint.SetParent(transform);
        VipStartPoint = new GameObject("VipStartPoint").transform;
        VipStartPoint.SetParent(transform);
    }
    //疯狂的学生:活动中的学生选一个,标记为目标
    public GameObject CrazyStudent()
    {
        // Find returns the first student in list order whose IsTarget is false, so repeated calls
        // mark students one by one. Once all are marked, or the list is empty, it returns null and
        // TargetList is left unchanged.
        StudentAi ai = StudentActList.Find(s => !s.IsTarget);
        if (ai == null)
            return null;
        ai.IsTarget = true;
        TargetList.Add(ai.gameObject);
        return ai.gameObject;
    }
    //检查是否在疯狂:返回正在疯狂的学生
    public GameObject CheckCrazyStudent()
    {
        // Returns the first student already marked by CrazyStudent, or null when none is.
        StudentAi ai = StudentActList.Find(s => s.IsTarget);
        return ai == null ? null : ai.gameObject;
    }
    //疯狂的老师
    public GameObject CrazyTeacher()
    {
        // The same pick-and-mark as CrazyStudent, over TeacherActList.
        TeacherAi ai = TeacherActList.Find(t => !t.IsTarget);
        if (ai == null)
            return null;
        ai.IsTarget = true;
        TargetList.Add(ai.gameObject);
        return ai.gameObject;
    }
    //建筑着火
    public GameObject BuildFire()
    {
        // Sets IsFire on the first building not yet burning. With BuildList empty or every
        // building burning, it returns null.
        MapCreator build = BuildList.Find(b => !b.IsFire);
        if (build == null)
            return null;
        build.IsFire = true;
        TargetList.Add(build.gameObject);
        return build.gameObject;
    }
    /// <summary>
    /// The crazy student's position; with no crazy student it throws NullReferenceException.
    /// </summary>
    public Vector3 GetCrazyPost()
    {
        // Picks the same student that CheckCrazyStudent returns.
        return StudentActList.Find(s => s.IsTarget).GetPost();
    }
    public void AddLearn(Inflationary Item)
    {
        LearnList.Add(Item);
    }
    //飞机停放的位置没有飞机时,创建飞机
    public void CreatePlane()
    {
        // is_have_plane is public, so resetting it to false lets the next call create another
        // plane.
        if (is_have_plane)
            return;
        Plane = new GameObject("Plane");
        Plane.transform.position = PlanPoint.position;
        planeAnimator = Plane.AddComponent<Animator>();
        is_have_plane = true;
    }
    //在VIP生成位置创建VIP,男女轮流
    public void CreateVip()
    {
        GameObject vip = new GameObject("Vip");
        vip.transform.position = VipStartPoint.position;
        // Alternates by count: with 0 male and 0 female VIPs a male is added, then a female, so
        // the male list is equal to the female one or one ahead. New VIPs go only into these
        // stored lists, not into the activity lists.
        if (VipStudentList.Count <= VipFemaleStudentList.Count)
            VipStudentList.Add(vip.AddComponent<VipAi>());
        else
            VipFemaleStudentList.Add(vip.AddComponent<VipFemaleAi>());
    }
    public void AddPlaneParing(Animator ani)
    {
        planeParkingAnimator = ani;
    }
    public void SetReception(Vector3 post)
	{
        reception = post;
    }
    /// <summary>
    /// The AddAction overloads fill the activity lists that the crazy-target methods search;
    /// CreateVip fills the other lists instead.
    /// </summary>
    public void AddAction(StudentAi Ai)
    {
        StudentActList.Add(Ai);
    }
    public void AddAction(VipAi Ai)
    {
        VipStudentActList.Add(Ai);
    }
    public void AddAction(VipFemaleAi Ai)
    {
        VipFemaleStudentActList.Add(Ai);
    }
    public void SetStudentSpeed()
    {
    }
    public bool HaveTarget()
    {
        // True once any CrazyStudent, CrazyTeacher or BuildFire call, or outside code, has put an
        // entry in the public TargetList.
        if (TargetList.Count > 0)
            return true;
        else
            return false;

    }
}
