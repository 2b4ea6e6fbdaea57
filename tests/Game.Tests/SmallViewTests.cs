/*
 * These tests cover the small views and the pooled items. A pooled item closes by deactivating,
 * not by being destroyed, so the next ShowUIView of the same name returns the same instance. Timed
 * items are checked just before and just after their time by running EngineLoop for set numbers of
 * seconds. Views that need fields a prefab would supply get them assigned by hand before the first
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The small views and the pooled items.</summary>
public class SmallViewTests : EngineTest
{
    static UI_manager UI { get { return UnitySingleton<UI_manager>.Instance; } }

    static string Text(Component view, string name)
    {
        return Find(view.transform, name).GetComponent<Text>().text;
    }

    [Fact]
    public void ItemTask_ShowsCurrentOverMax()
    {
        Item_Task_UICtrl task = Show<Item_Task_UICtrl>(UIPrefab.Item_Task);
        // The task text is the current count over questReqCount: 3/5.
        task.SetData(new quest { id = "q1", questReqCount = 5 });
        task.UpdateData(3);
        Assert.Equal("3/5", Text(task, "Txt_TaskValue"));
    }

    [Fact]
    public void EventBuff_CountsDownThenClosesToThePool()
    {
        Item_EventBuff_UICtrl buff = Show<Item_EventBuff_UICtrl>(UIPrefab.Item_EventBuff);
        // The buff lasts 2 seconds. Half a second in, the text still reads 00:02.
        BuffData data = new BuffData { SurplusTime = 2, TotalTime = 2 };
        buff.SetBuffData(data);
        EngineLoop.Run(0.5f);
        Assert.Equal("00:02", Text(buff, "Txt_BuffOutTime"));
        Assert.True(buff.gameObject.activeSelf);
        // By 2.1 seconds the remaining time has reached 0.
        EngineLoop.Run(1.6f);
        Assert.Equal(0f, data.SurplusTime);
        // The item stays active until 4.9 seconds and is pooled by 5.3 seconds, about three
        // seconds after the countdown ends.
        EngineLoop.Run(2.8f);
        Assert.True(buff.gameObject.activeSelf);
        EngineLoop.Run(0.4f);
        Assert.False(buff.gameObject.activeSelf);
        Assert.Same(buff, UI.ShowUIView(UIPrefab.Item_EventBuff));
    }

    [Fact]
    public void BuffBtn_ShowsItsBoosts_AndRowsTheirTimeLeft()
    {
        // Two of the three buffs are named Speed, so the button shows "2" and shows Img_GetBase.
        Data.buffDatas.Add(new BuffData { BuffName = "Speed" });
        Data.buffDatas.Add(new BuffData { BuffName = "Gold" });
        Data.buffDatas.Add(new BuffData { BuffName = "Speed" });
        Item_BuffBtn_UICtrl btn = UI.ShowUIView<Item_BuffBtn_UICtrl>(UIPrefab.Item_BuffBtn);
        btn.SetData("Speed");
        Assert.Equal("2", Text(btn, "Txt_CanGet"));
        Assert.True(Find(btn.transform, "Img_GetBase").gameObject.activeSelf);

        // The row's Text and Image are assigned by hand. 90 of 180 seconds displays as 01:30 with
        // a 0.5 fill.
        Item_Buff_UICtrl row = new GameObject("row").AddComponent<Item_Buff_UICtrl>();
        row.Txt_Time = new GameObject("time").AddComponent<Text>();
        row.Img_Progress = new GameObject("bar").AddComponent<Image>();
        row.SetData(new BuffData { SurplusTime = 90, TotalTime = 180 });
        EngineLoop.Frame();
        Assert.Equal("01:30", row.Txt_Time.text);
        Assert.Equal(0.5f, row.Img_Progress.fillAmount);
    }

    [Fact]
    public void Expressions_FollowTheTargetUntilReset_BackPools()
    {
        // The UI camera is set before the face view opens.
        UI.UICamera = new GameObject("UICamera").AddComponent<Camera>();
        Transform role = new GameObject("role").transform;
        role.position = new Vector3(1, 2, 3);
        Item_Expressions_UICtrl face = Show<Item_Expressions_UICtrl>(UIPrefab.Item_Expressions);
        // After each frame the face sits at the target's position.
        face.SetTarget(role);
        EngineLoop.Frame();
        Assert.Equal(new Vector3(1, 2, 3), face.transform.position);
        // After OnReset, moving the target no longer moves the face.
        face.OnReset();
        role.position = new Vector3(5, 5, 5);
        EngineLoop.Frame();
        Assert.Equal(new Vector3(1, 2, 3), face.transform.position);
        // Back returns the face to the pool, so the next show reuses it.
        Call(face, "Back");
        Assert.Same(face, UI.ShowUIView(UIPrefab.Item_Expressions));
    }

    [Theory]
    [InlineData("Item_Tips", 2f)]
    [InlineData("Item_AddGold", 3f)]
    [InlineData("Item_AddGetGold", 3f)]
    [InlineData("Item_CompleteTask", 2.2f)]
    [InlineData("Item_InsertEvent", 2.1f)]
    [InlineData("UIEff_Buff", 1.2f)]
    [InlineData("UIEff_Star", 0.2f)]
    public void PooledItems_CloseAfterTheirTime_AndAreShownAgain(string name, float seconds)
    {
        // Each item closes between its time minus 0.1 and plus 0.1 seconds. A second pass checks
        // that the reused instance times out the same way, and Close ends each pass because the
        // final ShowUIView reopened the item.
        for (int show = 0; show < 2; show++)
        {
            UI_ctrl item = UI.ShowUIView(name);
            EngineLoop.Run(seconds - 0.1f);
            Assert.True(item.gameObject.activeSelf);
            EngineLoop.Run(0.2f);
            Assert.False(item.gameObject.activeSelf);
            Assert.Same(item, UI.ShowUIView(name));
            item.Close();
        }
    }

    [Fact]
    public void Progress_FillsForItsTimeThenPools()
    {
        Item_Progress_UICtrl bar = UI.ShowUIView<Item_Progress_UICtrl>(UIPrefab.Item_Progress);
        // SetProgress(1) fills the bar over one second, reaching half at 0.5 seconds, and the bar
        // is pooled soon after it is full.
        bar.SetProgress(1);
        EngineLoop.Run(0.5f);
        Assert.Equal(0.5f, Find(bar.transform, "Img_Progress").GetComponent<Image>().fillAmount, 2);
        EngineLoop.Run(0.6f);
        Assert.False(bar.gameObject.activeSelf);
        Assert.Same(bar, UI.ShowUIView(UIPrefab.Item_Progress));
    }

    [Fact]
    public void BoxReward_FliesToTheGoldIcon_ClosesAndUpdatesGold()
    {
        MainUI_UICtrl main = Show<MainUI_UICtrl>(UIPrefab.MainUI);
        main.IcoTransform.position = new Vector3(100, 200, 0);
        Listen(UIEventConst.UIEvent_UpdateGoldView);
        for (int show = 1; show <= 2; show++)
        {
            Item_BoxReward_UICtrl reward = UI.ShowUIView<Item_BoxReward_UICtrl>(UIPrefab.Item_BoxReward);
            Transform icon = Find(reward.transform, "Img_RewardIco");
            // For 0.9 seconds the icon stays at its local origin and no new gold update is
            // emitted.
            EngineLoop.Run(0.9f);
            Assert.Equal(show - 1, events.Count);
            Assert.Equal(new Vector3(0, 0, 0), icon.localPosition);
            // By 1.7 seconds the icon has reached the gold icon's world position, the item is
            // hidden, and one gold update has been emitted per show.
            EngineLoop.Run(0.8f);
            Assert.Equal(new Vector3(100, 200, 0), icon.position);
            Assert.False(reward.gameObject.activeSelf);
            Assert.Equal(show, events.Count);
        }
    }

    [Fact]
    public void SelectItem_ClickRunsItsEvent_DelRefreshes()
    {
        Item_SelectItem_UICtrl item = Show<Item_SelectItem_UICtrl>(UIPrefab.Item_SelectItem);
        Data.Money = 80;
        // A cost of 50 against 80 money makes canDo true. The click emits AddMan with the item
        // data as udata.
        item.SetData(new SelectItemData { EventKey = UIEventConst.UIEvent_AddMan, IsCost = true, itemPro = new itemPro { buildPay = 50 } });
        Assert.Equal("50", Text(item, "Txt_SelectGold"));
        Assert.True((bool)Get(item, "canDo"));
        Listen(UIEventConst.UIEvent_AddMan);
        Click(item, "Btn_SelectItem");
        Assert.Equal(new[] { "UIEvent_AddMan:SelectItemData" }, events);

        // Del reads CurrProgress / MaxProgress = 1/4 = 0.25 as the fill and starCount as the star
        // text. With 40 money against the cost of 50, canDo becomes false.
        Set(item, "CurrProgress", 1);
        Set(item, "MaxProgress", 4);
        Set(item, "starCount", 2);
        Data.Money = 40;
        item.StartCoroutine(item.Del());
        EngineLoop.Frame();
        Assert.Equal(0.25f, Find(item.transform, "Img_StarProgress").GetComponent<Image>().fillAmount);
        Assert.Equal("2", Text(item, "Txt_Star"));
        Assert.False((bool)Get(item, "canDo"));
    }

    [Fact]
    public void VideoUI_ButtonsEndTheVideo_GetAfterItsWait()
    {
        VideoUI_UICtrl video = Show<VideoUI_UICtrl>(UIPrefab.VideoUI);
        // Btn_Drone closes the video at once.
        Click(video, "Btn_Drone");
        Assert.True(video == null);
        VideoUI_UICtrl get = Show<VideoUI_UICtrl>(UIPrefab.VideoUI);
        // Btn_Get closes the view only after a wait that ends between 4.2 and 4.4 seconds.
        Click(get, "Btn_Get");
        EngineLoop.Run(4.2f);
        Assert.False(get == null);
        EngineLoop.Run(0.2f);
        Assert.True(get == null);
    }

    [Fact]
    public void TeachingUI_ClosesAfterItsWait_FreeViewLeaveCloses()
    {
        TeachingUI_UICtrl teaching = Show<TeachingUI_UICtrl>(UIPrefab.TeachingUI);
        // The teaching view closes between 0.6 and 0.8 seconds after the click.
        Click(teaching, "button");
        EngineLoop.Run(0.6f);
        Assert.False(teaching == null);
        EngineLoop.Run(0.2f);
        Assert.True(teaching == null);

        FreeViewUI_UICtrl free = Show<FreeViewUI_UICtrl>(UIPrefab.FreeViewUI);
        // Leaving closes the free view, and no view stays open.
        Click(free, "Btn_LeaveClass");
        Assert.True(free == null);
        Assert.Empty(UI.GetOpenViews());
    }
}
