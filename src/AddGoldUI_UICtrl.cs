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
	public override void Awake(){
		base.Awake ();
		InitComponent ();
		uI_Manager = UnitySingleton<UI_manager>.Instance;
	}
	void Start(){
		Btn_GetReward.onClick.AddListener (OnClickGetReward);
		Btn_TenGetReward.onClick.AddListener (OnClickTenGetReward);
		UnitySingleton<EventMgr>.Instance.AddListener (UIEventConst.UIEvent_AddGoldOver, AddGoldOver);
		CheckAddGold ();
	}
	/// <summary>
	/// Offers a minute of the income per second and shows the add-gold time while it runs, or the
	/// time-out panel once it has ended.
	/// </summary>
	void CheckAddGold(){
		addGold = UnitySingleton<ConfigMgr>.Instance._gdata.CurrSecRevenue * 60;
		Txt_GetValue.text = addGold.ToString ();
		Txt_TenGetValue.text = (addGold * 10).ToString ();
		int time = uI_Manager.GetAddGoldTime ();
		Emp_AddGold.SetActive (time > 0);
		Emp_TimeOut.SetActive (time <= 0);
		Txt_Time.text = string.Format ("{0:D2}:{1:D2}", time / 60, time % 60);
	}
	/// <summary>
	/// Adds the offered gold, plays the effect, tells the gold view and closes.
	/// </summary>
	void GetReward(){
		UnitySingleton<ConfigMgr>.Instance._gdata.Money += addGold;
		ShowGetEff ();
		UnitySingleton<EventMgr>.Instance.Emit (UIEventConst.UIEvent_UpdateGoldView);
		uI_Manager.RemoveUIView (this);
	}
	/// <summary>
	/// Plays a rewarded video; its reward grants the offered gold times over.
	/// </summary>
	void AdGetGold(int times){
		UnitySingleton<AdMgr>.Instance.ShowRewardVideo (() => {
			addGold *= times;
			GetReward ();
		});
	}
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
		UnitySingleton<EventMgr>.Instance.RemoveListener (UIEventConst.UIEvent_AddGoldOver, AddGoldOver);
		UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue);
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
