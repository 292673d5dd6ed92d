/// <summary>
/// Defines the hook points IOSThirdpartyManager routes its SDK calls through: init and its result,
/// guest and account login, login check, player info and payment. Every method is virtual with an
/// empty body, so this base class does nothing by itself.
/// </summary>
public class BaseSDKManager      
{
    public BaseSDKManager()
    {
    }

    // 初始化 sdk
    public virtual void InitSDK()
    {

    }

    // 0、初始化 结果
    public virtual void initResult(int _resultCode)
    {
    }

    // 1、登入
    public virtual void loginGuest()
    {

    }

    public virtual void login()
    {
       
    }

    // 2、login 结果
    public virtual void loginCheck(string msg)
    {
  
    }

    // 上传玩家信息 上线必须
    public virtual void SetPlayerInfo()
    {

    }

    // 支付
    public virtual void payOrder(float _price, string _order, string _name, string _iap, string _roleName)
    {

    } 
}
