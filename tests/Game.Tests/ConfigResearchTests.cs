/*
 * Checks ConfigMgr's project rows against the shipped data, the research window's list with its
 * upgrade and close buttons, and how CsvReaderByString splits rows and columns. Window tests open
 * ResearchUI through Show and fill it with SetData(null). They then press buttons by name with
 * Click and read labels through the Text component under a named child.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ConfigResearchTests : EngineTest
{
    static ConfigMgr Config { get { return UnitySingleton<ConfigMgr>.Instance; } }

    /// <summary>
    /// Returns the window's private item list, one item per research row of the current floor.
    /// </summary>
    static List<Item_Research_UICtrl> OpenResearch(out ResearchUI_UICtrl ui)
    {
        ui = Show<ResearchUI_UICtrl>(UIPrefab.ResearchUI);
        ui.SetData(null);
        return (List<Item_Research_UICtrl>)Get(ui, "_itemList");
    }

    static string TextOf(Component view, string name)
    {
        return Find(view.transform, name).GetComponent<Text>().text;
    }

    [Fact]
    public void GetProjectProDataReturnsTheShippedRow()
    {
        projectPro row = Config.GetProjectProData("1002");
        Assert.Equal(1, row.floorID);
        Assert.Equal(2, row.payID);
        Assert.Equal(1.0, row.goldX);
        Assert.Equal(2, row.maxLevel);
    }

    [Fact]
    public void GetProjectProDataThrowsForAnUnknownKey()
    {
        Assert.Throws<KeyNotFoundException>(() => Config.GetProjectProData("9999"));
    }

    [Fact]
    public void SetDataListsTheCurrentFloorsRowsUnderContentAndCloseCloses()
    {
        ResearchUI_UICtrl ui;
        List<Item_Research_UICtrl> items = OpenResearch(out ui);
        Assert.Equal(2, items.Count);
        Assert.Same(Find(ui.transform, "Content"), items[1].transform.parent);
        Assert.Equal("教学研究", TextOf(items[0], "Txt_Name"));
        Assert.Equal("招生研究", TextOf(items[1], "Txt_Name"));
        Assert.Equal("Lv.0", TextOf(items[1], "Txt_Level"));
        Assert.Equal("200", TextOf(items[1], "Txt_UpGold"));
        Assert.Equal(0, Data.CommonResearchDic[2].Level);
        Click(ui, "Btn_Close");
        Assert.True(ui == null && items[0] == null);
    }

    [Fact]
    public void UpgradePaysTheCostAndRaisesTheLevel()
    {
        ResearchUI_UICtrl ui;
        Item_Research_UICtrl item = OpenResearch(out ui)[0];
        Listen(UIEventConst.UIEvent_UpdateGoldView);
        Data.Money = 150;
        Click(item, "Btn_UpLevel");
        // The first level costs 100 gold, so 150 falls to 50, and the label for the next cost
        // shows 300.
        Assert.Equal(50, Data.Money);
        Assert.Equal(1, Data.CommonResearchDic[1].Level);
        Assert.Equal("Lv.1", TextOf(item, "Txt_Level"));
        Assert.Equal("0.5", TextOf(item, "Txt_Value"));
        Assert.Equal("300", TextOf(item, "Txt_UpGold"));
        Assert.Equal(new[] { UIEventConst.UIEvent_UpdateGoldView }, events);
    }

    [Fact]
    public void UpgradeIsRefusedWhenTheGoldIsShort()
    {
        ResearchUI_UICtrl ui;
        Item_Research_UICtrl item = OpenResearch(out ui)[0];
        // 99 is one short of the 100 needed, so the money, the level and the label all stay
        // unchanged.
        Data.Money = 99;
        Click(item, "Btn_UpLevel");
        Assert.Equal(99, Data.Money);
        Assert.Equal(0, Data.CommonResearchDic[1].Level);
        Assert.Equal("Lv.0", TextOf(item, "Txt_Level"));
    }

    [Fact]
    public void CsvReaderReadsRowsByLineAndColumnsByComma()
    {
        CsvReaderByString csv = new CsvReaderByString("id,name\r\n1,a\r\n2,b\n");
        // The header counts as a row, and both \r\n and \n end a row, while the trailing \n adds
        // no empty row, giving 3 rows; row 1 splits to "1" and "a".
        Assert.Equal(3, csv.RowCount);
        Assert.Equal(new ArrayList { "1", "a" }, ((ArrayList)Get(csv, "rowAL"))[1]);
    }
}
