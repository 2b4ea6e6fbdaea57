using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

/// <summary>
/// One research row showing level, value and upgrade cost.
/// </summary>
public partial class Item_Research_UICtrl : UI_ctrl {
	private Image Img_Ico;
	private Text Txt_Level;
	private Text Txt_Name;
	private Text Txt_Value;
	private Text Txt_Up;
	private Text Txt_UpGold;
	private Button Btn_UpLevel;
	/// <summary>
	/// Position in the list; RealIndex maps it to the data entry.
	/// </summary>
	public int _index;
	private projectPro CurrData;
	private DProjectPay CurrDProjectPay;
	private List<projectPay> projectPays;
	private double CostGold;
	private int RealIndex;
	/// <summary>
	/// Blocks repeat upgrades while the upgrade animation plays.
	/// </summary>
	bool isCan = true;
	Animation animation;
	MapCreator currMap;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
		Btn_UpLevel.onClick.AddListener (OnClickButton);
		UnitySingleton<EventMgr>.Instance.AddListener (UIEventConst.UIEvent_UpdateResearchItem, OnUpdateShow);
	}
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.RemoveListener (UIEventConst.UIEvent_UpdateResearchItem, OnUpdateShow);
	}
	/// <summary>
	/// Gives the row its research entry and shows it.
	/// </summary>
	public void SetData(projectPro data, int index, MapCreator map){
		CurrData = data;
		_index = index;
		currMap = map;
		SetUIShow ();
	}
	/// <summary>
	/// Shows the player's level of this research (made at level 0 the first time), its value and
	/// the cost of the next level from the projectPay table.
	/// </summary>
	void SetUIShow(){
		GData gdata = UnitySingleton<ConfigMgr>.Instance._gdata;
		if (!gdata.CommonResearchDic.TryGetValue (CurrData.payID, out CurrDProjectPay)) {
			CurrDProjectPay = new DProjectPay ();
			CurrDProjectPay.payID = CurrData.payID;
			CurrDProjectPay.TypeIndex = CurrData.projectFunction;
			CurrDProjectPay.AddValue = (float)CurrData.goldX;
			gdata.CommonResearchDic.Add (CurrData.payID, CurrDProjectPay);
		}
		projectPays = UnitySingleton<ConfigMgr>.Instance._projectPay.FindAll (p => p.payID == CurrData.payID);
		Txt_Name.text = CurrData.projectNameNote;
		Txt_Up.text = CurrData.projectIntNote;
		Txt_Level.text = "Lv." + CurrDProjectPay.Level;
		Txt_Value.text = (CurrDProjectPay.AddValue * CurrDProjectPay.Level).ToString ();
		if (CurrDProjectPay.Level < CurrData.maxLevel) {
			CostGold = projectPays.Find (p => p.projectLevel == CurrDProjectPay.Level + 1).payGold;
			Txt_UpGold.text = CostGold.ToString ();
		} else {
			Txt_UpGold.text = "MAX";
		}
	}
	/// <summary>
	/// Pays the next level from the gold and raises the research; nothing happens when the gold is
	/// short or the research is at its top level.
	/// </summary>
	void OnClickButton(){
		PlayAudio ();
		GData gdata = UnitySingleton<ConfigMgr>.Instance._gdata;
		if (CurrDProjectPay.Level >= CurrData.maxLevel || gdata.Money < CostGold) {
			return;
		}
		gdata.Money -= CostGold;
		CurrDProjectPay.Level++;
		UnitySingleton<EventMgr>.Instance.Emit (UIEventConst.UIEvent_UpdateGoldView);
		UnitySingleton<EventMgr>.Instance.Emit (UIEventConst.UIEvent_UpdateResearchItem);
	}
	void PlayAudio(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/UIOnClick.mp3");
	}
	void OnUpdateShow(string event_name, object udata){
		SetUIShow ();
	}
	/// <summary>
	/// Selection from an event goes through the same guard as a click.
	/// </summary>
	void OnClickSelect(string event_name, object udata){
		if (isCan) {
			OnClickButton ();
		}
	}
}
