/*
 * Closes through either of two controls: the close button and the black backdrop both play the
 * click sound and ask UI_manager to remove this view. Destroying the view emits
 * UIEvent_SpecialLeaveQueue.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
public class BuffUI_UICtrl : UI_ctrl {

	private Text Txt_Title;
	private Text Txt_ProgressTitle;
	private Text Txt_ProgressTips;
	private Button Btn_Close;
	private Button Btn_GetReward;
	private Button Btn_AddTime;
	private Text Txt_AddTime;
	private Transform Emp_Buff;
	private Image Img_Progress;
	private GameObject Img_CanGet;
	private Text Txt_CanGet;

	private List<BuffData> buffDatas;
	private Button Img_Black;


	private int count;
	private string buffName;

	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	void Start(){
		Btn_Close.onClick.AddListener (OnClickClose);
		Img_Black.onClick.AddListener (OnClickBlack);
	}

	/// <summary>
	/// Emitting from OnDestroy means the event fires whenever the view is destroyed, not only when
	/// its own buttons close it.
	/// </summary>
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue);
	}
	void OnClickClose(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/UIOnClick.mp3",false);
		UnitySingleton<UI_manager>.Instance.RemoveUIView (this);
	}
	/// <summary>
	/// Clicking the backdrop does exactly what the close button does.
	/// </summary>
	void OnClickBlack(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/UIOnClick.mp3",false);
		UnitySingleton<UI_manager>.Instance.RemoveUIView (this);
	}
}
