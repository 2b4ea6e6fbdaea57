using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One boost row showing remaining time as a progress bar.
/// </summary>
public class Item_Buff_UICtrl : MonoBehaviour {

	public Image Img_BuffIcon;
	public Image Img_Progress;
	public Text Txt_Time;
	public Text Txt_Value;


	BuffData buffData;
	/// <summary>
	/// Full duration in seconds, used as the denominator for the progress bar.
	/// </summary>
	int BuffTime;
	float CurrTime;
	bool isGo;
	/// <summary>
	/// Gives the row its boost.
	/// </summary>
	public void SetData(BuffData data){
		buffData = data;
		BuffTime = (int)data.TotalTime;
		isGo = true;
	}
	/// <summary>
	/// Shows the time the boost has left, and the part of it on the bar.
	/// </summary>
	void Update(){
		if (!isGo) {
			return;
		}
		int time = Mathf.CeilToInt (buffData.SurplusTime);
		Txt_Time.text = string.Format ("{0:D2}:{1:D2}", time / 60, time % 60);
		Img_Progress.fillAmount = buffData.SurplusTime / BuffTime;
	}
}
