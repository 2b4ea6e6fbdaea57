using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Progress bar over a world point that fills for ProgressTime seconds.
/// </summary>
public class Item_Progress_UICtrl : UI_ctrl {

	float ProgressTime;
	float CurrTime;
	bool BeginTime;
	Image Img_Progress;
	Text Txt_Value;
	RectTransform Root;
	Camera UICamera;
	/// <summary>
	/// Skips positioning on the first frame.
	/// </summary>
	bool isFirst;
	public override void Awake(){
		base.Awake ();
		InitComponent ();
	}
	/// <summary>
	/// Starts filling the bar for the given seconds.
	/// </summary>
	public void SetProgress(float time){
		ProgressTime = time;
		CurrTime = 0;
		BeginTime = true;
	}
	/// <summary>
	/// Fills the bar; once full it closes back to the pool.
	/// </summary>
	void Update(){
		if (!BeginTime) {
			return;
		}
		CurrTime += Time.deltaTime;
		Img_Progress.fillAmount = CurrTime / ProgressTime;
		if (CurrTime >= ProgressTime) {
			BeginTime = false;
			Close ();
		}
	}
}
