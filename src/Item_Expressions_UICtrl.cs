using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// Expression bubble that follows CurrPos, mapped to the screen through the UI camera.
/// </summary>
public partial class Item_Expressions_UICtrl : UI_ctrl {

	private Image Img_show;
	private Transform CurrPos;
	private GameObject root;
	private RectTransform Root;
	private Camera UICamera;
	public override void Awake(){
		base.Awake ();
		Init ();
	}
	bool isGo;
	float CurrTime;
	/// <summary>
	/// Finds the views and the UI camera the bubble is placed through.
	/// </summary>
	void Init(){
		InitComponent ();
		UICamera = UnitySingleton<UI_manager>.Instance.UICamera;
	}
	/// <summary>
	/// Gives the bubble the role it follows.
	/// </summary>
	public void SetTarget(Transform target){
		CurrPos = target;
	}
	void Update(){
		if (CurrPos != null) {
			transform.position = UICamera.WorldToScreenPoint (CurrPos.position);
		}
	}
	void Back(){
		Close ();
	}
	/// <summary>
	/// Drops the followed target so a pooled bubble does not track an old role.
	/// </summary>
	public void OnReset(){
		CurrPos = null;
	}
}
