using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Task-complete banner that rolls its gold figure up to TargetNum.
/// </summary>
public class Item_CompleteTask_UICtrl : UI_ctrl {

	private Text Txt_TaskGold;
	private Text Txt_Task;
	private Animator animator;
	private int LanguageID;
	private bool isRun;
	private bool isStay;
	private float AddInterval; //加数间隔时间
	private float StayTime;
	/// <summary>
	/// Added each AddInterval until CurrValue reaches TargetNum.
	/// </summary>
	private float addNum;
	private float rollNum;
	private float CurrValue;
	private float TargetNum;
	/// <summary>
	/// Each show, from the prefab or the pool, starts its time.
	/// </summary>
	void OnEnable(){
		StartCoroutine (Del ());
	}
	/// <summary>
	/// Closes 2.2 seconds after the roll.
	/// </summary>
	IEnumerator Del(){
		yield return new WaitForSeconds(2.2f);
		Close ();
	}
}
