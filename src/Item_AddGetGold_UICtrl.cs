using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
/// <summary>
/// Floating gold label that returns to its pool after three seconds.
/// </summary>
public class Item_AddGetGold_UICtrl : UI_ctrl {

	private Text Text_Value;

	/// <summary>
	/// Components must be found before any value is set on the label.
	/// </summary>
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	Animation animation;
	/// <summary>
	/// Each show, from the prefab or the pool, starts its time.
	/// </summary>
	void OnEnable(){
		StartCoroutine (BackPool ());
	}

	IEnumerator BackPool(){

		yield return new  WaitForSeconds(3f);
		Close ();
	}
}
