using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
/// <summary>
/// Reward icon that flies to the gold display and then closes.
/// </summary>
public class Item_BoxReward_UICtrl : UI_ctrl {

	private Image Img_RewardIco;
	private Text Txt_AddNum;
	private Text Txt_AddType;

	Vector3 startPos;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
		startPos = Img_RewardIco.transform.localPosition;
	}
	Animation animation;
	bool isGo;
	Transform target;
	/// <summary>
	/// Each show, from the prefab or the pool, puts the icon back where it starts and sends the
	/// reward on its way.
	/// </summary>
	void OnEnable(){
		Img_RewardIco.transform.localPosition = startPos;
		StartCoroutine (Go ());
	}
	/// <summary>
	/// After a second's pause, moves the icon for 0.6 seconds; the gold display refreshes only
	/// after it arrives.
	/// </summary>
	IEnumerator Go(){
		yield return new WaitForSeconds (1.0f);
		Tween tween = Img_RewardIco.transform.DOMove (UnitySingleton<UI_manager>.Instance.currGoldView.IcoTransform.position, 0.6f);
		tween.OnComplete (() => {
			Close ();
			UnitySingleton<EventMgr> .Instance.Emit(UIEventConst.UIEvent_UpdateGoldView);
		});
	}
}
