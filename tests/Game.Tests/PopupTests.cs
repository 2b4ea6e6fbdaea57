/*
 * These tests cover the reward and close popups, the rewarded-video ad manager and the effect
 * pool. The constructor gives every test a UI camera and a Role, and it records Leave, Gold and
 * CtrlRoleStop events into the shared list, so each test can check which events a popup emits and
 * in what order. Gold grants are checked through Data.Money, which starts at zero in each test.
 */
using System.Collections.Generic;
using AnyThinkAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class PopupTests : EngineTest
{
    const string Leave = UIEventConst.UIEvent_SpecialLeaveQueue, Gold = UIEventConst.UIEvent_UpdateGoldView;
    static UI_manager UI { get { return UnitySingleton<UI_manager>.Instance; } }

    public PopupTests()
    {
        // The camera and Role are created before any view opens.
        UI.UICamera = new GameObject("UICamera").AddComponent<Camera>();
        new GameObject("Role").AddComponent<Role>();
        Listen(Leave, Gold, UIEventConst.UIEvent_CtrlRoleStop);
    }

    static string Text(Component view, string name) { return Find(view.transform, name).GetComponent<Text>().text; }

    [Fact]
    public void AddGoldGetsTenTimesThroughTheAdAndRechecksWhenTheTimeEnds()
    {
        Data.CurrSecRevenue = 2;
        Data.CurrAddGoldTime = 1;
        var v = Show<AddGoldUI_UICtrl>(UIPrefab.AddGoldUI);
        // The shown value is 60 × CurrSecRevenue: 60 × 2 = 120, and after the one-second timer
        // ends, 60 × 3 = 180 with Emp_TimeOut shown.
        Assert.Equal("120", Text(v, "Txt_GetValue"));
        Assert.Equal("00:01", Text(v, "Txt_Time"));
        Data.CurrSecRevenue = 3;
        EngineLoop.Run(1);
        Assert.Equal("180", Text(v, "Txt_GetValue"));
        Assert.True(Find(v.transform, "Emp_TimeOut").gameObject.activeSelf);
        Click(v, "Btn_GetReward");
        Assert.Equal(180d, Data.Money);
        Assert.True(v == null);
        v = Show<AddGoldUI_UICtrl>(UIPrefab.AddGoldUI);
        // Through the ad, ten times the value is added: 180 + 10 × 180 = 1980.
        Click(v, "Btn_TenGetReward");
        Assert.Equal(1980d, Data.Money);
        Assert.True(v == null);
        // Each grant emits Gold and then Leave.
        Assert.Equal(new[] { Gold, Leave, Gold, Leave }, events);
    }

    [Fact]
    public void OfflineRewardCancelsOnceAndReceivesTenTimes()
    {
        UnitySingleton<Assetsmgr>.Instance.OffGold = 5;
        // Cancel grants OffGold once (5). TenGetReward then adds ten times OffGold: 5 + 50 = 55.
        foreach (var (btn, gold) in new[] { ("Btn_Cancel", 5d), ("Btn_TenGetReward", 55d) })
        {
            var v = Show<OfflineRawardUI_UICtrl>(UIPrefab.OfflineRawardUI);
            Click(v, btn);
            Assert.Equal(gold, Data.Money);
            Assert.True(v == null);
        }
        Assert.Equal(2, events.FindAll(e => e == Leave).Count);
    }

    [Fact]
    public void LevelUpGetsOnceOrTenTimesAndItsOtherButtonsClose()
    {
        // After SetData(7): Btn_GetGold grants 7, Btn_Cancel grants 0, and GetGold(true) grants
        // 70, so the total is 77. All three paths close the view and emit Leave.
        foreach (string btn in new[] { "Btn_GetGold", "Btn_Cancel", null })
        {
            var v = Show<LevelUpUI_UICtrl>(UIPrefab.LevelUpUI);
            v.SetData(7);
            Assert.Equal("70", Text(v, "Txt_TenGetValue"));
            if (btn == null) Call(v, "GetGold", true); else Click(v, btn);
            Assert.True(v == null);
        }
        Assert.Equal(77d, Data.Money);
        Assert.Equal(3, events.FindAll(e => e == Leave).Count);
    }

    [Fact]
    public void EvaluationStarShowsTheGoldPanelWhichGrantsTheGold()
    {
        var v = UI.ShowUIView<EvaluationUI_UICtrl>(UIPrefab.EvaluationUI);
        // The star button is added under Emp_Star before the first frame, so the view's start
        // wires it to show the gold panel.
        new GameObject("Star").AddComponent<Button>().transform.SetParent(Find(v.transform, "Emp_Star"));
        EngineLoop.Frame();
        GameObject panel = Find(v.transform, "Emp_AddGold").gameObject;
        Assert.False(panel.activeSelf);
        Click(v, "Star");
        EngineLoop.Frame();
        Assert.True(panel.activeSelf);
        // The gold panel grants the value given to SetData, here 9.
        v.SetData(9);
        Assert.Equal("9", Text(v, "Txt_GetValue"));
        Click(v, "Btn_GetReward");
        Assert.Equal(9d, Data.Money);
        Assert.True(v == null);
        v = Show<EvaluationUI_UICtrl>(UIPrefab.EvaluationUI);
        Click(v, "Img_Close");
        Assert.True(v == null);
    }

    [Theory]
    [InlineData("InvestmentUI", "Btn_Close", 1)]
    [InlineData("BuffUI", "Btn_Close", 1)]
    [InlineData("PowerCubeUI", "Btn_GetReward", 0)]
    [InlineData("LearningUI", "Btn_Normal", 0)]
    [InlineData("FatherUI", "Btn_Close", 0)]
    public void ButtonCloses(string name, string btn, int leaves)
    {
        // Each popup is opened by name as a UI_ctrl. Only InvestmentUI and BuffUI emit Leave when
        // closed.
        var v = Show<UI_ctrl>(name);
        Click(v, btn);
        Assert.True(v == null);
        Assert.Equal(leaves, events.FindAll(e => e == Leave).Count);
    }

    [Fact]
    public void TreasureBoxStopsTheRoleChangeScenePressAndReleaseFatherHidesWithTheRocker()
    {
        var box = Show<TreasureBoxUI_UICtrl>(UIPrefab.TreasureBoxUI);
        // Opening the treasure box stops the role, and that is the only event it emits.
        Assert.Equal(new[] { UIEventConst.UIEvent_CtrlRoleStop }, events);
        UI.RemoveUIView(box);
        Assert.True(box == null);
        var scene = Show<ChangeSceneUI_UICtrl>(UIPrefab.ChangeSceneUI);
        Lister lister = Find(scene.transform, "lister").GetComponent<Lister>();
        // Pointer down stores the press position in DownPos. Pointer up deactivates the scene view
        // rather than destroying it.
        lister.OnPointerDown(new PointerEventData { position = new Vector2(3, 4) });
        Assert.Equal(new Vector2(3, 4), Get(scene, "DownPos"));
        lister.OnPointerUp(new PointerEventData());
        Assert.False(scene.gameObject.activeSelf);
        var father = Show<FatherUI_UICtrl>(UIPrefab.FatherUI);
        // The HideTeachingRocker event closes FatherUI.
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_HideTeachingRocker);
        Assert.True(father == null);
    }

    [Fact]
    public void AdMgrInitsTheSdkAndPlaysARewardedVideo()
    {
        AdMgr ad = UnitySingleton<AdMgr>.Instance;
        // AdMgr hands its listener to the ATRewardedVideo singleton.
        Assert.Same(Get(ad, "aDLister"), Get(ATRewardedVideo.Instance, "listener"));
        int over = 0;
        // The success callback runs once, before ShowRewardVideo returns, and the error callback
        // does not run.
        ad.ShowRewardVideo(() => over++, () => over += 100);
        Assert.Equal(1, over);
        Assert.True(ATRewardedVideo.Instance.hasAdReady((string)Get(ad, "VideoPlacementId")));
    }

    [Fact]
    public void AdLoadFailureReachesErrAndGrantsNothing()
    {
        // With fills turned off, loads fail. The finally block restores this static setting so it
        // does not carry into later tests.
        ATRewardedVideo.FillRequests = false;
        try
        {
            Data.CurrSecRevenue = 1;
            var v = Show<AddGoldUI_UICtrl>(UIPrefab.AddGoldUI);
            // A failed ad leaves the view open and grants no gold.
            Click(v, "Btn_TenGetReward");
            Assert.True(v != null);
            bool over = false, err = false;
            UnitySingleton<AdMgr>.Instance.ShowRewardVideo(() => over = true, () => err = true);
            Assert.True(err);
            Assert.False(over);
            Assert.Equal(0d, Data.Money);
        }
        finally
        {
            ATRewardedVideo.FillRequests = true;
        }
    }

    [Fact]
    public void EffectShowsThenPoolsAndIsReused()
    {
        EffectMgr eff = UnitySingleton<EffectMgr>.Instance;
        var pool = (Dictionary<string, Queue<GameObject>>)Get(eff, "effDic");
        eff.ShowEffToUI("effects_3", new Vector3(0, 0, 0), 1f);
        // An effect that is still showing is not in the pool yet.
        Assert.Empty(pool);
        EngineLoop.Run(1.1f);
        // After its one-second life, the effect object is deactivated and queued under its name.
        GameObject obj = pool["effects_3"].Peek();
        Assert.False(obj.activeSelf);
        // The next show takes that same object from the queue, reactivates it and moves it to the
        // new position.
        eff.ShowEffToUI("effects_3", new Vector3(4, 5, 6), 1f);
        Assert.Empty(pool["effects_3"]);
        Assert.True(obj.activeSelf);
        Assert.Equal(new Vector3(4, 5, 6), obj.transform.position);
    }
}
