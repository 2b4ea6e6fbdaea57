using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
/// <summary>
/// Floating gold text placed over a world point through the UI camera.
/// </summary>
public class Item_AddGold_UICtrl : UI_ctrl {

	private Text Txt_GoldBase;
	private Text Txt_Gold;
	private RectTransform Root;
	private Camera UICamera;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	Animation animation;
	/// <summary>
	/// Each show, from the prefab or the pool, starts its time.
	/// </summary>
	void OnEnable(){
		StartCoroutine (Del ());
	}

	/// <summary>
	/// Closes the text after its display time.
	/// </summary>
	IEnumerator Del(){
		yield return new WaitForSeconds (3.0f);
		Close ();
	}
}
