using System.Collections.Generic;

// Message classes of the VitServer protocol. Types that no serializer code reads are empty.
namespace VitServer
{
    public class MsgSignInInfoReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public string version = "";
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgSignInInfoRep : ProtoBuf.IExtensible
    {
        public int lastIndex;
        public int signed;
        public List<Item> data = new List<Item>();
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgSignInReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public int uid;
        public string version = "";
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgSignInRep : ProtoBuf.IExtensible
    {
        public int curIndex;
        public Content data;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgActivityListReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public string channel = "";
        public string version = "";
        public int language;
        public int payCountry;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgActivityListRep : ProtoBuf.IExtensible
    {
        public List<Activity> activityList = new List<Activity>();
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgDrawActivityReq { }
    public class MsgDrawActivityRep { }
    public class MsgMailListReq { }
    public class MsgMailListRep { }
    public class MsgReadMailReq { }
    public class MsgReadMailRep { }
    public class MsgRankListReq { }
    public class MsgRankListRep { }
    public class MsgOwnRankReq { }
    public class MsgOwnRankRep { }
    public class MsgCardReq { }
    public class MsgCardRep { }
    public class MsgLotteryReq { }
    public class MsgLotteryRep { }
    public class MsgAchievementInfoReq { }
    public class MsgAchievementInfoRep { }
    public class MsgGiftListReq { }
    public class MsgGiftListRep { }
    public class MsgNoticesReq { }
    public class MsgNoticesRep { }
    public class MsgShopVersionReq { }
    public class MsgShopVersionRep { }
    public class MsgShopReq { }
    public class MsgShopRep { }
    public class Item : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class Equip { }
    public class Content : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class Activity : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class Mail { }
    public class Rank { }
    public class Gift { }
    public class MsgErrorCodeRep { }
    public class MsgAccountShiftReq { }
    public class MsgAccountShiftRep { }
    public class MsgAccountClearReq { }
    public class MsgAccountClearRep { }
    public class MsgAccountBindReq { }
    public class MsgAccountBindRep { }
    public class MsgInfoGetReq { }
    public class MsgInfoGetRep { }
    public class MsgInfoUpdateReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public int uid;
        public string userName = "";
        public int level;
        public int vipLevel;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgInfoUpdateRep : ProtoBuf.IExtensible
    {
        public int result;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgInfoUploadCheckReq { }
    public class MsgInfoUploadCheckRep { }
    public class MsgInfoDownloadCheckReq { }
    public class MsgInfoDownloadCheckRep { }
    public class MsgAccountCheckReq { }
    public class MsgAccountCheckRep { }
    public class MsgBroadcastUploadReq { }
    public class MsgBroadcastUploadRep { }
    public class MsgBroadcastDownloadReq { }
    public class MsgBroadcastDownloadRep { }
    public class MsgUploadUdstatisticsReq { }
    public class MsgUploadUdstatisticsRep { }
    public class ValueInt { }
    public class ValueBool { }
    public class ValueString { }
    public class ValueArray { }
    public class ValueBoolAry { }
    public class ValueStringAry { }
    public class ValueIntMap { }
    public class ValueStringMap { }
    public class ValueObject { }
    public class MsgAccountOnOffReq { }
    public class MsgAccountOnOffRep { }
    public class MsgUserMonitorReq { }
    public class MsgUserMonitorRep { }
    public class MsgMonitorConfigReq { }
    public class MsgMonitorConfigRep { }
    public class PVP_Data { }
    public class PVPSkill { }
    public class Hero_Data { }
    public class PVPEquip { }
    public class pvpParm { }
    public class PVPProperty { }
    public class MsgGetPVPListReq { }
    public class MsgGetPVPListRep { }
    public class MsgStartFightReq { }
    public class MsgStartFightRep { }
    public class MsgEndFightReq { }
    public class MsgEndFightRep { }
    public class MsgPVPRefreshInfoReq { }
    public class MsgPVPRefreshInfoRep { }
    public class MonthCard { }
    public class MsgGetMonthCardsReq { }
    public class MsgGetMonthCardsRep { }
    public class MsgBuyMonthCardReq { }
    public class MsgBuyMonthCardRep { }
    public class MsgTakeMonthCardGiftReq { }
    public class MsgTakeMonthCardGiftRep { }
    public class MsgPayRecordReq { }
    public class MsgPayRecordRep { }
    public class MsgPayOrderReq { }
    public class MsgPayOrderRep { }
    public class MsgPayAppleReq { }
    public class MsgPayAppleRep { }
    public class MsgContactReq { }
    public class MsgContactRep { }
    public class ArcadeInfo { }
    public class ArcadeAward { }
    public class MsgArcadeRankReq { }
    public class MsgArcadeRankRep { }
    public class MsgArcadeUpdateReq { }
    public class MsgArcadeUpdateRep { }
    public class MsgArcadeAwardReq { }
    public class MsgArcadeAwardRep { }
    public class MsgAndroidCodeReq { }
    public class MsgAndroidCodeRep { }
    public class MsgGMReq { }
    public class MsgGMRep { }
    public class MsgPayLogReq { }
    public class MsgPayLogRep { }
    public class MsgAisiPayGetReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public int uid;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgAisiPayGetRep : ProtoBuf.IExtensible
    {
        public string order = "";
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgAisiPayCheckReq : ProtoBuf.IExtensible
    {
        public string token = "";
        public int uid;
        public string order = "";
        public bool sdkPaid;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgAisiPayCheckRep : ProtoBuf.IExtensible
    {
        public string order = "";
        public bool paid;
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    public class MsgQQActivatyReq { }
    public class MsgQQActivatyRep { }
    public class MsgQQAccountReq { }
    public class MsgQQAccountRep { }
    public class MsgPlunderStartReq { }
    public class MsgPlunderStartRep { }
    public class MsgPlunderEndReq { }
    public class MsgPlunderEndRep { }
    public class MsgPlunderMatchListReq { }
    public class MsgPlunderMatchListRep { }
    public class MsgPlunderEnemyListReq { }
    public class MsgPlunderEnemyListRep { }
    public class MsgPlunderRecordReq { }
    public class MsgPlunderRecordRep { }
    public class MsgDungeonCollectionReq { }
    public class MsgDungeonCollectionRep { }
    public class PlunderPlayerData { }
    public class PlunderPlayerDataSimple { }
    public class PlunderRecordData { }
    public class CollectionAwardData { }
    public class DungeonData { }
}
