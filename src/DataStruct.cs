/*
 * Serializable save data. GData holds player-wide values, skins, research and buffs, plus an array
 * of DMap, one per map layer, selected by CurMapLayer. A DMap holds one map's floor, staff counts,
 * quests and classrooms keyed by id. Each DClassRoom holds its built items by name.
 * ConfigMgr.NewGame builds the initial objects, and AiMgr replaces the DBoss record each time the
 * boss appears.
 */
using PRIBEVAN;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GData
{

    //玩家基本属性
    public int CurrPlayerLevel;//玩家等级
    public int CurrGetPower;//当前产生电量
    public int PowerIndex;
    public int CurrGetPowerMax;//最大使用电量
    public double Money;//玩家金钱
    public int CurrAddGoldTime;//增益时间
    public long saveTime;//存档时间


    //皮肤系统
    public int CurrSkin;//已经应用的皮肤
    public double SkinRevenue;//商店皮肤收益
    public bool isDoubleRevenue;//是否双倍收益
    public bool isCancelAD;//是否取消广告
    public double CurrSecRevenue;//当前每秒收益

    public int CurMapLayer;
    public int MaxMapLayer;
    public List<BuffData> buffDatas;//buff数据
    public bool isCanAddGold;

    public int VIPStudentCount;//VIP数量
    
    public Dictionary<int, DProjectPay> CommonResearchDic;//研究的时间与等级

    public Dictionary<int, DSkinData> CurrSkinDic;//当前皮肤
    public Dictionary<int, int> CurrAdSkinDic;//广告皮肤
    public Dictionary<int, int> CurrFragmentsSkinDic;//当前皮肤

    public Dictionary<string, bool> isOverDic;//是否完成过，新手引导

    //最后关卡Boss
    public DBoss boss;
    public DMap[] map;

    public DMap getCurMap()
    {
        // No bounds check: CurMapLayer must index into map. NewGame makes a one-element array, so
        // only 0 is valid for a new game.
        return map[CurMapLayer];
    }

    public double GetCurrMoney()
    {
        return Money;
    }
}

[Serializable]
public class DBoss
{
    public int State;
    public int Type;
    public float PostX;
    public float PostY;
    public float PostZ;
    public int floor;
    /// <summary>
    /// Set to AiMgr's BossHp each time the boss is shown.
    /// </summary>
    public int Hp;//血量
    public DBoss() { }
}

//地图数据
[Serializable]
public class DMap
{
    public int CurrFloor;//当前层级
    public int droneCount;//无人机收集金钱
    public int droneMaxCount;//无人机总量
    public int studentCount;//宿管数量
    public int studentMaxCount;//当前宿管上限数量
    public int studentSpecialMaxCount;//当前宿管上限数量
    public string CurrSpecialEvent;
    public string CurrFloorEvent;
    public List<string> WaitSpecialEvent;
    public List<PowerData> CurrNoPickPower;//当前没有拾起的电量
    public List<DStudent> StudentList;
    public int ClassRoom;
    public Dictionary<int, DClassRoom> roomList;
    public List<string> buildingNameList;//楼层建筑名称
    public List<DQuest> questlst;
    public List<DQuest> questOverlst;
    public List<DQuest> StopQuestLst;
    public List<string> WaitQuestLst;

    public int GetStudentMax() {
        // The cap is the sum of the normal and special limits; for example, 10 + 2 gives 12.
        return studentMaxCount + studentSpecialMaxCount;
    }

    public int GetStudentCount()
    {
        return studentCount;
    }

    public int VipNum;//VIP数量
    public double AverageGold;
    public int VipNum_1;//过去VIP数量

    public Dictionary<int, DProjectPay> CurrResearchDic;

    public List<string> getBuildingNameList() {
        return buildingNameList;
    }

    public Dictionary<int, DClassRoom> getRoomList() {
        return roomList;
    }

    /// <summary>
    /// The DItem of that name in the map's rooms, or null.
    /// </summary>
    public DItem getBuild(string name) {
        // Rooms with a null buildItemList are skipped, but roomList itself must not be null. The
        // first room holding that name wins. Dictionary enumeration order is not defined, so
        // duplicate names across rooms give an unspecified match.
        foreach (DClassRoom room in roomList.Values)
        {
            DItem item;
            if (room.buildItemList != null && room.buildItemList.TryGetValue(name, out item))
            {
                return item;
            }
        }
        return null;
    }
}

[Serializable]
public class DClassRoom
{
    public int id;
    public bool isHaveTeacher;
    public bool isHaveCubeBuild;
    public int teacherLv;
    public double teacherAddGold;
    public Dictionary<string, DItem> buildItemList;
    public Dictionary<string, DBuild> buildingItemList;//楼上的学校
    private Dictionary<string, double> ExtraGoldDic = new Dictionary<string, double>();
    private double ExtraGold;

    public void SetOrAddExtraGold(string name,double gold) {
        // Indexer assignment overwrites any earlier amount under the same name rather than adding
        // to it.
        ExtraGoldDic[name]=gold;
    }
    public Dictionary<string, DItem> getBuildList()
    {
        return buildItemList;
    }

    public Dictionary<string, DBuild> getBuildingList() {
        return buildingItemList;
    }

    public void delteBuilding(string uid) {
        // Dictionary.Remove ignores an absent uid, but a null buildingItemList throws.
        buildingItemList.Remove(uid);
    }
}

[Serializable]
public class DProjectPay
{
    public int TypeIndex;
    public int Level;
    public float AddValue;//每级的加成
    public int payID;//表格中付费系统的id
}

[Serializable]
public class DSkinData
{
    public int SkinId;
    public string SkinPrefab;
    public string SkinMaterial;
    public DSkinData() { }
}

[Serializable]
public class DStudent
{
    public int floor;//所在楼层
}

[Serializable]
public class DItem
{
    public int Level;
}

[Serializable]
public class DBuild
{
}

[Serializable]
public class DQuest
{
}

[Serializable]
public class ItemKey
{
}
