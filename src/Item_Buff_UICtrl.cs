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
}
