using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's own data; a plain singleton that MonoInstancePool.ResetAllInstance leaves alone.
/// </summary>
public class UserData
{
    private static UserData mInstance;
    public static UserData instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new UserData();
            }

            return mInstance;
        }
    }

    public int level = 1;
    public string token = string.Empty;
    public int guid = 0;
    public string userName = string.Empty;
    public int vipLevel = 0;
    public int vipLevelUpNumber = 0;
    public bool isVipUp = false;

    public int gold = 0;
    public int diamond = 0;
    // 其他奖励物品的数量, key 为 "type_item"
    public Dictionary<string, int> items = new Dictionary<string, int>();

    /// <summary>
    /// One member per entry of UserDataDef.UserProName, in the same order.
    /// </summary>
    public enum UserPro
    {
        hasdata,
        gold,
        diamond,
        level,
        exp,
        vipLevel,
        vipExp,
        guid,
        token,
        userName,
        passWord,
        mainHero,
        general_,
        trainSkillLevel,
        medicine,
        normal,
        equipment,
        material,
        normal_card_time,
        special_card_time,
        onefree_used_count,
        onefree_timestamp,
        onefree_time,
        PRO_LOTTERY_DAILY_COUNT,
        curFightGeneral,
        hasNewGeneral,
        taskDatas,
        expeditionTaskDatas,
        taskTimeData,
        achievementData,
        achievementData_new,
        statisticData,
        endless_highscore,
        endless_monsterkills,
        endless_bosskills,
        endless_costtime,
        endless_endlesscount,
        endless_dayData,
        allSkillData,
        curUseSkill,
        sound_volome,
        back_ground_sound_volome,
        dungeon,
        dungeon_last_id,
        dungeon_star_award,
        special_dungeon,
        special_dungeon_last_id,
        dungeon_first_show_special,
        PRO_DUNGEON_FIRST_SHOW_HARD,
        PRO_DUNGEON_DAILY_COLLECTION,
        gift_bag,
        shop_weapon,
        shop_preferential_tip,
        shop_version_shortmsg,
        shop_version_preferential,
        shop_data_shortmsg,
        shop_data_preferential,
        first_charge_for_diamond_double_award,
        first_charge,
        PRO_SHOP_FIRST_CHARGE_AWARD_IDX,
        shop_fashion,
        shop_pay_type,
        gift_diamond_growth_level,
        PRO_CORNUCOPIA_DAILY_BOUGHT,
        PRO_6GIFT_DAILY_BOUGHT,
        PRO_SHOP_AUTO_GIFT,
        pro_endLess_step,
        pro_guide_data,
        task_daily_first,
        first_pay,
        lieut_card,
        lieut_card_istip,
        hero_count,
        convert_code,
        growth_gift,
        accountemail,
        exist_local_account,
        app_version,
        buy_god_equip_1,
        buy_god_equip_2,
        buy_god_equip_3,
        buy_god_equip_4,
        func_use,
        lieutcard_redpoint,
        PRO_SOUND_SWITCH,
        PRO_BACKGROUND_SOUND_SWITCH,
        PRO_SCREEN_QUALITY_SWITCH,
        PRO_STATISTIC_VERSION,
        PRO_STATISTIC_KEYS,
        pvp_shop_data,
        pvp_shop_time,
        pvp_shop_refresh_count,
        PRO_PVP_MONEY,
        PRO_PVP_FIGHT_TIMES,
        PRO_PVP_BUY_COUNT,
        PRO_PVP_RANK_1,
        PRO_EQUIPMENT_SET_FIRST_DRAW,
        PRO_EQUIPMENT_SET_DAILY_TRIPLE_ID,
        PRO_EQUIPMENT_SET_DAILY_TRIPLE_TIME,
        PRO_DAILY_TIME_STAMP,
        PRO_DAILY_DIAMOND_DROP_COUNT,
        PRO_DAILY_MEDICINE_DROP_COUNT,
        PRO_DAILY_MEDICINE_LOTTERY_ID,
        PRO_ACTIVITY,
        chargeNumber,
        consumeNumber,
        LotteryNumber,
        SpecialLotteryNumber,
        FirstChargeActivity,
        PRO_HAVE_MEDICINE_NUM,
        PRO_USED_MEDICINE_NUM,
        PRO_HAVE_EXP_MEDICINE_NUM,
        PRO_DAILY_BOUGHT_SHOP_ITEM_NUM,
        PRO_EQUIPMENT_MOREDATA,
        PRO_MAINHERO_EQUIPMENT_MOREDATA,
        ArcadeDatas,
        PRO_JIEJI_MONEY,
        PRO_JIEJI_FREE,
        stamina,
        head_icon_id,
        head_frame_id,
        PRO_USER_DATA_DAILY_DOWNLOAD_COUNT,
        PRO_PLUNDER_DAILY_COUNT,
        PRO_CLEAR_LEVEL_COUNT,
        PRO_CLEAR_LEVEL_INIT,
        PRO_ADS_DATA,
        PRO_TREASURE,
        PRO_GENERAL_STRENGTHEN,
        PRO_DIAMOND_CARD,
        PRO_UDSTATISTICS2,
        PRO_PAY_LOG,
        PRO_PAYCALLBACK,
        PRO_DIAMOND_MAX,
        PRO_GOLD_MAX,
    }
}
