/*
 * Wires the leave-class button to CloseUI in Awake, right after InitComponent runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class FreeViewUI_UICtrl : UI_ctrl {

	GameObject rockerRoot;
	Lister RockerLister;
	Button Btn_LeaveClass;
	Text Txt_Leave;
	Text Txt_Tips;
	bool isTeacher;
	RoleCamera roleCamera;
	Camera UICamera;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
		Btn_LeaveClass.onClick.AddListener (CloseUI);
	}
}
