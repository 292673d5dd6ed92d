using System.Collections.Generic;
using LitJson;
using UnityEngine;
using Xunit;

public class CoreTests : TestScene
{
    [Fact]
    public void StatisticsRecordSaveReadBackKeepThreeNewestDatesAndClear()
    {
        GameObject player = Make("player");
        player.tag = "Player";
        player.AddComponent<Character>().level = 7;
        UserData.instance.guid = 20000001;
        UserData.instance.vipLevel = 2;
        UDStatistics2 stats = UDStatistics2.instance;
        stats.ClearData();

        stats.AddRecord(GlobalDef.UIState.UI_NORMAL, 5, GlobalDef.ItemType.ITEM_DIAMOND, true, 10);
        stats.AddRecord(GlobalDef.UIState.UI_NORMAL, 6, GlobalDef.ItemType.ITEM_GOLD, false, 20);
        stats.AddRecord(GlobalDef.UIState.UI_NORMAL, 7, GlobalDef.ItemType.ITEM_TEAM_EXP, false, 30);
        stats.AddRecord(GlobalDef.UIState.UI_NORMAL, 8, GlobalDef.ItemType.ITEM_GOLD, true, 0);
        stats.AddRecord(GlobalDef.UIState.UI_NORMAL, 9, GlobalDef.ItemType.ITEM_GOLD, true, -5);

        string json = stats.GetJsonString();
        Assert.Equal(json, PlayerPrefs.GetString("PRO_UDSTATISTICS2"));
        JSONClass data = JSONNode.Parse(json).AsObject;
        Assert.Equal(new[] { "diamondIncome", "goldExpense", "expIncome" }, new[] { data.key(0), data.key(1), data.key(2) });
        Assert.Equal(3, data.Count);
        string today = GlobalFunc.GetMyDate().ToString();
        JSONNode record = data["diamondIncome"][today][0];
        Assert.Equal(1, data["diamondIncome"][today].Count);
        Assert.Equal("11001|20000001|7|2|0|5|10", string.Join("|", (string)record["channel"], (string)record["uid"],
            (string)record["level"], (string)record["vip"], (string)record["module"], (string)record["subModule"], (string)record["num"]));
        Assert.InRange(long.Parse(record["time"]), GlobalFunc.getNowTimestamp2() - 60, GlobalFunc.getNowTimestamp2());

        PlayerPrefs.SetString("PRO_UDSTATISTICS2", "{\"goldIncome\":{\"20261210\":[],\"20261211\":[],\"20261212\":[],\"20261213\":[],\"20261214\":[]}}");
        stats.ReadData();
        Assert.Equal("{\"goldIncome\":{\"20261212\":[],\"20261213\":[],\"20261214\":[]}}", stats.GetJsonString());

        stats.ClearData();
        Assert.Equal("{}", PlayerPrefs.GetString("PRO_UDSTATISTICS2"));
    }

    [Fact]
    public void GetDescNamesEveryPropertyAndLogsOutOfRange()
    {
        for (int i = 0; i < GlobalData.NewHeroPropertyName.Length; i++)
            Assert.Equal(GlobalData.NewHeroPropertyName[i], GlobalData.GetDesc((GlobalDef.NewHeroProperty)i));
        Assert.Equal(GlobalData.NewHeroPropertyName.Length, System.Enum.GetValues(typeof(GlobalDef.NewHeroProperty)).Length);

        List<string> errors = new List<string>();
        Application.LogCallback log = (text, trace, type) => { if (type == LogType.Error) errors.Add(text); };
        Application.logMessageReceived += log;
        try
        {
            Assert.Equal("", GlobalData.GetDesc((GlobalDef.NewHeroProperty)31));
            Assert.Equal("", GlobalData.GetDesc((GlobalDef.NewHeroProperty)(-1)));
        }
        finally
        {
            Application.logMessageReceived -= log;
        }
        Assert.Equal(2, errors.Count);
    }

    [Fact]
    public void DailyRefreshLogAppendsOnlyWhileSwitchedOn()
    {
        GlobalData.dailyRefreshLog = string.Empty;
        GlobalData.bPrintDailyRefreshLog = false;
        GlobalData.AddDailyRefreshLog("x");
        Assert.Equal("", GlobalData.dailyRefreshLog);
        GlobalData.bPrintDailyRefreshLog = true;
        GlobalData.AddDailyRefreshLog("a");
        GlobalData.AddDailyRefreshLog("b");
        GlobalData.bPrintDailyRefreshLog = false;
        Assert.Equal("a\nb\n", GlobalData.dailyRefreshLog);
    }
}
