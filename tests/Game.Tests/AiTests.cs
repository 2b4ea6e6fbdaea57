using System;
using System.Collections.Generic;
using PRIBEVAN;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class AiTests : EngineTest
{
    /// <summary>
    /// The NavMeshAgent is added before SecurityCtrl so that the guard already has one when it
    /// wakes; the frame afterwards runs the new behaviours once before the test begins.
    /// </summary>
    static SecurityCtrl Guard()
    {
        GameObject go = new GameObject("Guard");
        go.AddComponent<NavMeshAgent>();
        SecurityCtrl guard = go.AddComponent<SecurityCtrl>();
        EngineLoop.Frame();
        return guard;
    }

    static AiMgr Ai { get { return UnitySingleton<AiMgr>.Instance; } }

    /// <summary>
    /// Counts how often the state machine enters and updates this state, so the test can tell
    /// re-entry from a plain update.
    /// </summary>
    class Counting : FSMState<SecurityFSMManager>
    {
        public int enters, updates;
        public override void OnEnter() { enters++; }
        public override void OnUpdate() { updates++; }
    }

    [Fact]
    public void GuardStateMachineAndNav()
    {
        SecurityCtrl guard = Guard();
        Assert.Equal(SecurityFSMState.Idle, guard.GetCurrState());
        guard.ChangeState(SecurityFSMState.Patrol);
        Assert.Equal(SecurityFSMState.Patrol, guard.GetCurrState());
        guard.ChangeState(SecurityFSMState.Attack);
        Assert.Equal(SecurityFSMState.Attack, guard.GetCurrState());
        guard.SetData("hits", 3);
        Assert.Equal(3, guard.GetData<int>("hits"));
        NavMeshAgent agent = guard.GetComponent<NavMeshAgent>();
        guard.SetNav(new Vector3(1, 2, 3));
        Assert.Equal(new Vector3(1, 2, 3), agent.destination);
        guard.SetNavEnable(false);
        Assert.False(agent.enabled);
        guard.SetNavEnable(true);
        Assert.True(agent.enabled);
    }

    [Fact]
    public void GuardTakesBossEventsUntilDestroyed()
    {
        SecurityCtrl guard = Guard();
        guard.CurrBoss = new GameObject("Boss").AddComponent<BossAi>();
        guard.haveBoss = true;
        EventMgr ev = UnitySingleton<EventMgr>.Instance;
        // A true payload lets the guard attack; HideBoss then clears both its boss reference and
        // the haveBoss flag.
        ev.Emit(GameEventConst.GameEvent_AttackBoss, true);
        Assert.True(guard.CanAttack);
        ev.Emit(GameEventConst.GameEvent_HideBoss);
        Assert.True(guard.CurrBoss == null);
        Assert.False(guard.haveBoss);
        // The payload must be a bool.
        Assert.Throws<InvalidCastException>(() => ev.Emit(GameEventConst.GameEvent_AttackBoss, 1));
        // Once the guard is destroyed, the same bad int payload no longer throws, which shows the
        // destroyed guard stopped handling the event.
        UnityEngine.Object.Destroy(guard.gameObject);
        ev.Emit(GameEventConst.GameEvent_AttackBoss, 1);
    }

    [Fact]
    public void StateUpdatesEachFrameAndReentersOnlyBySpecial()
    {
        SecurityCtrl guard = Guard();
        SecurityFSMManager mgr = (SecurityFSMManager)Get(guard, "securityFSMManager");
        Counting idle = new Counting();
        // Swaps in an FSM holding only the Counting state, so enters and updates can be counted
        // from zero.
        Set(mgr, "m_CurrFSM", new FSM<SecurityFSMManager>(mgr, new sbyte[] { 0 }, new FSMState<SecurityFSMManager>[] { idle }));
        guard.ChangeState(SecurityFSMState.Idle);
        Assert.Equal(1, idle.enters);
        // The special change enters Idle again even though Idle is already current, raising the
        // count from 1 to 2.
        mgr.ChangeStateBySpecial(SecurityFSMState.Idle);
        Assert.Equal(2, idle.enters);
        // One frame gives exactly one OnUpdate on the current state.
        EngineLoop.Frame();
        Assert.Equal(1, idle.updates);
    }

    [Fact]
    public void AiMgrCallsReachTheFloor()
    {
        // A floor is created on first request and then returned as the same instance until
        // DeleteFloor drops it.
        FloorAi floor = Ai.GetFloor(1);
        Assert.Same(floor, Ai.GetFloor(1));
        StudentAi student = new GameObject("Student").AddComponent<StudentAi>();
        student.transform.position = new Vector3(4, 0, 2);
        floor.AddAction(student);
        // Nothing is picked yet, so the check gives null; CrazyStudent then picks the only student
        // and marks it as the target.
        Assert.Null(Ai.CheckrazyStudent(1));
        Assert.Same(student.gameObject, Ai.CrazyStudent(1));
        Assert.True(student.IsTarget && floor.HaveTarget());
        Assert.Same(student.gameObject, Ai.CheckrazyStudent(1));
        Assert.Equal(new Vector3(4, 0, 2), Ai.GetCrazyPost(1));

        TeacherAi teacher = new GameObject("Teacher").AddComponent<TeacherAi>();
        floor.TeacherActList.Add(teacher);
        Assert.Same(teacher.gameObject, Ai.CrazyTeacher(1));
        MapCreator build = new GameObject("Build").AddComponent<MapCreator>();
        floor.BuildList.Add(build);
        Assert.Same(build.gameObject, Ai.BuildFire(1));
        Assert.True(teacher.IsTarget && build.IsFire);
        // The student, the teacher and the building picked above make three targets.
        Assert.Equal(3, floor.TargetList.Count);

        Ai.AddReception(1, new Vector3(1, 1, 1));
        Assert.Equal(new Vector3(1, 1, 1), Get(floor, "reception"));
        Inflationary item = new GameObject("Item").AddComponent<Inflationary>();
        Ai.AddLearnInflationary(1, item);
        Assert.Contains(item, (List<Inflationary>)Get(floor, "LearnList"));

        Ai.DeleteFloor(1);
        Assert.NotSame(floor, Ai.GetFloor(1));
    }

    [Fact]
    public void NothingLeftToPick()
    {
        FloorAi floor = Ai.GetFloor(3);
        // With no students, teachers or buildings on floor 3, each picker gives null.
        Assert.Null(Ai.CrazyStudent(3));
        Assert.Null(Ai.CrazyTeacher(3));
        Assert.Null(Ai.BuildFire(3));
        Assert.False(floor.HaveTarget());
        floor.AddAction(new GameObject("Student").AddComponent<StudentAi>());
        Assert.NotNull(Ai.CrazyStudent(3));
        // The only student was already picked, so a second pick finds nothing.
        Assert.Null(Ai.CrazyStudent(3));
    }

    [Fact]
    public void PlanesAndVipsSpawnByFrames()
    {
        Animator parking = new GameObject("Parking").AddComponent<Animator>();
        Ai.AddPlaneAnimator(2, parking);
        FloorAi floor = Ai.GetFloor(2);
        Assert.Same(parking, Get(floor, "planeParkingAnimator"));
        GameObject plane = (GameObject)Get(floor, "Plane");
        Assert.True(floor.is_have_plane && plane != null);

        floor.VipStartPoint.position = new Vector3(5, 0, 0);
        // One male VIP appears at once; the female appears only on frame 61, since 60 frames pass
        // with none, and she stands at VipStartPoint.
        Ai.CreateVipAi(2);
        List<VipAi> men = (List<VipAi>)Get(floor, "VipStudentList");
        List<VipFemaleAi> women = (List<VipFemaleAi>)Get(floor, "VipFemaleStudentList");
        Assert.Single(men);
        EngineLoop.Frames(60);
        Assert.Empty(women);
        EngineLoop.Frame();
        Assert.Single(women);
        Assert.Equal(new Vector3(5, 0, 0), women[0].GetPost());
        Assert.Same(plane, Get(floor, "Plane"));
    }

    [Fact]
    public void CurrStudentListKeepsTheFloor()
    {
        // Of the two students added to the current map, only the one on floor 2 passes the filter.
        DStudent second = new DStudent { floor = 2 };
        Data.getCurMap().StudentList.Add(new DStudent { floor = 1 });
        Data.getCurMap().StudentList.Add(second);
        Assert.Same(second, Assert.Single(DataMgr.Instance.GetCurrStudentList(2)));
    }
}
