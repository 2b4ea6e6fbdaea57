using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

public partial class Item_Research_UICtrl : UI_ctrl {
	/// <summary>
	/// One research row showing level, value and upgrade cost.
	/// </summary>
	private Image Img_Ico;
	private Text Txt_Level;
	private Text Txt_Name;
	private Text Txt_Value;
	private Text Txt_Up;
	private Text Txt_UpGold;
	private Button Btn_UpLevel;
	/// <summary>
	/// Position in the list; RealIndex maps it to the data entry.
	/// </summary>
	public int _index;
	private projectPro CurrData;
	private DProjectPay CurrDProjectPay;
	private List<projectPay> projectPays;
	private double CostGold;
	private int RealIndex;
	/// <summary>
	/// Blocks repeat upgrades while the upgrade animation plays.
	/// </summary>
	bool isCan = true;
	Animation animation;
	MapCreator currMap;
	void PlayAudio(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/UIOnClick.mp3");
	}
	void OnUpdateShow(string event_name, object udata){
		SetUIShow ();
	}
	/// <summary>
	/// Selection from an event goes through the same guard as a click.
	/// </summary>
	void OnClickSelect(string event_name, object udata){
		if (isCan) {
			OnClickButton ();
		}
	}
}
