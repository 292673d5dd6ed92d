using UnityEngine;

/// <summary>
/// Delivers what was bought: the award of the shop item from the StaticShop table.
/// </summary>
public class AndroidScript : MonoBehaviour
{
    public static AndroidScript instance
    {
        get
        {
            return MonoInstancePool.getInstance<AndroidScript>();
        }
    }

    // 充值到账, 发放商品
    public void PayCallBack(string goodsId, string channelBilling)
    {
        Debug.Log("PayCallBack : " + goodsId + ", " + channelBilling);

        int id = int.Parse(goodsId);
        csvDataParent shop = StaticShop.Instance();
        GlobalFunc.GetAward(shop.getInt(id, "type"), shop.getInt(id, "item"), shop.getInt(id, "num"), true, null, GlobalDef.RewordType.PAY);
    }
}
