/*
 * A reward popup that, in this code, can only close: its close button removes it through
 * UI_manager. Destroying it emits UIEvent_SpecialLeaveQueue.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class InvestmentUI_UICtrl : UI_ctrl {
	private Text Txt_GetValue;
	private Text Txt_Gold;
	private Text Txt_TenGetValue;
	private Text Txt_EventName;
	private Image Img_Title;
	private Button Btn_TenGetReward;
	private Button Btn_GetReward;
	private Button Btn_Close;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	void Start(){
		Btn_Close.onClick.AddListener (OnClose);
	}
	private void OnClose(){
		UnitySingleton<UI_manager>.Instance.RemoveUIView (this);
	}
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue);
	}
}
