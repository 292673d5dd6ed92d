using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// The start: plays the host's part. It builds a small battle scene in code as a scene file
/// would, runs frames through the engine stand-in, relays the platform SDK's callbacks by method
/// name to IOSThirdpartyManager, and shows the VIP level-up tips of a scene start.
/// </summary>
public static class Program
{
    private static bool gotOrder;

    public static void Main()
    {
        Application.logMessageReceived += (text, trace, type) => gotOrder |= text.StartsWith("OnGetOrder");
        Battle();
        Sdk();
        VipTips();
    }

    private static GameObject Make(string name, bool active)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    private static void Battle()
    {
        Console.WriteLine("== battle scene");
        GameObject player = Make("Player", true);
        player.tag = "Player";
        Character character = player.AddComponent<Character>();

        GameObject strike = Make("strike", false);
        strike.AddComponent<Ef_base>();
        strike.AddComponent<AutoDestroyParticle>().maxLifeTime = 1f;

        GameObject liuchan = Make("Ef_BossLiuchan3", false);
        Ef_BossLiuchan3 liuchan3 = liuchan.AddComponent<Ef_BossLiuchan3>();
        liuchan3.fx = strike.transform;
        liuchan3.m_fxdelay = 0.5f;
        liuchan3.m_count = 3;
        liuchan3.m_user = player.transform;
        liuchan3.m_skillId = 440204;
        liuchan.SetActive(true);

        GameObject zhouyu = Make("Ef_BossZhouyu2", false);
        Ef_BossZhouyu2 zhouyu2 = zhouyu.AddComponent<Ef_BossZhouyu2>();
        zhouyu2.fx = strike.transform;
        zhouyu2.m_flyTime = 1f;
        zhouyu2.m_flySpeed = 1f;
        zhouyu2.m_rotateSpeed = 90f;
        zhouyu2.m_endDelay = 2f;
        zhouyu2.m_user = player.transform;
        zhouyu.SetActive(true);

        GameObject hammer = Make("Bullet_hammer", true);
        Renderer hammerRenderer = hammer.AddComponent<Renderer>();
        hammer.AddComponent<Bullet_hammer>();

        GameObject lightning = Make("Bullet_lightning", true);
        lightning.AddComponent<Renderer>();
        lightning.AddComponent<Bullet_lightning>();
        Console.WriteLine("Bullet_lightning starts at " + lightning.transform.position + ", above the Player");

        GameObject extra = Make("Delay_extraEf", true);
        Animation extraAnimation = extra.AddComponent<Animation>();
        extra.AddComponent<Delay_extraEf>();

        GameObject parent = Make("ChildActive", false);
        GameObject child = Make("child", false);
        child.transform.parent = parent.transform;
        parent.AddComponent<ChildActive>();
        parent.SetActive(true);
        Console.WriteLine("ChildActive: first child active " + child.activeSelf);

        for (int frame = 1; frame <= 175; frame++)
        {
            EngineLoop.Step(0.02f);
            if (frame % 25 != 0)
                continue;
            Console.WriteLine(string.Format("t={0:F1}s", Time.time));
            Console.WriteLine("  Bullet_hammer scale " + hammer.transform.localScale + " tint " + hammerRenderer.material.GetColor("_TintColor"));
            Console.WriteLine("  Bullet_lightning position " + lightning.transform.position);
            Console.WriteLine("  Delay_extraEf active " + extra.activeSelf + ", animation playing " + extraAnimation.isPlaying);
            Console.WriteLine("  Ef_BossLiuchan3 " + (liuchan ? "running" : "destroyed") + ", warning " + character.m_scriptSkill.circleWarningShown
                + " at " + character.m_scriptSkill.circleWarningPos + ", arrow " + character.m_scriptSkill.arrowShown);
            if (zhouyu)
            {
                for (int i = 0; i < zhouyu.transform.childCount; i++)
                    Console.WriteLine("  Ef_BossZhouyu2 effect " + i + " orbits at " + zhouyu.transform.GetChild(i).position);
                if (zhouyu.transform.childCount == 0)
                    Console.WriteLine("  Ef_BossZhouyu2 effects fly outward");
            }
            else
            {
                Console.WriteLine("  Ef_BossZhouyu2 destroyed, its effects despawned");
            }
        }
    }

    /// <summary>The platform SDK calls back by method name, as the native side does.</summary>
    private static void SdkCallback(string method, string arg)
    {
        Console.WriteLine("SDK -> " + method + "(" + arg + ")");
        typeof(IOSThirdpartyManager).GetMethod(method).Invoke(IOSThirdpartyManager.instance, new object[] { arg });
    }

    private static void Sdk()
    {
        Console.WriteLine("== platform SDK, game server at " + ChannelMgr.GetInstance().getServerUrl());
        IOSThirdpartyManager.instance.InitSDK();
        SdkCallback("OnInitResult", "0");
        IOSThirdpartyManager.instance.LoginGuest();
        SdkCallback("OnLoginSuccess", "guest");
        UserData.instance.token = "guest-token";
        UserData.instance.guid = 10001;
        UserData.instance.userName = "guest";

        IOSThirdpartyManager.instance.Pay("1", "60 diamonds", 6f, "wlsswz1");
        for (int i = 0; i < 500 && !gotOrder; i++)
        {
            EngineLoop.Step(0.02f);
            Thread.Sleep(10);
        }
        if (!gotOrder)
        {
            Console.WriteLine("no order: the game server stand-in does not answer");
            return;
        }

        // The billing service answers unpaid, so the SDK reports a failed purchase.
        SdkCallback("PayFailed", "not paid");
        Console.WriteLine("tip shown: " + UITipManager.instance.tipText);
        UITipManager.instance.OnClickOK();
    }

    private static void VipTips()
    {
        Console.WriteLine("== VIP level-up tips on a scene start");
        UserData.instance.vipLevel = 3;
        UserData.instance.vipLevelUpNumber = 2;
        VipCtrlByUISence.isShow = true;
        Make("UIScene", true).AddComponent<VipCtrlByUISence>();
        for (int frame = 0; frame < 200; frame++)
        {
            EngineLoop.Step(0.02f);
            if (UITipManager.instance.tipText != null)
            {
                Console.WriteLine(string.Format("t={0:F2}s tip shown: {1}, pressing OK", Time.time, UITipManager.instance.tipText));
                UITipManager.instance.OnClickOK();
            }
        }
    }
}
