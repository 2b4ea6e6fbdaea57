/*
 * Collects string names for gameplay events: touching and building items, making, taking and
 * placing cubes, recruiting, speed-ups and boss fights. Every value matches its constant's name
 * except GameEvent_AttackBoss.
 */
using System;
using UnityEngine;

[Serializable]
public class GameEventConst
{
    //游戏事件
    public const string GameEvent_TouchItem = "GameEvent_TouchItem";//选中物件
    public const string GameEvent_BuildItem = "GameEvent_BuildItem";//操作物件
    public const string GameEvent_CreateCube = "GameEvent_CreateCube";//生产cube
    public const string GameEvent_TakeCube = "GameEvent_TakeCube";//拿出cube
    public const string GameEvent_DownCube = "GameEvent_DownCube";//放下cube

    /// <summary>
    /// This is a separate event from GameEvent_DownCube, and a listener for one doesn't receive the
    /// other.
    /// </summary>
    public const string GameEvent_DownCubeComplete = "GameEvent_DownCubeComplete";//放下cube结束

    public const string GameEvent_UpdateDroneCount = "GameEvent_UpdateDroneCount";//更新无人机数量

    public const string GameEvent_UpdateBuild = "GameEvent_UpdateBuild";//更新建筑

    public const string GameEvent_RecuitTeacher = "GameEvent_RecuitTeacher";//获取老师
    public const string GameEvent_RecuitStudent = "GameEvent_RecuitStudent";//获取学生
    public const string GameEvent_PlayTeacher = "GameEvent_PlayTeacher";//老师讲话
    public const string GameEvent_PlayTeacherEnd = "GameEvent_PlayTeacherEnd";//老师讲话结束
    public const string GameEvent_SelectFloor = "GameEvent_SelectFloor";//选择楼层

    /// <summary>
    /// The three speed-up names are distinct: one for drones, one for students and one for teacher
    /// rest.
    /// </summary>
    public const string GameEvent_DroneSpeedUp = "GameEvent_DroneSpeedUp";//无人机加速
    public const string GameEvent_StudentSpeedUp = "GameEvent_StudentSpeedUp";//学生加速
    public const string GameEvent_TeacherRestSpeedUp = "GameEvent_TeacherRestSpeedUp";//老师休息时间减少

    public const string GameEvent_VipStudent = "GameEvent_VipStudent";//优等生
    public const string GameEvent_ShowBoss = "GameEvent_ShowBoss";//显示BOSS
    public const string GameEvent_HideBoss = "GameEvent_HideBoss";//关闭BOSS
    /// <summary>
    /// Its value is GameEvent_Attack, which is shorter than the constant's name. Code that builds
    /// or searches for the literal text must use that value; sharing the constant avoids the
    /// mismatch.
    /// </summary>
    public const string GameEvent_AttackBoss = "GameEvent_Attack";//攻击BOSS

    public const string GameEvent_CreateCubeBuild = "GameEvent_CreateCubeBuild";//生产cube件
}
