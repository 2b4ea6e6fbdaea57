/*
 * Closes itself 2.1 seconds after each time it is enabled. PlayAudio plays the UI click sound.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Item_InsertEvent_UICtrl : UI_ctrl {
	private Button Btn_EventIco;
	private Image Img_EventTime;
	private Image Img_EventIco;
	private Text Txt_EventName;
	private Button Img_BG;
	private Text Txt_EventValue;
	private string EventKey;
	private string EventTIps;
	private Animator animator;
	private GameObject Img_Finger;

	private string titleIcoName;
	private int index;
	private double GetFatherGold;
	/// <summary>
	/// Each show, from the prefab or the pool, starts its time.
	/// </summary>
	void OnEnable(){
		StartCoroutine (Del ());
	}
	void PlayAudio(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/UIOnClick.mp3");
	}

	/// <summary>
	/// Because OnEnable starts this wait, a reused item gets a fresh 2.1-second wait every time it
	/// is shown.
	/// </summary>
	IEnumerator Del(){
		yield return new WaitForSeconds(2.1f);
		Close ();
	}
}
