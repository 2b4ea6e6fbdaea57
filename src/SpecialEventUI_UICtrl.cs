using BehaviorDesigner.Runtime;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class SpecialEventUI_UICtrl : UI_ctrl
{
    private Text Txt_EventName;
    private Text Txt_Gold;
    private Image Img_Title;
    private Text Txt_GetValue;
    private GameObject Img_Gold;
    private GameObject Img_Man;
    private GameObject Img_VIP;
    private GameObject Img_AudioIco;
    private Button Btn_GetReward;
    private Text Txt_GetTenValue;
    private Button Btn_NorGetReward;
    private Button Btn_AdGetReward;
    private Text Txt_NorGetReward;
    private Text Txt_AdGetReward;
    private GameObject Emp_OtherBtn;
    private Text Txt_ShowTimes;
    private Text Txt_RedTimes;
    private gameEvent CurrData;
    private string EventKey;
    private bool IsVideo; //是否是观看视频
    private int RewardType; //奖励类型
    private double RewardValue; //奖励值
    private int eventType;
    private bool showFather;
    private bool isTwo;
    private int TestCount;
    private string nextQuest;
    private string FreeName;
    void PlayAudio(string name)
    {
        // The sound name is dropped into Sounds/{0}.mp3; for example, "Gold" loads
        // Sounds/Gold.mp3.
        UnitySingleton<SoundMgr>.Instance.play_one_shot(string.Format("Sounds/{0}.mp3",name), false);
    }

    void SendEvent()
    {
        // This asks listeners to stop the controlled role while the event popup is open.
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_CtrlRoleStop",null);
    }




    void OnDestroy()
    {
        // Like the other popups, this frees the special-event queue when the object is destroyed,
        // whatever the close path was.
        UnitySingleton<EventMgr>.Instance.Emit("UIEvent_SpecialLeaveQueue", null);
    }

    void OnFightClose()
    {       
        CloseUI();
    }

    /// <summary>
    /// Only the ad button passes true; the plain get button and the normal get button both claim
    /// the reward without the video flag.
    /// </summary>
    void OnClickGetReward()
    {
        OnClickGet(false);
    }

    void OnClickClose()
    {
        CloseUI();
    }

    void OnClickNorGetReward()
    {
        OnClickGet(false);
    }

    void OnClickAdGetReward()
    {
        OnClickGet(true);
    }

}
