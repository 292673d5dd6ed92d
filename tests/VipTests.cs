using UnityEngine;
using Xunit;

public class VipTests : TestScene
{
    public VipTests()
    {
        TextDataManager.currentLanguage = SystemLanguage.English;
    }

    [Fact]
    public void LevelUpTipsShowOnePerPendingLevelOldestFirstHalfASecondAfterEachClick()
    {
        UserData.instance.vipLevel = 5;
        UserData.instance.vipLevelUpNumber = 3;
        UserData.instance.isVipUp = true;
        VipCtrlByUISence.isShow = true;
        Make("ui").AddComponent<VipCtrlByUISence>();
        UITipManager tips = UITipManager.instance;

        Run(0.02f);
        Assert.False(VipCtrlByUISence.isShow);
        Assert.False(UserData.instance.isVipUp);
        Assert.Equal("Congratulations, you reached VIP 3", tips.tipText);
        tips.OnClickOK();
        Run(0.4f);
        Assert.Null(tips.tipText);
        Run(0.2f);
        Assert.Equal("Congratulations, you reached VIP 4", tips.tipText);
        tips.OnClickOK();
        Run(0.6f);
        Assert.Equal("Congratulations, you reached VIP 5", tips.tipText);
        tips.OnClickOK();
        Run(1f);
        Assert.Null(tips.tipText);
        Assert.Equal(0, UserData.instance.vipLevelUpNumber);

        VipCtrlByUISence.isShow = true;
        Make("ui2").AddComponent<VipCtrlByUISence>();
        Run(0.02f);
        Assert.Null(tips.tipText);
    }

    [Fact]
    public void AddRewardGrantsTheFourSlotsFromTheCurrentLanguagesTable()
    {
        UserData user = UserData.instance;
        user.gold = 0;
        user.diamond = 0;
        user.items.Clear();
        TextDataManager.currentLanguage = SystemLanguage.ChineseSimplified;
        VipDataManager.instance.addReward(3);
        Assert.Equal(60000, user.gold);
        Assert.Equal(150, user.diamond);
        Assert.Equal(3, user.items["3_550008"]);
        Assert.Equal(10, user.items["2_510003"]);
        Assert.Equal(2, PlayerPrefs.GetInt("draw_vip_3"));
        Assert.True(VipDataManager.instance.isDrawed);

        TextDataManager.currentLanguage = SystemLanguage.ChineseTraditional;
        VipDataManager.instance.addReward(1);
        Assert.Equal(60000 + 24000, user.gold);
        TextDataManager.currentLanguage = SystemLanguage.English;
        VipDataManager.instance.addReward(1);
        Assert.Equal(60000 + 24000 + 30000, user.gold);
    }

    [Fact]
    public void VipRulesFollowTheLevelThresholds()
    {
        int[] bonus = { 0, 0, 0, 10, 20, 20, 50, 50, 50 };
        for (int level = 0; level <= GlobalData.MAX_VIP_LEVEL; level++)
        {
            UserData.instance.vipLevel = level;
            Assert.Equal(bonus[level], VipDataManager.GetMaterialBonus());
            Assert.Equal(level >= 4, VipDataManager.GetDropGoldBonus());
            Assert.Equal(level >= 7, VipDataManager.GetDropDiamondBonus());
            Assert.Equal(level >= 2, VipDataManager.GetClearLevelEnabled());
            Assert.Equal(level >= 3 ? 2 : 1, VipDataManager.GetDailyTaskAwardFac());
            Assert.Equal(level >= 2, VipDataManager.AutoFightEnabled());
            Assert.Equal(level >= 1, VipDataManager.generalLotterySpecialEnabled());
            Assert.Equal(level >= 2, VipDataManager.generalLotteryEquipmentEnabled());
        }

        UserData.instance.vipLevel = 0;
        GlobalData.bOverseas = true;
        try
        {
            Assert.True(VipDataManager.GetClearLevelEnabled());
            Assert.True(VipDataManager.generalLotterySpecialEnabled());
            Assert.True(VipDataManager.generalLotteryEquipmentEnabled());
            Assert.False(VipDataManager.AutoFightEnabled());
        }
        finally
        {
            GlobalData.bOverseas = false;
        }

        Assert.Equal(3, VipDataManager.GetHeadIcon(3));
        Assert.Equal(7, VipDataManager.GetHeadFrame(3));
        Assert.Equal(3, VipDataManager.GetVipLevelByItemType(510003, 2));
        Assert.Equal(1, VipDataManager.GetVipLevelByItemType(550006, 3));
        Assert.Equal(-1, VipDataManager.GetVipLevelByItemType(510003, 3));
    }
}
