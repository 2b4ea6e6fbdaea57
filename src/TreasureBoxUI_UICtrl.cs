/*
 * Treasure box popup. Awake sets up its components. Start emits CtrlRoleStop so the role stops
 * while the box shows. OnDestroy emits SpecialLeaveQueue when the popup goes away.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TreasureBoxUI_UICtrl : UI_ctrl
{
    private Transform Emp_RewardGroup;
    private Text Txt_Title;
    private Text Txt_Btn;
    private Text Txt_GetBtn;
    private GameObject Img_Ad;
    private Button Btn_GetReward;
    private Button Img_BoxBase;   //开启按钮
    private Button Btn_Get;    //收取奖励按钮
    private List<Item_BoxReward_UICtrl> itemLst;  //出现的奖励
    private List<Transform> EmpLst; 
    private Transform Emp_AddRewardGroup; //共用奖励
    private bool isComplete = false;  //是否完成动画
    private bool isAgain;  //是否是抽第二次宝箱
    private bool isBox = false;
    private GameObject ItemSparkleSoftBlue2;
    private GameObject Img_BoxBG;
    private List<int> treasureBoxRewards;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void Start()
    {
        // Runs once on the first frame, after Awake has finished the component setup.
        SendEvent();
    }
    void SendEvent()
    {
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_CtrlRoleStop, null);
    }

    IEnumerator PlayAnim()
    {
        // Waits half a second and ends without any further step.
        yield return new WaitForSeconds(0.5f);
    }


    void OnDestroy()
    {
        // Sent on destroy, so it fires however the popup is removed.
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }
}
