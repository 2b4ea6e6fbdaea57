/*
 * These tests cover the special and floor event popups, the boss fight, the turntable, the skin
 * shop, and MainUI's auto-click and task list. Views are opened through EngineTest.Show, which
 * runs one frame so each view's start has wired its buttons before the test clicks them. A closed
 * view is destroyed, and Unity's overloaded == then reports it as null, which is how closing is
 * asserted. Private fields are read and written by reflection through Get and Set.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EventBossShopTests : EngineTest
{
    static MainUI_UICtrl OpenMain()
    {
        return Show<MainUI_UICtrl>(UIPrefab.MainUI);
    }

    static T Open<T>() where T : UI_ctrl
    {
        // Single throws unless exactly one open view has type T.
        return UnitySingleton<UI_manager>.Instance.GetOpenViews().OfType<T>().Single();
    }

    // MainUI.TestShowEvent / TestShowFloorEvent open SpecialEventUI with a special (eventType 1) or
    // floor (eventType 2) event; each get grants its reward (xbtn2RewX through the ad) and closes.
    [Theory]
    [InlineData(false, "Btn_GetReward", false)]
    [InlineData(true, "Btn_AdGetReward", true)]
    public void EventGetGrantsRewardAndCloses(bool floor, string button, bool ad)
    {
        // Listening starts before MainUI opens, so the only event recorded is the one the popup
        // emits.
        Listen(UIEventConst.UIEvent_SpecialLeaveQueue);
        MainUI_UICtrl main = OpenMain();
        if (floor) main.TestShowFloorEvent(); else main.TestShowEvent();
        // A frame lets the newly opened SpecialEventUI start.
        EngineLoop.Frame();
        SpecialEventUI_UICtrl ui = Open<SpecialEventUI_UICtrl>();
        gameEvent data = (gameEvent)Get(ui, "CurrData");
        Assert.Equal(floor ? 2 : 1, data.eventType);
        Click(ui, button);
        // Money is eventRewCount, or eventRewCount × btn2RewX when the reward is taken through the
        // ad button.
        Assert.Equal(data.eventRewCount * (ad ? data.btn2RewX : 1), Data.Money);
        // The grant also refreshes MainUI's gold text to the new money value.
        Assert.Equal(Data.Money.ToString(), Find(main.transform, "Txt_Gold").GetComponent<Text>().text);
        Assert.True(ui == null);
        Assert.Equal(new[] { UIEventConst.UIEvent_SpecialLeaveQueue }, events);
    }

    [Fact]
    public void EventCloseClosesWithoutReward()
    {
        OpenMain().TestShowEvent();
        EngineLoop.Frame();
        SpecialEventUI_UICtrl ui = Open<SpecialEventUI_UICtrl>();
        // Btn_Close destroys the view and grants nothing.
        Click(ui, "Btn_Close");
        Assert.True(ui == null);
        Assert.Equal(0, Data.Money);
    }

    // Close makes no boss; Fight makes the boss and shows MainUI's attack bar. Each bar filled by
    // holding the attack button takes one hp off the boss; at 0 the boss goes and the bar hides.
    [Fact]
    public void FightMakesTheBossAndFullAttackBarsBeatIt()
    {
        Program.BuildScene();
        MainUI_UICtrl main = OpenMain();
        // Closing the boss popup leaves Data.boss null. Fight then creates the boss data, and
        // after one frame exactly one BossAi exists.
        Click(Show<ShowBossUI_UICtrl>(UIPrefab.ShowBossUI), "Btn_Close");
        Assert.Null(Data.boss);
        Click(Show<ShowBossUI_UICtrl>(UIPrefab.ShowBossUI), "Btn_Fight");
        EngineLoop.Frame();
        BossAi boss = Assert.Single(Object.FindObjectsOfType<BossAi>());
        GameObject button = Find(main.transform, "Btn_Attack").gameObject;
        Lister attack = button.GetComponent<Lister>();
        int hp = Data.boss.Hp;
        // While the button is held, 50 frames leave hp unchanged and the 51st fills the bar and
        // takes one hp.
        attack.OnPointerDown(null);
        EngineLoop.Frames(50);
        Assert.Equal(hp, Data.boss.Hp);
        EngineLoop.Frame();
        Assert.Equal(hp - 1, Data.boss.Hp);
        // After release, the bar stops, so 60 frames take no hp.
        attack.OnPointerUp(null);
        EngineLoop.Frames(60);
        Assert.Equal(hp - 1, Data.boss.Hp);
        attack.OnPointerDown(null);
        // Holding again takes one hp every 51 frames, down to 0.
        for (int left = hp - 2; left >= 0; left--)
        {
            EngineLoop.Frames(51);
            Assert.Equal(left, Data.boss.Hp);
        }
        // At 0 hp the BossAi object is destroyed and the attack button is deactivated.
        Assert.True(boss == null);
        Assert.False(button.activeSelf);
    }

    [Fact]
    public void TurntableRollGrantsSlotAndCloseEmits()
    {
        Listen(UIEventConst.UIEvent_CheckShowCanGet);
        TurntableUI_UICtrl ui = UnitySingleton<UI_manager>.Instance.ShowUIView<TurntableUI_UICtrl>(UIPrefab.TurntableUI);
        // The two slots are parented under Img_Turntable before the first frame, so the view's
        // start finds them and fills in their names.
        List<TurntableItem> slots = new List<TurntableItem>();
        for (int i = 0; i < 2; i++)
        {
            TurntableItem slot = new GameObject("Slot" + i).AddComponent<TurntableItem>();
            slot.transform.SetParent(Find(ui.transform, "Img_Turntable"), false);
            slot.ItemName = new GameObject().AddComponent<Text>();
            slot.ItemValue = new GameObject().AddComponent<Text>();
            slots.Add(slot);
        }
        EngineLoop.Frame();
        Assert.Equal(new[] { "皮肤2碎片", "皮肤3碎片" }, slots.Select(s => s.ItemName.text));
        Click(ui, "Btn_Roll");
        // The roll grants nothing within its first second, and grants exactly one fragment by 2.5
        // seconds.
        EngineLoop.Run(1);
        Assert.Empty(Data.CurrFragmentsSkinDic);
        EngineLoop.Run(1.5f);
        Assert.Equal(1, Data.CurrFragmentsSkinDic.Values.Sum());
        // Only one slot shows a nonzero value, and that value is "1".
        Assert.Equal(new[] { "1" }, slots.Select(s => s.ItemValue.text).Where(t => t != "0"));
        Click(ui, "Btn_Close");
        Assert.True(ui == null);
        // Closing emits CheckShowCanGet exactly once.
        Assert.Equal(new[] { UIEventConst.UIEvent_CheckShowCanGet }, events);
    }

    [Fact]
    public void SkinShopArrowsMoveThroughList()
    {
        SkinShopUI_UICtrl ui = Show<SkinShopUI_UICtrl>(UIPrefab.SkinShopUI);
        ScrollRect list = Find(ui.transform, "SV_SkinLst").GetComponent<ScrollRect>();
        // Left at index 0 stays at 0.
        Click(ui, "Btn_Left");
        Assert.Equal(0, Get(ui, "CurrIndex"));
        Click(ui, "Btn_Right");
        // With three skins, index 1 maps to a scroll position of 1/2 = 0.5.
        Assert.Equal(0.5f, list.horizontalNormalizedPosition);
        Click(ui, "Btn_Right");
        // The third Right press is clamped at the last index, 2.
        Click(ui, "Btn_Right");
        Assert.Equal(2, Get(ui, "CurrIndex"));
        Click(ui, "Btn_Left");
        Assert.Equal(1, Get(ui, "CurrIndex"));
        Assert.True(ui != null);
    }

    [Fact]
    public void SkinEntryRefreshesBuyAndDressState()
    {
        // Skin 2 is owned before the view opens, so item 1 (skin 2) is unlocked with its Dress
        // button shown, while item 0 stays locked.
        Data.CurrSkinDic[2] = new DSkinData();
        SkinShopUI_UICtrl ui = Show<SkinShopUI_UICtrl>(UIPrefab.SkinShopUI);
        List<Item_Skin_UICtrl> items = (List<Item_Skin_UICtrl>)Get(ui, "_itemList");
        Assert.Equal(3, items.Count);
        Item_Skin_UICtrl skin = items[1];
        Assert.True(Find(items[0].transform, "Img_Lock").gameObject.activeSelf);
        Assert.False(Find(skin.transform, "Img_Lock").gameObject.activeSelf);
        Assert.True(Find(skin.transform, "Btn_Dress").gameObject.activeSelf);
        // Making skin 2 current and refreshing swaps the Dress button for the Dressing text.
        Data.CurrSkin = 2;
        skin.OnUpdataChangeSkinState();
        Assert.True(Find(skin.transform, "Txt_Dressing").gameObject.activeSelf);
        Assert.False(Find(skin.transform, "Btn_Dress").gameObject.activeSelf);
        Assert.Empty(UnitySingleton<UI_manager>.Instance.GetOpenViews().OfType<UIEff_Star_UICtrl>());
    }

    [Fact]
    public void CancelStopsAutoClick()
    {
        MainUI_UICtrl main = OpenMain();
        Assert.Same(main, UnitySingleton<UI_manager>.Instance.currGoldView);
        // The auto-click state is set by reflection. Pressing Btn_Cancel's Lister clears both the
        // flag and the counter.
        Set(main, "isAutoClick", true);
        Set(main, "CurrAutoClick", 3f);
        Find(main.transform, "Btn_Cancel").GetComponent<Lister>().OnPointerDown(null);
        Assert.False((bool)Get(main, "isAutoClick"));
        Assert.Equal(0f, Get(main, "CurrAutoClick"));
    }

    [Fact]
    public void ErrotTaskDropsTask()
    {
        MainUI_UICtrl main = OpenMain();
        Dictionary<string, Item_Task_UICtrl> tasks = (Dictionary<string, Item_Task_UICtrl>)Get(main, "TaskDic");
        tasks["q1"] = null;
        tasks["q2"] = null;
        // ErrotTask removes the given key. An unknown key is ignored.
        main.ErrotTask("q1");
        main.ErrotTask("none");
        Assert.Equal(new[] { "q2" }, tasks.Keys);
    }
}
