/*
 * Bridges a third-party SDK to the game by forwarding init, login, player-info and pay requests to
 * sdkMng and receiving string callbacks with their results. Init state lives in static fields, so
 * a later InitSDK call replays a stored successful result instead of initializing again. A
 * purchase starts in Pay, waits for an order id from the server in OnGetOrder, and then moves from
 * curGoods into m_goodsInfo under that id. Pay results mark the order's state, and CheckPay asks
 * the server to confirm it up to checkMax times; CheckPaySucceed delivers the goods once.
 */
using UnityEngine;
using System.Collections.Generic;

public class IOSThirdpartyManager : MonoBehaviour
{
    /// <summary>
    /// Last init result code received; it is static, so every instance shares it and it outlives
    /// any single instance.
    /// </summary>
    private static string mInitResultCode = "0";
    public static IOSThirdpartyManager instance
    {
        get
        {
            return MonoInstancePool.getInstance<IOSThirdpartyManager>();
        }
    }

    private BaseSDKManager mSDKMng;
    /// <summary>
    /// Falls back lazily to a BaseSDKManager, whose hooks all have empty bodies, so each SDK call
    /// below does nothing unless mSDKMng already holds another manager.
    /// </summary>
    public BaseSDKManager sdkMng
    {
        get
        {
            if (mSDKMng == null)
            {
                mSDKMng = new BaseSDKManager();
            }

            return mSDKMng;
        }
    }

    public enum CurrentPayState
    {
        NON = 0,
        Succeed,
        Failed,
        Unknown,

        COUNT
    }

    /// <summary>
    /// Per-purchase record: mIsActive stays true from Pay until the order is abandoned or
    /// delivered, and checkCont counts the server confirmation requests sent for it.
    /// </summary>
    public class GoodsInfo
    {
        public bool mIsActive = false;
        public string mId = string.Empty;
        public string mName = string.Empty;
        public float mPrice = 0f;
        public string mIap = string.Empty;
        public int checkCont = 0;
        public CurrentPayState mCurPayState = CurrentPayState.NON;

        public bool IsPaySucceed()
        {
            return mCurPayState == CurrentPayState.Succeed;
        }

        public bool IsPayUnknown()
        {
            return mCurPayState == CurrentPayState.Unknown;
        }
    }

    private Dictionary<string, GoodsInfo> m_goodsInfo = new Dictionary<string, GoodsInfo>();
    /// <summary>
    /// Purchase being set up before its order id arrives; only one can be pending at a time.
    /// </summary>
    private GoodsInfo curGoods = new GoodsInfo();
    /// <summary>
    /// Order id of the latest purchase handed to the SDK; the PayFailed, PaySucceed, PayUnknown and
    /// CheckPayTimeout callbacks act on this order only.
    /// </summary>
    private string curOrder = string.Empty;
    /// <summary>
    /// Maximum number of server confirmation requests sent per order.
    /// </summary>
    private int checkMax = 3;

    private static bool bInitSDK = false;
    //--------------------------------------------------------------
    // sdk 初始化
    //--------------------------------------------------------------
    public void InitSDK()
    {
        // Once an init has succeeded, the stored code, which parsed to 0, is replayed through
        // OnInitResult so the manager sees success again without re-initializing.
        if (!bInitSDK)
        {
            sdkMng.InitSDK();
        }
        else
        {
            OnInitResult(mInitResultCode);
        }
    }

    // 0、初始化 结果
    public void OnInitResult(string _resultCode)
    {
        mInitResultCode = _resultCode;

        // _resultCode must be an integer string, because int.Parse throws otherwise; only 0 counts
        // as a successful init.
        int rc = int.Parse(_resultCode);
        bInitSDK = rc == 0;

        sdkMng.initResult(rc);
    }

    //--------------------------------------------------------------
    // 登录
    //--------------------------------------------------------------

    // 游客登入
    public void LoginGuest()
    {
        sdkMng.loginGuest();
    }

    // 2、账号登陆
    public void Login()
    {
        sdkMng.login();
    }

    public void OnLoginSuccess(string msg)
    {
        sdkMng.loginCheck(msg);
    }

    public void OnLoginFailed(string msg)
    {
        Debug.Log("OnLoginFailed : " + msg);
        // Offers a retry: ReLogin passes 0, the code OnInitResult treats as success, to the
        // manager's init-result hook.
        UITipManager.instance.ShowNormal("Tip_Wait_For_LOGINFAIL", ReLogin, null);
    }

    private void ReLogin()
    {
        sdkMng.initResult(0);
    }

    public void OnLoginOut(string msg)
    {
        // Players above level 1 upload their user info first, with bReLoginAfterUpdateUserInfo
        // raised before the request is sent; other players quit the application at once.
        if (UserData.instance.level > 1)
        {
            HttpMsgHandler.bReLoginAfterUpdateUserInfo = true;
            HttpMsgHandler.updateUserInfo(true);
        }
        else
        {
            exit();
        }
    }

    public void AfterUpdateUserInfo()
    {
        // Wipes every saved pref and saves so the deletion is written out, tears down the task
        // timer and pooled instances, then clears token and guid before the login scene loads.
        PlayerPrefsX.DeleteAll();
        PlayerPrefsX.Save();

        FortressTaskManager.instance.StopTaskTimer();
        MonoInstancePool.ResetAllInstance();

        UserData.instance.token = string.Empty;
        UserData.instance.guid = 0;
        SceneCtrl.ToLogin();
    }

    public void OnLoginOutFail(string msg)
    {
        UITipManager.instance.ShowNormal("星游帐号退出失败，请重启游戏！", exit, null);
    }

    private static void exit()
    {
        Application.Quit();
    }
    //--------------------------------------------------------------
    // 支付
    //--------------------------------------------------------------

    //发起支付
    public void Pay(string goodsId, string goodsName, float price, string channelBilling)
    {
        Debug.Log("IOSThirdpartyManager pay");
        // A call made while an earlier purchase still waits for its order id is ignored;
        // OnGetOrder or OnGetOrderTimeout frees curGoods.
        if (!curGoods.mIsActive)
        {
            curGoods.mIsActive = true;
            curGoods.mId = goodsId;
            curGoods.mName = goodsName;
            curGoods.mPrice = price;
            curGoods.mIap = channelBilling;

            HttpMsgHandler.GetIOSThirdpartyGoodsOrderReq();
        }
    }

    public void OnGetOrder(string _order)
    {
        Debug.Log("OnGetOrder : " + _order);

        // An order id that arrives after a timeout cleared curGoods is dropped.
        if (curGoods.mIsActive)
        {
            curOrder = _order;

            string roleName = GlobalFunc.GetPlayerName(UserData.instance.guid, UserData.instance.userName);
            sdkMng.payOrder(curGoods.mPrice, _order, curGoods.mName, curGoods.mIap, roleName);

            // Dictionary.Add throws on a repeated order id. curGoods is replaced rather than
            // reset, because the stored object is now the one tracked under _order.
            m_goodsInfo.Add(_order, curGoods);
            curGoods = new GoodsInfo();
        }
    }

    public void OnGetOrderTimeout()
    {
        curGoods.mIsActive = false;
    }

    public void PayFailed(string msg)
    {
        // curOrder must already be a key in m_goodsInfo, or the indexer throws
        // KeyNotFoundException.
        m_goodsInfo[curOrder].mCurPayState = CurrentPayState.Failed;

        Debug.Log("PayFailed : " + msg);
        UITipManager.instance.ShowNormal("TIP_PAY_FAILED_1");
    }

    public void PaySucceed(string msg)
    {
        // A success reported here is still confirmed with the server before any goods are given.
        m_goodsInfo[curOrder].mCurPayState = CurrentPayState.Succeed;

        Debug.Log("PaySucceed : " + msg);
        CheckPay(curOrder);
    }

    public void PayUnknown(string msg)
    {
        m_goodsInfo[curOrder].mCurPayState = CurrentPayState.Unknown;

        Debug.Log("PayUnknown : " + msg);

        // Cancelling first keeps a single repeating poll, which runs at once and then every 8
        // seconds. It is invoked by method name, so renaming AutoCheckPay breaks it.
        CancelInvoke("AutoCheckPay");
        InvokeRepeating("AutoCheckPay", 0f, 8f);
    }

    private void AutoCheckPay()
    {
        // Counts orders still worth polling. Each active order in the unknown state gets one
        // request per tick until checkCont reaches checkMax; with checkMax 3, one order is checked
        // at 0, 8 and 16 seconds, and at 24 seconds nothing qualifies, so the poll stops.
        int checkCount = 0;

        foreach (var kvp in m_goodsInfo)
        {
            GoodsInfo goodsInfo = kvp.Value;

            if (goodsInfo.mIsActive && goodsInfo.IsPayUnknown() && goodsInfo.checkCont < checkMax)
            {
                CheckPay(kvp.Key);
                checkCount += 1;
            }
        }

        if (checkCount == 0)
        {
            CancelInvoke("AutoCheckPay");
        }
    }

    private void CheckPay()
    {
        Debug.Log("CheckPay");
        CheckPay(curOrder);
    }

    public void CheckPay(string _order)
    {
        if (m_goodsInfo.ContainsKey(_order))
        {
            GoodsInfo goodsInfo = m_goodsInfo[_order];

            if (goodsInfo.mIsActive)
            {
                Debug.Log("CheckPay : order = " + _order + ", count = " + goodsInfo.checkCont);

                // After checkMax requests the order is given up: it is deactivated and the wait
                // panel hidden. If the SDK had reported success, a failure tip is shown, since no
                // CheckPaySucceed arrived for the order.
                if (goodsInfo.checkCont >= checkMax)
                {
                    goodsInfo.mIsActive = false;

                    UITipManager.HideWaitPanel();

                    if (goodsInfo.IsPaySucceed())
                    {
                        UITipManager.instance.ShowNormal("TIP_PAY_FAILED_2");
                    }
                }
                else
                {
                    // Sends the order along with whether the SDK reported success, then counts the
                    // attempt.
                    HttpMsgHandler.SendIOSThirdpartyPayCheckReq(_order, goodsInfo.IsPaySucceed());
                    goodsInfo.checkCont++;
                }
            }
        }
    }

    public void CheckPaySucceed(string _order)
    {
        Debug.Log("CheckPaySucceed : " + _order);

        if (m_goodsInfo.ContainsKey(_order))
        {
            GoodsInfo goodsInfo = m_goodsInfo[_order];

            // Delivers the goods once; the order is deactivated first so later checks and
            // replies on it do nothing.
            if (goodsInfo.mIsActive)
            {
                goodsInfo.mIsActive = false;
                AndroidScript.instance.PayCallBack(goodsInfo.mId, goodsInfo.mIap);
            }
        }
    }

    public void CheckPayFailed(string _order)
    {
        if (m_goodsInfo.ContainsKey(_order))
        {
            GoodsInfo goodsInfo = m_goodsInfo[_order];

            if (goodsInfo.mIsActive)
            {
                // A server rejection is retried only when the SDK itself reported success; any
                // other state leaves the order active with no further request.
                if (goodsInfo.IsPaySucceed())
                {
                    CheckPay(_order);
                }
            }
        }
    }

    public void CheckPayTimeout()
    {
        // Retries confirmation for the latest order; CheckPay stops sending once checkMax is
        // reached.
        CheckPay(curOrder);
    }

    public void SetPlayerInfo()
    {
        sdkMng.SetPlayerInfo();
    }
}
