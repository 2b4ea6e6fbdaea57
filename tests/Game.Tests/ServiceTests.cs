/*
 * These tests check the service singletons one at a time: the analytics call, resource loading,
 * the drone and cargo-lift registries, quest indexes and event targets, the map start lists,
 * MapCreator, Role and RoleCamera. Each test sets up only the objects it reads, relying on
 * EngineTest's reset for a clean engine. Console output is captured where a call's effect shows up
 * only as logged lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

/// <summary>Ads bridge, analytics, resources, registries, quests, map, role and camera.</summary>
public class ServiceTests : EngineTest
{
    [Fact]
    public void SetBuryingPoiMgr_SendsEventThenPostsActionLog()
    {
        // Console output is captured so the order of the two logged calls can be checked. The
        // original writer is restored in finally.
        StringWriter output = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(output);
        try { BuryingPoiMgr.SetBuryingPoiMgr("start", "start_game"); }
        finally { Console.SetOut(old); }
        string text = output.ToString();
        int sent = text.IndexOf("Umeng Analytics Event start_game");
        int post = text.IndexOf("UnityWebRequest POST https://analytics.example:1008/action_log {");
        // The analytics event line must come before the POST to the action log.
        Assert.True(sent >= 0 && post > sent, text);
        // The posted JSON carries the first argument as "msg".
        Assert.Contains("\"msg\":\"start\"", text);
    }

    [Fact]
    public void Loading_CallsBackOnlyAfterTheLoad()
    {
        bool called = false;
        ResMgr res = UnitySingleton<ResMgr>.Instance;
        // loading returns an enumerator, so the callback runs only once the coroutine has
        // advanced, which takes two frames here.
        res.StartCoroutine(res.loading("ui", () => called = true));
        Assert.False(called);
        EngineLoop.Frames(2);
        Assert.True(called);
    }

    [Fact]
    public void DroneAndCargoLiftRegistries_AddAndDelete()
    {
        DroneMgr drones = UnitySingleton<DroneMgr>.Instance;
        DronesController controller = new GameObject("d").AddComponent<DronesController>();
        // Both registries key controllers by id in list, and Delete removes the entry by id.
        drones.AddDronesController(1, controller);
        Assert.Same(controller, drones.list[1]);
        drones.DeleteDronesController(1);
        GameObject drone = new GameObject("drone");
        drones.DroneList.Add(drone);
        // DeleteDrone removes the given object from DroneList.
        drones.DeleteDrone(drone);
        Assert.Empty(drones.list);
        Assert.Empty(drones.DroneList);
        CargoLiftMgr lifts = UnitySingleton<CargoLiftMgr>.Instance;
        CargoLift lift = new GameObject("l").AddComponent<CargoLift>();
        lifts.AddCargoLift(2, lift);
        Assert.Same(lift, lifts.list[2]);
        lifts.DeleteCargoLift(2);
        Assert.Empty(lifts.list);
    }

    [Fact]
    public void QuestMgr_IndexTargetsAndOpenAnim()
    {
        // The number of floors is read from the config.
        int floors = UnitySingleton<ConfigMgr>.Instance._floor.Count;
        QuestMgr quest = UnitySingleton<QuestMgr>.Instance;
        quest.SetQuestItemIndex("q1", 1);
        // Setting the same quest again overwrites its index with 3.
        quest.SetQuestItemIndex("q1", 3);
        Assert.Equal(3, ((Dictionary<string, int>)Get(quest, "QuestItemDic"))["q1"]);
        // The last floor index is valid. The special-event target hangs under QuestMgr, and the
        // floor-event target is a different object.
        GameObject target = quest.GetSpecialEventTarget(floors - 1);
        Assert.Same(quest.transform, target.transform.parent);
        Assert.NotSame(target, quest.GetFloorEventTarget(floors - 1));
        // An index equal to the floor count is past the end and throws.
        Assert.Throws<IndexOutOfRangeException>(() => quest.GetFloorEventTarget(floors));
    }

    [Fact]
    public void MapMgr_StartListsBeginAtFloorOne()
    {
        MapMgr mapMgr = UnitySingleton<MapMgr>.Instance;
        mapMgr.PostList = new List<Vector3> { new Vector3(1, 0, 0), new Vector3(2, 0, 0) };
        mapMgr.ArgList = new List<Vector3> { new Vector3(0, 90, 0), new Vector3(0, 180, 0) };
        // Floor numbers start at 1: floor 1 reads PostList[0] and floor 2 reads ArgList[1]. Floor
        // 3 is outside both two-item lists.
        Assert.Equal(1f, mapMgr.GetStartPostion(1).x);
        Assert.Equal(180f, mapMgr.GetStartArg(2).y);
        Assert.Throws<ArgumentOutOfRangeException>(() => mapMgr.GetStartPostion(3));
        Assert.Throws<ArgumentOutOfRangeException>(() => mapMgr.GetStartArg(3));
    }

    [Fact]
    public void MapCreator_BuildsInState0AndFollowsTheSavedLevel()
    {
        // The object's name serves as the item id. In state 0 the first frame loads that item,
        // sets MaxLevel to 10 and parents a child under the builder.
        MapCreator builder = new GameObject("item_1_1").AddComponent<MapCreator>();
        EngineLoop.Frame();
        Assert.Equal(0, builder.GetBuildState());
        Assert.Equal("item_1_1", builder.GetItemPro().id);
        Assert.Equal(10, (int)Get(builder, "MaxLevel"));
        Assert.Same(builder.transform, builder.child.transform.parent);
        GameObject anim = (GameObject)Get(builder, "ClassroomAnim");
        Assert.False(anim.activeSelf);
        Call(builder, "ShowClassroomAnim");
        Assert.True(anim.activeSelf);
        // Room 1 now holds the item at level 3, and the builder picks that up on the next frame.
        Data.getCurMap().roomList[1] = new DClassRoom { buildItemList = new Dictionary<string, DItem> { { "item_1_1", new DItem { Level = 3 } } } };
        EngineLoop.Frame();
        Assert.Equal(3, builder.GetLevel());
    }

    [Fact]
    public void MapCreator_OtherStateSkipsCreateBuild()
    {
        MapCreator builder = new GameObject("item_1_1").AddComponent<MapCreator>();
        // The state is set before the first frame, so the builder skips creation and both values
        // stay null.
        builder.state = 1;
        EngineLoop.Frame();
        Assert.Null(builder.GetItemPro());
        Assert.Null(builder.child);
    }

    [Fact]
    public void Role_TakeStateShowAndTeacherHides()
    {
        Role role = new GameObject("Role").AddComponent<Role>();
        // A new Role registers itself as Instance and starts in state -1.
        Assert.Same(role, Role.Instance);
        Assert.Equal(-1, role.GetState());
        Set(role, "is_take", true);
        Assert.True(role.IsTake() && role.RoleIsTake());
        // startTeacher deactivates the role and ShowRole reactivates it.
        role.startTeacher();
        Assert.False(role.gameObject.activeSelf);
        role.ShowRole();
        Assert.True(role.gameObject.activeSelf);
        role.nav = role.gameObject.AddComponent<NavMeshAgent>();
        role.nav.enabled = false;
        // ChangeNav turns the disabled agent back on.
        Call(role, "ChangeNav");
        Assert.True(role.nav.enabled);
    }

    [Fact]
    public void RoleCamera_KeepsTheBaseViewAndReadsTheLiveView()
    {
        GameObject go = new GameObject("RoleCamera");
        Camera cam = go.AddComponent<Camera>();
        cam.fieldOfView = 50;
        RoleCamera roleCamera = go.AddComponent<RoleCamera>();
        // The first frame stores the field of view as the base view (50). GetView then returns the
        // live value (30).
        EngineLoop.Frame();
        cam.fieldOfView = 30;
        Assert.Equal(50f, roleCamera.GetBaseView());
        Assert.Equal(30f, roleCamera.GetView());
    }
}
