using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>The game server stand-in on the settings file's address, for the SDK tests.</summary>
public class ServerFixture : IDisposable
{
    public readonly GameServer server = new GameServer(new Uri(ChannelMgr.GetInstance().getServerUrl()).Port);

    public ServerFixture()
    {
        server.Start();
    }

    public void Dispose()
    {
        server.Stop();
    }
}

public class SdkTests : TestScene, IClassFixture<ServerFixture>, IDisposable
{
    /// <summary>The platform SDK's side: notes each hook the manager calls.</summary>
    private class RecordingSdk : BaseSDKManager
    {
        public readonly List<string> calls = new List<string>();
        public override void InitSDK() { calls.Add("InitSDK"); }
        public override void initResult(int code) { calls.Add("initResult " + code); }
        public override void loginGuest() { calls.Add("loginGuest"); }
        public override void login() { calls.Add("login"); }
        public override void loginCheck(string msg) { calls.Add("loginCheck " + msg); }
        public override void SetPlayerInfo() { calls.Add("SetPlayerInfo"); }
        public override void payOrder(float price, string order, string name, string iap, string roleName) { calls.Add(order); }
    }

    private readonly GameServer server;
    private readonly RecordingSdk sdk = new RecordingSdk();
    private readonly IOSThirdpartyManager manager;
    private readonly List<string> logs = new List<string>();

    public SdkTests(ServerFixture fixture)
    {
        server = fixture.server;
        manager = IOSThirdpartyManager.instance;
        typeof(IOSThirdpartyManager).GetField("mSDKMng", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, sdk);
        TextDataManager.currentLanguage = SystemLanguage.English;
        UserData.instance.diamond = 0;
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
    }

    private void OnLog(string text, string trace, LogType type)
    {
        logs.Add(text);
    }

    /// <summary>Runs frames until the condition holds, waiting for the server's answers.</summary>
    private static void RunUntil(Func<bool> condition)
    {
        for (int i = 0; i < 500 && !condition(); i++)
        {
            EngineLoop.Step(0.02f);
            Thread.Sleep(5);
        }
        Assert.True(condition());
    }

    private string PayForOrder(string goodsId)
    {
        int before = sdk.calls.Count;
        manager.Pay(goodsId, "goods", 6f, "wlsswz1");
        RunUntil(() => sdk.calls.Count > before);
        return sdk.calls[sdk.calls.Count - 1];
    }

    private int Checks(string order)
    {
        return logs.FindAll(l => l.StartsWith("CheckPay : order = " + order + ",")).Count;
    }

    [Fact]
    public void InitReplaysOnceInitialisedAndLoginCallsReachTheSdk()
    {
        manager.OnInitResult("1");
        manager.InitSDK();
        manager.OnInitResult("0");
        manager.InitSDK();
        manager.LoginGuest();
        manager.Login();
        manager.OnLoginSuccess("ok");
        manager.SetPlayerInfo();
        Assert.Equal(new[] { "initResult 1", "InitSDK", "initResult 0", "initResult 0", "loginGuest", "login", "loginCheck ok", "SetPlayerInfo" }, sdk.calls);
        Assert.Throws<FormatException>(() => manager.OnInitResult("x"));
    }

    [Fact]
    public void LoginFailedShowsATipWhoseOkRunsInitAgain()
    {
        manager.OnLoginFailed("denied");
        Assert.Equal("Login failed, please try again", UITipManager.instance.tipText);
        UITipManager.instance.OnClickOK();
        Assert.Equal(new[] { "initResult 0" }, sdk.calls);
    }

    [Fact]
    public void LogoutUploadsThenWipesAndGoesToLoginOrQuitsAtLevelOne()
    {
        UserData user = UserData.instance;
        user.level = 5;
        user.token = "tok";
        user.guid = 42;
        PlayerPrefs.SetInt("kept", 1);
        manager.OnLoginOut("bye");
        Assert.NotEqual("Login", Application.loadedLevelName);
        RunUntil(() => Application.loadedLevelName == "Login");
        lock (server.InfoUploads)
            Assert.Contains(server.InfoUploads, u => u.uid == 42 && u.level == 5 && u.token == "tok");
        Assert.False(PlayerPrefs.HasKey("kept"));
        Assert.Equal("", user.token);
        Assert.Equal(0, user.guid);
        Assert.NotSame(manager, IOSThirdpartyManager.instance);
        Assert.False(HttpMsgHandler.bReLoginAfterUpdateUserInfo);
        Assert.DoesNotContain("Application.Quit", logs);

        user.level = 1;
        IOSThirdpartyManager.instance.OnLoginOut("bye");
        Assert.Single(logs.FindAll(l => l == "Application.Quit"));
        IOSThirdpartyManager.instance.OnLoginOutFail("fail");
        UITipManager.instance.OnClickOK();
        Assert.Equal(2, logs.FindAll(l => l == "Application.Quit").Count);
    }

    [Fact]
    public void OrderOnAFreshManagerGoesToTheDefaultSdk()
    {
        MonoInstancePool.ResetAllInstance();
        IOSThirdpartyManager.instance.Pay("1", "goods", 6f, "wlsswz1");
        RunUntil(() => logs.Exists(l => l.StartsWith("OnGetOrder")));
        IOSThirdpartyManager.instance.PayFailed("cancelled");
        Assert.Equal("Payment failed", UITipManager.instance.tipText);
    }

    [Fact]
    public void PaymentFailedPaidUnpaidAndUnknownOrders()
    {
        string first = PayForOrder("1");
        manager.PayFailed("cancelled");
        Assert.Equal("Payment failed", UITipManager.instance.tipText);

        string paid = PayForOrder("1");
        Assert.NotEqual(first, paid);
        server.MarkPaid(paid);
        manager.PaySucceed("ok");
        manager.CheckPayTimeout();
        RunUntil(() => UserData.instance.diamond == 60);
        Run(0.5f);
        Assert.Equal(60, UserData.instance.diamond);

        string unpaid = PayForOrder("2");
        manager.PaySucceed("ok");
        RunUntil(() => UITipManager.instance.tipText == "Payment not confirmed, please contact support");
        Assert.Equal(4, Checks(unpaid));
        Assert.Equal(60, UserData.instance.diamond);

        string unknown = PayForOrder("2");
        manager.PayUnknown("?");
        RunUntil(() => Checks(unknown) == 1);
        Run(7.5f);
        Assert.Equal(1, Checks(unknown));
        Run(1f);
        Assert.Equal(2, Checks(unknown));
        Run(30f);
        Assert.Equal(3, Checks(unknown));

        int orders = sdk.calls.Count;
        manager.Pay("1", "goods", 6f, "wlsswz1");
        manager.Pay("1", "goods", 6f, "wlsswz1");
        RunUntil(() => sdk.calls.Count > orders);
        Run(0.5f);
        Assert.Equal(orders + 1, sdk.calls.Count);
    }
}
