/*
 * These tests cover the game's startup flow, the add-gold timer, the loading bar, the event bus,
 * preferences, byte helpers and save-data readers. They drive the game through Program commands
 * and EngineLoop frames, then read state from the UnitySingleton instances. EngineTest resets the
 * engine before and after each test, so every test starts with no open views, zero money and a
 * fresh save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CoreTests : EngineTest
{
    [Fact]
    public void StartRunsTheLoadingBarThenOpensTheMainUI()
    {
        // The built scene opens no view of its own. After five frames nothing is open until
        // Btn_Begin is clicked.
        Program.BuildScene();
        Program.Command("frames 5");
        Assert.Empty(UnitySingleton<UI_manager>.Instance.GetOpenViews());
        Program.Command("click Btn_Begin");
        // Sixty frames let the loading bar finish, which leaves MainUI as the only open view.
        Program.Command("frames 60");
        UI_ctrl main = Assert.Single(UnitySingleton<UI_manager>.Instance.GetOpenViews());
        Assert.IsType<MainUI_UICtrl>(main);
        // MainUI is also registered as currGoldView, the view that gold changes are shown on.
        Assert.Same(main, UnitySingleton<UI_manager>.Instance.currGoldView);
        Assert.StartsWith("MainUI", Program.Command("show"));
        // A fresh save counts as new and starts with 0 money.
        Assert.True(UnitySingleton<ConfigMgr>.Instance.isNew);
        Assert.Equal(0, Data.Money);
        Assert.Equal(new Vector3(10, 5, 10), UnitySingleton<UI_manager>.Instance.GetFreeBox(1)[2]);
        // OffGold must be set before the offline reward view opens. Btn_Cancel then grants it once
        // (5, not the tenfold amount) and closes, leaving MainUI as the single open view.
        UnitySingleton<Assetsmgr>.Instance.OffGold = 5;
        UnitySingleton<UI_manager>.Instance.ShowUIView(UIPrefab.OfflineRawardUI);
        Program.Command("frames 1");
        Program.Command("click Btn_Cancel");
        Assert.Equal(5, Data.Money);
        Assert.Same(main, Assert.Single(UnitySingleton<UI_manager>.Instance.GetOpenViews()));
    }

    [Fact]
    public void AddGoldTimerCountsDownEachSecondThenEnds()
    {
        UI_manager ui = UnitySingleton<UI_manager>.Instance;
        // One frame first lets UI_manager start before the timer value is set.
        EngineLoop.Frame();
        Data.CurrAddGoldTime = 3;
        Listen(UIEventConst.UIEvent_AddGoldUpdate, UIEventConst.UIEvent_AddGoldOver);
        // 2.5 seconds holds two whole ticks, so the timer goes 3 → 2 → 1.
        EngineLoop.Run(2.5f);
        Assert.Equal(1, ui.GetAddGoldTime());
        // Two more seconds reach 0 and end the timer. Update events carry the remaining seconds as
        // udata ("name:udata"), while Over carries none, so it is recorded by name alone.
        EngineLoop.Run(2f);
        Assert.Equal(new[] { "UIEvent_AddGoldUpdate:2", "UIEvent_AddGoldUpdate:1", "UIEvent_AddGoldUpdate:0", "UIEvent_AddGoldOver" }, events);
        Assert.Equal(0, ui.GetAddGoldTime());
    }

    [Fact]
    public void LoadingGoesOnlyUntilSetOverAndVersionOpensTheStore()
    {
        Program.BuildScene();
        EngineLoop.Frame();
        LoadingUI_UICtrl loading = UnitySingleton<LoadingUI_UICtrl>.Instance;
        loading.Go();
        // Ten frames give 0.2, which is 0.02 per frame, and the text shows the same value as a
        // percentage.
        EngineLoop.Frames(10);
        Assert.Equal(0.2f, loading.Slider_Progress.value, 3);
        Assert.Equal("20%", loading.Txt_Progress.text);
        // After SetOver(true), ten more frames leave the bar at 0.2.
        loading.SetOver(true);
        EngineLoop.Frames(10);
        Assert.Equal(0.2f, loading.Slider_Progress.value, 3);

        // The view, its button and Android_url are set up by hand before the first frame, so its
        // start can wire the click to that url.
        VersionUI_UICtrl version = new GameObject("VersionUI").AddComponent<VersionUI_UICtrl>();
        version.Btn_Updates = new GameObject("Btn_Updates").AddComponent<Button>();
        version.Android_url = "https://store.example/app";
        EngineLoop.Frame();
        StringWriter output = new StringWriter();
        // Console output is captured to read the OpenURL line. The finally block restores the
        // console even if the click throws.
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try { version.Btn_Updates.onClick.Invoke(); } finally { Console.SetOut(console); }
        Assert.Contains("OpenURL https://store.example/app", output.ToString());
    }

    [Fact]
    public void EmitReachesEveryHandlerOfTheNameAndNoOther()
    {
        EventMgr bus = UnitySingleton<EventMgr>.Instance;
        List<string> seen = new List<string>();
        // The handler is kept in a variable so that the same delegate instance can be passed to
        // RemoveListener.
        EventMgr.event_handler first = (n, d) => seen.Add("first " + d);
        bus.AddListener("A", first);
        bus.AddListener("A", (n, d) => seen.Add("second " + d));
        bus.AddListener("B", (n, d) => seen.Add("B"));
        bus.Emit("A", 1);
        bus.RemoveListener("A", first);
        bus.Emit("A", 2);
        // "C" has no listeners and adds nothing. The expected list shows that handlers run in the
        // order they were added and that removal drops only "first".
        bus.Emit("C");
        Assert.Equal(new[] { "first 1", "second 1", "second 2" }, seen);
    }

    [Fact]
    public void PreferencesKeepValuesAndGiveDefaults()
    {
        PlayerPrefsMgr.SetString("s", "v");
        PlayerPrefsMgr.SetInt("i", 7);
        PlayerPrefsMgr.SetFloat("f", 1.5f);
        // saveData writes through the same store that PlayerPrefsMgr.GetString reads.
        UnitySingleton<GameData>.Instance.saveData("save", "data");
        Assert.Equal("v", PlayerPrefsMgr.GetString("s"));
        Assert.Equal(7, PlayerPrefsMgr.GetInt("i"));
        Assert.Equal(1.5f, PlayerPrefsMgr.GetFloat("f"));
        Assert.Equal("data", PlayerPrefsMgr.GetString("save"));
        // A missing key yields -1 for ints and floats unless a default is passed, as with 4.
        Assert.Equal(-1, PlayerPrefsMgr.GetInt("none"));
        Assert.Equal(4, PlayerPrefsMgr.GetInt("none", 4));
        Assert.Equal(-1f, PlayerPrefsMgr.GetFloat("none"));
    }

    [Fact]
    public void BytesAreCopiedEncodedAndReadLittleEndian()
    {
        byte[] to = new byte[5];
        // Two bytes from source index 1 (8, 7) land at destination index 1. The other entries stay
        // 0.
        DataUtils.CopyBytes(to, 1, new byte[] { 9, 8, 7 }, 1, 2);
        Assert.Equal(new byte[] { 0, 8, 7, 0, 0 }, to);
        Assert.Equal(new byte[] { 0x41, 0x42 }, DataUtils.StringToBytes("AB"));
        // The single character encodes to its three-byte UTF-8 form.
        Assert.Equal(new byte[] { 0xE4, 0xB8, 0xAD }, DataUtils.StringToUTFBytes("中"));
        // The bytes are written at indexes 3 and 4. The little-endian read gives 0x34 + (0x12 <<
        // 8) = 0x1234.
        data_viewer.write_bytes(to, 3, new byte[] { 0x34, 0x12 });
        Assert.Equal(0x1234, data_viewer.read_ushort_le(to, 3));
        // From index 4, a 5-byte array has room for one byte only: the write throws
        // ArgumentException and the read throws IndexOutOfRangeException.
        Assert.Throws<ArgumentException>(() => data_viewer.write_bytes(to, 4, new byte[] { 1, 2 }));
        Assert.Throws<IndexOutOfRangeException>(() => data_viewer.read_ushort_le(to, 4));
    }

    [Fact]
    public void SaveStateReadsTheCurrentMapAndItsRooms()
    {
        GData data = Data;
        data.Money = 12;
        DMap map = data.getCurMap();
        map.studentMaxCount = 10;
        map.studentSpecialMaxCount = 2;
        map.studentCount = 3;
        DItem desk = new DItem();
        DClassRoom room = new DClassRoom { buildItemList = new Dictionary<string, DItem> { { "desk", desk } }, buildingItemList = new Dictionary<string, DBuild> { { "u1", new DBuild() } } };
        map.roomList.Add(1, room);
        // A second call on the same key replaces the value, so the stored gold is 8, not 13.
        room.SetOrAddExtraGold("desk", 5);
        room.SetOrAddExtraGold("desk", 8);
        room.delteBuilding("u1");
        // Deleting a key that is not there does not throw.
        room.delteBuilding("none");
        UnitySingleton<Assetsmgr>.Instance.OffGold = 30;

        Assert.Equal(12, data.GetCurrMoney());
        // The maximum adds the special slots: 10 + 2 = 12.
        Assert.Equal(12, map.GetStudentMax());
        Assert.Equal(3, map.GetStudentCount());
        Assert.Same(map.buildingNameList, map.getBuildingNameList());
        Assert.Same(room, map.getRoomList()[1]);
        Assert.Equal(8.0, ((Dictionary<string, double>)Get(room, "ExtraGoldDic"))["desk"]);
        Assert.Same(desk, room.getBuildList()["desk"]);
        Assert.Empty(room.getBuildingList());
        // QuestMgr's private CheckBuild finds the desk through the map's rooms.
        Assert.Same(desk, Call(UnitySingleton<QuestMgr>.Instance, "CheckBuild", "desk", map));
        Assert.Null(map.getBuild("none"));
        Assert.Equal(30, UnitySingleton<Assetsmgr>.Instance.GetOffLineGold());
        // getCurMap indexes the maps by CurMapLayer. A fresh save has only layer 0, so layer 1
        // throws.
        data.CurMapLayer = 1;
        Assert.Throws<IndexOutOfRangeException>(() => data.getCurMap());
    }
}
