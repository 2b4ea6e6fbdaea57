/*
 * Closes itself when a pointer is released on its lister, and emits UIEvent_SpecialLeaveQueue when
 * destroyed. Start gives the lister two callbacks: a press records the pointer position in
 * DownPos, and a release closes the view. SetPos is a timer coroutine that runs Del's wait and
 * then its own delay before setting startMove.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Pathfinding;
using BehaviorDesigner;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine.EventSystems;
public class ChangeSceneUI_UICtrl : UI_ctrl {
	private Animator animator;
	private Image Img_Base;
	private Image Img_Base2;
	private Image Img_Lock;
	private Text Txt_Tips;
	TextMesh _3dtext_1;
	MeshFilter L_stairs;
	Image[] floors;
	private Text Txt_value;
	private Text Txt_Gold;
	private Text Txt_Floor;
	private Text Txt_Title;
	private Text Txt_IntoFloor;
	private Text Txt_RoleLv;
	private Text Txt_BuildProgress;
	private Text Txt_CurrProgress;
	private Text Txt_LockValue;
	private Text Txt_LvProgress;
	private Text Txt_StudentCount;
	private GameObject Emp_Gold;

	private GameObject Btn_Lock;


	private ScrollRect ScrollView;
	GameObject heiren;
	Transform Content;
	int CurrFloor;
	int TargetFloor;
	float TargetPos;
	float PosInterval;
	floor CurrFloorData;
	Lister lister;
	Vector2 DownPos;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	void Start(){
		// The release callback ignores the pointer data it receives, so DownPos holds the only
		// position kept.
		lister.downAction = Btn_Down;
		lister.upAction = (pos) => Btn_Up ();
	}
	bool CanTouch = true;
	/// <summary>
	/// Coroutine that sets startMove once Del's wait and then three more seconds have passed,
	/// which starts the list movement.
	/// </summary>
	IEnumerator SetPos(){
		// Yielding on StartCoroutine(Del()) suspends SetPos until Del finishes. As a result,
		// startMove becomes true about 2.5 + 3 = 5.5 seconds after SetPos starts.
		yield return StartCoroutine (Del ());
		yield return new WaitForSeconds (3);
		startMove = true;

	}

	bool startMove;
	IEnumerator Del(){
		yield return new WaitForSeconds (2.5f);
	}

	private void Btn_Down(PointerEventData pos){
		DownPos = pos.position;
	}
	private void Btn_Up(){
		Close ();
	}
	private int BuildProgress;
	private int BtnState;

	bool isGo;
	float CurrTime;
	int PreFloor;
	float tempPos;
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue);
	}
}
