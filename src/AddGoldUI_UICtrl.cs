using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class AddGoldUI_UICtrl : UI_ctrl {
	private Text Txt_Tips;
	private Text Txt_Time;
	private Text Txt_GetValue;
	private Text Txt_TenGetValue;
	private Text Txt_EventName;
	private Text Txt_Gold;
	private Image Img_Progress;
	private Image Img_TenGetReward;
	private Button Btn_TenGetReward;
	private Button Btn_GetReward;
	private Button Img_Black;
	private GameObject Emp_TimeOut;
	private GameObject Emp_AddGold;
	private GameObject Img_Light;
	private Animator animator;
	private UI_manager uI_Manager;
	/// <summary>
	/// Plays the gold sound and shows a 2.5 second effect at the player role's current world
	/// position.
	/// </summary>
	private void ShowGetEff(){
		UnitySingleton<SoundMgr>.Instance.play_one_shot ("Sounds/GoldDown.mp3",false);
		UnitySingleton<EffectMgr>.Instance.ShowEffToUI ("effects_3",UnitySingletonWithoutAutoCreateInstance<Role>.Instance.transform.position,2.5f);
	}
	/// <summary>
	/// Amount of gold this popup grants.
	/// </summary>
	double addGold;
	/// <summary>
	/// Event handler that re-checks the gold to add when the add-gold sequence ends.
	/// </summary>
	void AddGoldOver(string event_name, object udata){
		CheckAddGold ();
		
	}
	/// <summary>
	/// Every popup emits this on destroy so the special popup queue can show its next entry.
	/// </summary>
	void OnDestroy(){
		UnitySingleton<EventMgr>.Instance.Emit("UIEvent_SpecialLeaveQueue");
	}
	void OnClickGetReward(){
		GetReward ();
	}
	/// <summary>
	/// The ten-times reward goes through the ad path with a multiplier of 10.
	/// </summary>
	void OnClickTenGetReward(){
		AdGetGold (10);
	}
}
