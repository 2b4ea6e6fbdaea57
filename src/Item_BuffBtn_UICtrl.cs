using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Pathfinding;
using DG.Tweening;
/// <summary>
/// Boost button whose label and claim badge depend on the boosts under BuffName.
/// </summary>
public partial class Item_BuffBtn_UICtrl : UI_ctrl {
	private string BuffName;
	private List<BuffData> buffDatas;
	private Text Txt_BuffBtn;
	private Button button;
	private GameObject Img_GetBase;
	private Text Txt_CanGet;
	private Image icon;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	/// <summary>
	/// Init runs in Start, after Awake has found the components.
	/// </summary>
	void Start(){
		Init ();
	}
	/// <summary>
	/// Gives the button the name of its boosts and shows them.
	/// </summary>
	public void SetData(string buffName){
		BuffName = buffName;
		Init ();
	}
	/// <summary>
	/// Gathers the boosts under BuffName and shows their count on the claim badge.
	/// </summary>
	void Init(){
		buffDatas = UnitySingleton<ConfigMgr>.Instance._gdata.buffDatas.FindAll (data => data.BuffName == BuffName);
		Txt_BuffBtn.text = BuffName;
		Img_GetBase.SetActive (buffDatas.Count > 0);
		Txt_CanGet.text = buffDatas.Count.ToString ();
	}


	float CurrTime;
	bool isGo;
	int BuffTime;
	/// <summary>
	/// Time saved when the countdown starts, used for remaining-time math.
	/// </summary>
	int SaveTime;
}
