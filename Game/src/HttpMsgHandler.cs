using UnityEngine;
using System;
using System.Collections;
using System.IO;
using VitServer;

/// <summary>
/// The game's server client. Each request is serialized by ProtoModelSerializer and POSTed to the
/// server address of the settings file at &lt;address&gt;&lt;request type name&gt;; the answer is handled
/// in a coroutine on a later frame, never inside the call.
/// </summary>
public class HttpMsgHandler : MonoBehaviour
{
    // 上传玩家信息成功后是否执行退出登录的后续处理
    public static bool bReLoginAfterUpdateUserInfo = false;

    private static ProtoModelSerializer mSerializer = new ProtoModelSerializer();

    private static HttpMsgHandler instance
    {
        get
        {
            return MonoInstancePool.getInstance<HttpMsgHandler>();
        }
    }

    // 上传玩家信息
    public static void updateUserInfo(bool bShowWait)
    {
        MsgInfoUpdateReq req = new MsgInfoUpdateReq();
        req.token = UserData.instance.token;
        req.uid = UserData.instance.guid;
        req.userName = UserData.instance.userName;
        req.level = UserData.instance.level;
        req.vipLevel = UserData.instance.vipLevel;

        Send<MsgInfoUpdateRep>(req, delegate(MsgInfoUpdateRep rep)
        {
            if (bShowWait)
            {
                UITipManager.HideWaitPanel();
            }

            if (bReLoginAfterUpdateUserInfo)
            {
                bReLoginAfterUpdateUserInfo = false;
                IOSThirdpartyManager.instance.AfterUpdateUserInfo();
            }
        }, null);
    }

    // 取订单号
    public static void GetIOSThirdpartyGoodsOrderReq()
    {
        MsgAisiPayGetReq req = new MsgAisiPayGetReq();
        req.token = UserData.instance.token;
        req.uid = UserData.instance.guid;

        Send<MsgAisiPayGetRep>(req, delegate(MsgAisiPayGetRep rep)
        {
            IOSThirdpartyManager.instance.OnGetOrder(rep.order);
        }, IOSThirdpartyManager.instance.OnGetOrderTimeout);
    }

    // 向服务器确认订单是否到账
    public static void SendIOSThirdpartyPayCheckReq(string order, bool sdkPaid)
    {
        MsgAisiPayCheckReq req = new MsgAisiPayCheckReq();
        req.token = UserData.instance.token;
        req.uid = UserData.instance.guid;
        req.order = order;
        req.sdkPaid = sdkPaid;

        Send<MsgAisiPayCheckRep>(req, delegate(MsgAisiPayCheckRep rep)
        {
            if (rep.paid)
            {
                IOSThirdpartyManager.instance.CheckPaySucceed(rep.order);
            }
            else
            {
                IOSThirdpartyManager.instance.CheckPayFailed(rep.order);
            }
        }, IOSThirdpartyManager.instance.CheckPayTimeout);
    }

    private static void Send<T>(object req, Action<T> onReply, Action onTimeout) where T : class
    {
        instance.StartCoroutine(Post<T>(req, onReply, onTimeout));
    }

    private static IEnumerator Post<T>(object req, Action<T> onReply, Action onTimeout) where T : class
    {
        MemoryStream body = new MemoryStream();
        mSerializer.Serialize(body, req);
        WWW www = new WWW(ChannelMgr.GetInstance().getServerUrl() + req.GetType().Name, body.ToArray());
        yield return www;

        // 没有应答(连接失败、超时或服务器出错)
        if (www.error != null)
        {
            Debug.LogError("HttpMsgHandler " + req.GetType().Name + " : " + www.error);
            if (onTimeout != null)
            {
                onTimeout();
            }
            yield break;
        }

        onReply((T)mSerializer.Deserialize(new MemoryStream(www.bytes), null, typeof(T)));
    }
}
