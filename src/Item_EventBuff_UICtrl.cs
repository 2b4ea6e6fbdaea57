using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Event boost icon that counts down its remaining time every frame.
/// </summary>
public partial class Item_EventBuff_UICtrl : UI_ctrl {
	private Text Txt_BuffOutTime;
	private Image Img_EventBlack;
	private Image Img_Event;
	private Button Btn_Event;
	bool IsMove;
	bool IsGo;
	Animator animator;
	string tips;
	private float CurrValue;
	public string EventKey{ get; set;}
	/// <summary>
	/// Slot index; localX is the horizontal position used for that slot.
	/// </summary>
	public int posIndex;
	BuffData CurrBuffData;
	public float localX;
	float CurrTime;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	/// <summary>
	/// Gives the icon its boost and starts the countdown.
	/// </summary>
	public void SetBuffData(BuffData data){
		CurrBuffData = data;
		IsGo = true;
	}
	public void Update(){
		ChangeValue ();
	}
	/// <summary>
	/// Counts the boost down and shows the time left; at 0 the icon closes.
	/// </summary>
	void ChangeValue(){
		if (!IsGo) {
			return;
		}
		CurrBuffData.SurplusTime = Mathf.Max (CurrBuffData.SurplusTime - Time.deltaTime, 0);
		int time = Mathf.CeilToInt (CurrBuffData.SurplusTime);
		Txt_BuffOutTime.text = string.Format ("{0:D2}:{1:D2}", time / 60, time % 60);
		if (CurrBuffData.SurplusTime <= 0) {
			IsGo = false;
			StartCoroutine (Del ());
		}
	}
	/// <summary>
	/// Closes three seconds after the countdown ends.
	/// </summary>
	IEnumerator Del(){
		yield return new WaitForSeconds (3.0f);
		Close ();
	}
}
