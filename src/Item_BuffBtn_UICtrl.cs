using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Pathfinding;
using DG.Tweening;
public partial class Item_BuffBtn_UICtrl : UI_ctrl {
	/// <summary>
	/// Boost button whose label and claim badge depend on the boosts under BuffName.
	/// </summary>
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


	float CurrTime;
	bool isGo;
	int BuffTime;
	/// <summary>
	/// Time saved when the countdown starts, used for remaining-time math.
	/// </summary>
	int SaveTime;
}
