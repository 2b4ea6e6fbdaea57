using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Events;
using DG.Tweening;


public partial class FloorAi : MonoBehaviour
{
    private float queueDis;//排队的间距
    private int MaxQueueNum;//最大排队数
    private List<StudentAi> StudentList;//每一层的学生
    private List<VipAi > VipStudentList;//每一层的Vip(男)
    private List<VipAi_1> VipStudentList_1;//每一层的Vip(女)
    private List<StudentAi> StudentActList;//每一层的学生活动队列
    private List<VipAi> VipStudentActList;//每一层的VipMale活动队列
    private List<VipAi_1> VipStudentActList_1;//每一层的VipFemale活动队列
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
    void Awake()
    {
    }
    /// <summary>
    /// Only the latest animator is kept; a second call replaces the first.
    /// </summary>
    public void AddPlaneParing(Animator ani)
    {
        planeParkingAnimator = ani;
    }
    public void SetReception(Vector3 post)
	{
        reception = post;
    }
    /// <summary>
    /// Each overload adds to the activity list matching the argument's type; that list must already
    /// exist, or Add throws.
    /// </summary>
    public void AddAction(StudentAi Ai)
    {
        StudentActList.Add(Ai);
    }
    public void AddAction(VipAi Ai)
    {
        VipStudentActList.Add(Ai);
    }
    public void AddAction(VipAi_1 Ai)
    {
        VipStudentActList_1.Add(Ai);
    }
    /// <summary>
    /// Empty body: calling it changes no speed.
    /// </summary>
    public void SetStudentSpeed()
    {
    }
    /// <summary>
    /// True when TargetList holds at least one entry; TargetList must not be null.
    /// </summary>
    public bool HaveTarget()
    {
        if (TargetList.Count > 0)
            return true;
        else
            return false;

    }
}
