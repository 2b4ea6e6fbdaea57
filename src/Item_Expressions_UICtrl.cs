using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public partial class Item_Expressions_UICtrl : UI_ctrl {

	/// <summary>
	/// Expression bubble that follows CurrPos, mapped to the screen through the UI camera.
	/// </summary>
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
