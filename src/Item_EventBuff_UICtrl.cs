using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Item_EventBuff_UICtrl : UI_ctrl {
	/// <summary>
	/// Event boost icon that counts down its remaining time every frame.
	/// </summary>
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
	public void Update(){
		ChangeValue ();
	}
	/// <summary>
	/// Closes after the countdown ends.
	/// </summary>
	IEnumerator Del(){
		yield return 3.0f;
		Close ();
	}
}
