/*
 * A dialog view that closes from its close button, or from UIEvent_HideTeachingRocker when IsShow
 * is false. That listener is added in Start and removed in OnDestroy. CanClose counts overTime
 * down and raises isCanClose.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Pathfinding;
using DG.Tweening;
public partial class FatherUI_UICtrl : UI_ctrl {

	private Text Txt_Talk;
	private Text Txt_FatherName;
	private Image Img_Father;
	private Button Btn_Close;

	string TargetStr;
	int CurrIndex;
	float Interval;
	float CurrTime;
	bool IsShow;
	GameObject Img_OnClick;
	Animator animator;

	private QuestState questState;
	private quest quest;
	private int LangeuageID;
	private int clickCount;
	private bool isCanClose;
	private float overTime;
	string BBid;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	void Start(){
		Btn_Close.onClick.AddListener (OnClickClose);
		UnitySingleton<EventMgr>.Instance.AddListener (UIEventConst.UIEvent_HideTeachingRocker, OnHideTeachingRocker);
	}
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.RemoveListener (UIEventConst.UIEvent_HideTeachingRocker, OnHideTeachingRocker);
	}
	void OnClickClose(){
		UnitySingleton<UI_manager>.Instance.RemoveUIView (this);
	}
	void OnHideTeachingRocker(string event_name, object udata){
		if (!IsShow) {
			OnClickClose ();
		}
	}
	/// <summary>
	/// Loops with no exit: each pass subtracts the frame's deltaTime and waits about that long.
	/// Once overTime reaches 0, isCanClose stays true on every later pass.
	/// </summary>
	IEnumerator CanClose(){
		while (true) {
			overTime -= Time.deltaTime;
			if (overTime <= 0) {
				isCanClose = true;
			}
			yield return new WaitForSeconds(Time.deltaTime);
		}
	}
}
