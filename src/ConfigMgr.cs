/*
 * Awake loads the config tables through GameConfigDataBase. It then splits the shop table into a
 * skin list (goodsType 1) and a fragment list (goodsType 2), and indexes research rows by id.
 * Finally it builds a fresh GData as _gdata and marks isNew true. Other managers read and write
 * this shared state through the singleton. AddMapCreator starts a coroutine that calls a
 * MapCreator's UpdateBuildLv at every frame end.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using PRIBEVAN;
using LitJson;


public class ConfigMgr : UnitySingleton<ConfigMgr>
{
    //配置文件目录
    public List<FDdrones> _FDdrones; //配置文件无人机纸箱表
    public List<FDstudent> _FDstudent;//配置文件宿管表
    public List<itemPay> _itemPay;//配置文件道具表
    public List<itemPro> _itemPro;//配置文件道具表
    public List<projectPay> _projectPay;//配置文件研究表
    public List<projectPro> _projectPro;//配置文件研究表
    public List<teacher> _teacher;//配置文件老师表
    public List<quest> _quest;//配置文件任务表
    public List<language> _language;//配置文件语言表
    public List<gameEvent> _gameEvent;
    public List<floor> _floor;
    public List<babayy> _babayy;
    public List<recruitTeacher> _recruitTeacher;//老师招募表
    public List<playerLevel> _playerLevel;//人物等级表
    public List<goodsShop> _goodsShop;//商店表
    public List<goodsShop> skinLst;//皮肤列表
    public List<goodsShop> FragmentsLst;//碎片列表
    private Dictionary<int, int> buildMaxCount = new Dictionary<int, int>();
    private Dictionary<int, int> FloorMaxLv = new Dictionary<int, int>();
    private Dictionary<string, int> ClassroomMaxCount = new Dictionary<string, int>();//教学黑设施最大
    private Dictionary<string, int> ClassroomMaxLv = new Dictionary<string, int>();//教学黑设施最大

    private Dictionary<ItemKey, itemPay> itemDict=new Dictionary<ItemKey, itemPay>();

    private Dictionary<string, List<teacher>> teacherDic=new Dictionary<string, List<teacher>>();

    private Dictionary<int, List<FDdrones>> fDdronesDic= new Dictionary<int, List<FDdrones>>();
    private Dictionary<int, List<FDstudent>> fDstudentDic = new Dictionary<int, List<FDstudent>>();

    private Dictionary<string,projectPro> ResearchDataDic=new Dictionary<string, projectPro>();

    private Dictionary<int ,string> languageDic=new Dictionary<int, string>();


    /// <summary>
    /// Shared game state. AiMgr's ShowBoss writes the boss record here, so this field must be set
    /// before that event fires; Awake sets it.
    /// </summary>
    public GData _gdata;

    private bool mIsDataInited;
    private float timer;
    private bool is_save;


    private string mSysPath = string.Empty;
    private string RoleId;

    public bool isNew;

    public bool haveError;

    public string GetRoleID() {
       
        return RoleId;
    }

    /// <summary>
    /// Loads the config tables and starts a new game.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        _itemPro = GameConfigDataBase.LoadData<itemPro>();
        _projectPay = GameConfigDataBase.LoadData<projectPay>();
        _projectPro = GameConfigDataBase.LoadData<projectPro>();
        _gameEvent = GameConfigDataBase.LoadData<gameEvent>();
        _floor = GameConfigDataBase.LoadData<floor>();
        _goodsShop = GameConfigDataBase.LoadData<goodsShop>();
        // FindAll returns new lists, so skinLst and FragmentsLst are fixed at load time. Later
        // changes to _goodsShop don't reach them.
        skinLst = _goodsShop.FindAll(g => g.goodsType == 1);
        FragmentsLst = _goodsShop.FindAll(g => g.goodsType == 2);
        foreach (projectPro pro in _projectPro)
        {
            // Indexer assignment means a duplicate research id keeps the last row instead of
            // throwing.
            ResearchDataDic[pro.id] = pro;
        }
        _gdata = NewGame();
        isNew = true;
    }

    /// <summary>
    /// A new game's data: one map with its lists and dictionaries made.
    /// </summary>
    GData NewGame()
    {
        // Every collection is created here. Code such as DMap.getBuild enumerates roomList without
        // a null check.
        DMap map = new DMap();
        map.CurrFloor = 1;
        map.WaitSpecialEvent = new List<string>();
        map.CurrNoPickPower = new List<PowerData>();
        map.StudentList = new List<DStudent>();
        map.roomList = new Dictionary<int, DClassRoom>();
        map.buildingNameList = new List<string>();
        map.questlst = new List<DQuest>();
        map.questOverlst = new List<DQuest>();
        map.StopQuestLst = new List<DQuest>();
        map.WaitQuestLst = new List<string>();
        map.CurrResearchDic = new Dictionary<int, DProjectPay>();
        GData data = new GData();
        data.CurrPlayerLevel = 1;
        data.buffDatas = new List<BuffData>();
        data.CommonResearchDic = new Dictionary<int, DProjectPay>();
        data.CurrSkinDic = new Dictionary<int, DSkinData>();
        data.CurrAdSkinDic = new Dictionary<int, int>();
        data.CurrFragmentsSkinDic = new Dictionary<int, int>();
        data.isOverDic = new Dictionary<string, bool>();
        // A single map at index 0. GData.getCurMap reads map[CurMapLayer], and CurMapLayer starts
        // at 0, so it returns this map.
        data.map = new DMap[] { map };
        return data;
    }

    /// <summary>
    /// Keeps a map builder's buildings and teachers up to date.
    /// </summary>
    public void AddMapCreator(MapCreator map)
    {
        StartCoroutine(UpdateBuildLvCon(map));
    }

    public projectPro GetProjectProData(string key)
    {
        // Dictionary indexer: a key missing from the research table throws KeyNotFoundException
        // instead of returning null.
        return ResearchDataDic[key];
    }
   

    //楼上学校建筑及老师数量更新检测
    IEnumerator UpdateBuildLvCon(MapCreator map)
    {
        do
        {
            // Runs at every frame end with no exit condition. It stops only when this component is
            // destroyed or its GameObject is deactivated.
            map.UpdateBuildLv();
            yield return new WaitForEndOfFrame();
        } while (true);
    }

    public string GetSysPath() {
        return mSysPath;
    }
}
