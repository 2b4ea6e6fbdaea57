/*
 * Quest singleton that, in Awake, builds two empty child GameObjects per floor as targets for
 * special and floor events. It also keeps a map from strings to quest item indexes. Awake reads
 * ConfigMgr's floor table, so ConfigMgr must be set up first, and the target getters take a floor
 * counted from 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class QuestMgr : UnitySingleton<QuestMgr>{
	private GameObject[] SpecialEventTarget;
	private GameObject[] FloorEventTarget;
	
	public bool FatherISTalking = false;
	public bool CanNav = false;
    public bool isFirst = false;

    public string TurntableFragment { get; set; }
    
	public GameObject QuestArrow;

	//监测点对应监测动画
	public Dictionary<string,string> ClassroomeAnimName;

	//监测点对应建筑
	private Dictionary<string, Transform> TaskObj;
    
	int SpecialTimes = 0;
	int QuestItemIndex = 0;
    SecurityCtrl securityCtrl;

    Dictionary<string, int> QuestItemDic;

    /// <summary>
    /// Makes QuestItemDic and one special and one floor event target per floor of the floor table.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        QuestItemDic = new Dictionary<string, int>();
        int floorCount = UnitySingleton<ConfigMgr>.Instance._floor.Count;
        SpecialEventTarget = new GameObject[floorCount];
        FloorEventTarget = new GameObject[floorCount];
        for (int i = 0; i < floorCount; i++)
        {
            SpecialEventTarget[i] = new GameObject("SpecialEventTarget" + i);
            SpecialEventTarget[i].transform.SetParent(transform);
            FloorEventTarget[i] = new GameObject("FloorEventTarget" + i);
            FloorEventTarget[i].transform.SetParent(transform);
        }
    }

    public void SetQuestItemIndex(string key, int index)
    {
        // Setting through the indexer adds a new key or overwrites an existing one, so for a
        // repeated key the last index wins.
        QuestItemDic[key] = index;
    }
    public void StartOpenAnim()
	{
		StartCoroutine(StartOpen());
	}

	public IEnumerator StartOpen()
	{
		// Yields one frame and ends; StartOpenAnim only starts it as a coroutine on this
		// MonoBehaviour.
		yield return null;
	}

	//获取SpecialEvent目标建筑
	public GameObject GetSpecialEventTarget(int floor){
		// floor must be from 0 to floorCount-1, or the call throws IndexOutOfRangeException; with
		// 3 floors, floor 3 throws.
		return SpecialEventTarget[floor];
	}

	//获取FloorEvent目标建筑
	public GameObject GetFloorEventTarget(int floor){
		return FloorEventTarget[floor];
	}

	DItem CheckBuild(string buildName, DMap dMap)
	{
		return dMap.getBuild(buildName);
	}

	void SendAppsFlyer(string uid, string questName)
	{
	}

}
