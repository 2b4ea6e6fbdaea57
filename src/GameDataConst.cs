/*
 * Collects the string keys for game data: money, level, experience, skins, map layers, students,
 * drones, quests, research and events. Each value is the same text as its constant's name, so a
 * search for either one finds every use.
 */
using System;
using UnityEngine;

/// <summary>
/// Every member is const, and const is static, so an instance carries nothing for Unity's
/// serializer; the attribute doesn't change the keys.
/// </summary>
[Serializable]
public class GameDataConst
{
    public const string GameData_Money = "GameData_Money";//金币
    public const string GameData_CurrPlayerLevel = "GameData_CurrPlayerLevel";//人物等级
    public const string GameData_CurrGetPower = "GameData_CurrGetPower";//当前人物获取的经验

    public const string GameData_PowerIndex = "GameData_PowerIndex";//人物属性位置

    public const string GameData_CurrAddGoldTime = "GameData_CurrAddGoldTime"; //通过看广告获取金钱的时间

    public const string GameData_saveTime = "GameData_saveTime";//退出的时间

    public const string GameData_CurrSkin = "GameData_CurrSkin";//当前皮肤信息
    public const string GameData_CurrSecRevenue = "GameData_CurrSecRevenue";//当前每秒收入信息

    /// <summary>
    /// CurMapLayer and MaxMapLayer share a comment but are separate keys; the name is spelled Cur
    /// here, unlike the Curr of the other keys, and callers must match it exactly.
    /// </summary>
    public const string GameData_CurMapLayer = "GameData_CurMapLayer";//地图跳层机制

    public const string GameData_MaxMapLayer = "GameData_MaxMapLayer";//地图跳层机制

    public const string GameData_VIPStudentCount = "GameData_VIPStudentCount";//优等生信息

    public const string GameData_buffDatas = "GameData_buffDatas";//Buff信息

    public const string GameData_CommonResearchDic = "GameData_CommonResearchDic";//通用升级等级信息

    public const string GameData_CurrSkinDic = "GameData_CurrSkinDic";//当前金币皮肤信息
    public const string GameData_CurrAdSkinDic = "GameData_CurrAdSkinDic";//当前广告皮肤信息
    
    public const string GameData_CurrFragmentsSkinDic = "GameData_CurrFragmentsSkinDic";//碎片抽奖数量信息

    public const string GameData_isOverDic = "GameData_isOverDic";  //是否完成新手引导

    public const string GameData_droneCount = "GameData_droneCount"; //无人机数量

    public const string GameData_droneMaxCount = "GameData_droneMaxCount";//无人机最大数量

    public const string GameData_studentCount = "GameData_studentCount";//学生数量

    public const string GameData_studentMaxCount = "GameData_studentMaxCount";//学生上限

    public const string GameData_studentSpecialMaxCount = "GameData_studentSpecialMaxCount";//优等生上限

    public const string GameData_AverageGold = "GameData_AverageGold";//平均每天获得金币

    public const string GameData_VipNum = "GameData_VipNum";//当前超级学生数量
    /// <summary>
    /// This is a separate key from GameData_VipNum, so reading one never returns what was stored
    /// under the other.
    /// </summary>
    public const string GameData_VipNum_1 = "GameData_VipNum_1";//新号专用超级学生数量

    public const string GameData_CurrNoPickPower = "GameData_CurrNoPickPower";//当前未捡取的经验

    /// <summary>
    /// Keys are compared as exact text, so the lowercase lst in this key and the next must be kept
    /// as written.
    /// </summary>
    public const string GameData_questlst = "GameData_questlst";  //当前任务进度

    public const string GameData_questOverlst = "GameData_questOverlst";  //已完成任务数据

    public const string GameData_StopQuestLst = "GameData_StopQuestLst";  //是否停止任务

    public const string GameData_WaitQuestLst = "GameData_WaitQuestLst";  //等待中的任务

    public const string GameData_CurrResearchDic = "GameData_CurrResearchDic";//开启教学等状态  goldUp,manUp,class1Up,class2Up

    public const string GameData_WaitSpecialEvent = "GameData_WaitSpecialEvent";//等待特殊事件

    public const string GameData_CurrSpecialEvent = "GameData_CurrSpecialEvent";//当前特殊事件
    public const string GameData_CurrFloorEvent = "GameData_CurrFloorEvent";//当前楼层事件
}
