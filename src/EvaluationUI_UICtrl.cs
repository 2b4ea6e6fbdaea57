using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Rating popup where star buttons pick a score before the gold reward is shown.
/// </summary>
public class EvaluationUI_UICtrl : UI_ctrl {
	private Text Txt_EventName;
	private Text Txt_GetValue;
	private Button[] btns;
	private Image[] stars;
	private Button Btn_GetReward;
	private GameObject Emp_AddGold;
	private Text Txt_Gold;
	private Button Img_Close;
	/// <summary>
	/// Holds the star buttons.
	/// </summary>
	private Transform Emp_Star;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	/// <summary>
	/// Any star starts ChangeUI; the gold panel waits hidden until then.
	/// </summary>
	void Start(){
		Emp_AddGold.SetActive (false);
		btns = Emp_Star.GetComponentsInChildren<Button> ();
		foreach (Button btn in btns) {
			btn.onClick.AddListener (() => StartCoroutine (ChangeUI ()));
		}
		Btn_GetReward.onClick.AddListener (OnClickGetReward);
		Img_Close.onClick.AddListener (OnClose);
	}
	/// <summary>
	/// Gives the popup the gold granted after rating and shows it.
	/// </summary>
	public void SetData(double gold){
		GetGold = gold;
		Txt_GetValue.text = GetGold.ToString ();
	}
	/// <summary>
	/// Grants the gold, tells the gold view and closes.
	/// </summary>
	private void OnClickGetReward(){
		UnitySingleton<ConfigMgr>.Instance._gdata.Money += GetGold;
		UnitySingleton<EventMgr>.Instance.Emit (UIEventConst.UIEvent_UpdateGoldView);
		OnClose ();
	}
	/// <summary>
	/// Leaves rating mode, waits one frame, then shows the gold panel.
	/// </summary>
	IEnumerator ChangeUI(){
		isEvaluation = false;
		yield return null;
		Emp_AddGold.SetActive (true);

	}

	private void OnClose(){
		UnitySingleton<UI_manager>.Instance.RemoveUIView (this);
	}
	bool isEvaluation;
	/// <summary>
	/// Gold granted after rating.
	/// </summary>
	double GetGold;

}
