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
    /// <summary>
    /// Skins and fragments reuse the goodsShop row type, held in separate lists.
    /// </summary>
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


    public GData _gdata;

    private bool mIsDataInited;
    private float timer;
    private bool is_save;


    private string mSysPath = string.Empty;
    private string RoleId;

    public bool isNew;

    public bool haveError;

    /// <summary>
    /// Null until RoleId is assigned, since a string field defaults to null.
    /// </summary>
    public string GetRoleID() {
       
        return RoleId;
    }

    public projectPro GetProjectProData(string key)
    {
        // The indexer throws KeyNotFoundException for a key with no research row; there is no
        // fallback value.
        return ResearchDataDic[key];
    }
   

    //楼上学校建筑及老师数量更新检测
    IEnumerator UpdateBuildLvCon(MapCreator map)
    {
        // Never ends: calls map.UpdateBuildLv once per frame, after rendering, until the coroutine
        // or its owner is stopped.
        do
        {
            map.UpdateBuildLv();
            yield return new WaitForEndOfFrame();
        } while (true);
    }

    public string GetSysPath() {
        return mSysPath;
    }
}
