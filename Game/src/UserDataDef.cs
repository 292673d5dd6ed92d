using UnityEngine;

/// <summary>
/// Preference key names indexed by the UserData.UserPro enum; entries may only be added at the end,
/// since inserting or removing shifts every later key and orphans saved data.
/// </summary>
public static class UserDataDef
{
    // 用户信息对应的prefKey
    public static string[] UserProName =
    { 
        "hasdata", // 用于判断是否有用户数据
        "gold",    // 金币
        "diamond",    // 钻石
        "level",
        "exp",
        "vipLevel",
        "vipExp",
        "guid",
        "token",   // 用户登陆 唯一性验证码
        "userName",
        "passWord",
        "mainHero",
        "general_", // 带编号
        "trainSkillLevel",
        "medicine",    // 药包
        "normal", // 项目name_0 表示普通类别
        "equipment", // 装备
        "material", // 材料
        "normal_card_time", //手动抽卡时间
        "special_card_time", //钻石抽卡时间
        "onefree_used_count",//一次免费抽 已用次数
        "onefree_timestamp",//一次免费抽 刷新时间戳
        "onefree_time",//一次免费抽 刷新时间
        "PRO_LOTTERY_DAILY_COUNT",//装备商店 每日手动抽卡次数
        "curFightGeneral", //正在陪战的武将
        "hasNewGeneral",
        "taskDatas", //任务
        "expeditionTaskDatas", //远征任务
        "taskTimeData", //任务刷新时间
        "achievementData", // 成就
        "achievementData_new",
        "statisticData", // 统计数据
        "endless_highscore",//无尽闯关统计
        "endless_monsterkills",
        "endless_bosskills",
        "endless_costtime",
        "endless_endlesscount",
        "endless_dayData", //每天无尽记录
        "allSkillData",// 所有的技能
        "curUseSkill", // 当前使用的技能
        "sound_volome",
        "back_ground_sound_volome",
        "dungeon",
        "dungeon_last_id",
        "dungeon_star_award",
        "special_dungeon",
        "special_dungeon_last_id",
        "dungeon_first_show_special", // 副本显示特殊副本
        "PRO_DUNGEON_FIRST_SHOW_HARD",//第一次显示困难副本
        "PRO_DUNGEON_DAILY_COLLECTION",//每日副本领取时间记录
        "gift_bag", //礼包

        // shop
        "shop_weapon",
        "shop_preferential_tip",
        "shop_version_shortmsg",
        "shop_version_preferential",
        "shop_data_shortmsg",
        "shop_data_preferential",
        "first_charge_for_diamond_double_award", //首次充值是否 钻石双倍奖励
        "first_charge", //是否首充，钻石还是代金劵
        "PRO_SHOP_FIRST_CHARGE_AWARD_IDX",  //首冲奖励领取，记录idx的字符串
        "shop_fashion", //时装
        "shop_pay_type",
        "gift_diamond_growth_level",
        "PRO_CORNUCOPIA_DAILY_BOUGHT",//永久月卡是否已购买
        "PRO_6GIFT_DAILY_BOUGHT",//斗分数礼包
        "PRO_SHOP_AUTO_GIFT",//首冲弹窗标记
        "pro_endLess_step", // 记录无尽挑战进行到第几小节
        "pro_guide_data", // 新手引导数据
        "task_daily_first", // 每日首次打开任务界面 没有则显示小红点
        "first_pay", // 首次付费未进行过抽卡
        "lieut_card", // 中将卡奖励
        "lieut_card_istip", // 时候提示过可以进行中将卡抽卡--用于切换界面后桃心的隐藏
        "hero_count", // 计数器
        "convert_code",
        "growth_gift", // 超级礼包图标是否闪烁
        "accountemail", // 账号
        "exist_local_account", // 账号 (首次请求email==null)
        "app_version", // 版本 
        "buy_god_equip_1", // 累积消费领取记录
        "buy_god_equip_2", 
        "buy_god_equip_3",
        "buy_god_equip_4",
        "func_use", // ios测试
        "lieutcard_redpoint", // 桃心 -->用于判断在引导流程中是否存在问题
        "PRO_SOUND_SWITCH",
        "PRO_BACKGROUND_SOUND_SWITCH",
        "PRO_SCREEN_QUALITY_SWITCH",          
        "PRO_STATISTIC_VERSION", // 统计
        "PRO_STATISTIC_KEYS",
        "pvp_shop_data", // pvp商店信息了工
        "pvp_shop_time", // pvp商店时间
        "pvp_shop_refresh_count",
        "PRO_PVP_MONEY",// PVP竞技场
        "PRO_PVP_FIGHT_TIMES",// 挑战次数
        "PRO_PVP_BUY_COUNT", // 购买次数
        "PRO_PVP_RANK_1",
        "PRO_EQUIPMENT_SET_FIRST_DRAW",   // 幸运装备
        "PRO_EQUIPMENT_SET_DAILY_TRIPLE_ID", // 连续抽卡
        "PRO_EQUIPMENT_SET_DAILY_TRIPLE_TIME", // 连续抽卡

        "PRO_DAILY_TIME_STAMP", // 每日掉落钻石前十、弃用
        "PRO_DAILY_DIAMOND_DROP_COUNT", // 每日掉落钻石次数、弃用
        "PRO_DAILY_MEDICINE_DROP_COUNT", // 每日掉落药水次数
        "PRO_DAILY_MEDICINE_LOTTERY_ID", // 每日药水大奖
        "PRO_ACTIVITY", // 活动

        "chargeNumber", //充值金额
        "consumeNumber", //消耗金额
        "LotteryNumber", //普通抽卡
        "SpecialLotteryNumber", //高级抽卡
        "FirstChargeActivity", //首充活动

        "PRO_HAVE_MEDICINE_NUM",//拥有药水数量
        "PRO_USED_MEDICINE_NUM",//使用药水数量
        "PRO_HAVE_EXP_MEDICINE_NUM",//拥有经验药水数量
        "PRO_DAILY_BOUGHT_SHOP_ITEM_NUM",//每日购买商品数量
        "PRO_EQUIPMENT_MOREDATA",  // 装备精练洗练保留
        "PRO_MAINHERO_EQUIPMENT_MOREDATA", // 主角装备 精练洗练保留

        "ArcadeDatas", //街机格斗

        "PRO_JIEJI_MONEY",//节日活动小号商店
        "PRO_JIEJI_FREE",

        "stamina", // 体力
        "head_icon_id", //头像
        "head_frame_id", //头像框

        "PRO_USER_DATA_DAILY_DOWNLOAD_COUNT",//每日下载统计次数
        "PRO_PLUNDER_DAILY_COUNT", // 每日掠夺次数
        "PRO_CLEAR_LEVEL_COUNT",    // 每日清怪襄阳领取次数
        "PRO_CLEAR_LEVEL_INIT",     // 用于区分是否为第一次进入游戏
        "PRO_ADS_DATA",     // 广告时间统计
        "PRO_TREASURE",//密室宝藏获得物品
        //2016-3-9
        "PRO_GENERAL_STRENGTHEN",//武将强化记录
        "PRO_DIAMOND_CARD", //月卡
        "PRO_UDSTATISTICS2",//钻石 金币记录
        "PRO_PAY_LOG",//充值log记录
        "PRO_PAYCALLBACK",//充值回调记录:2016-4-12
        "PRO_DIAMOND_MAX",//钻石上限记录
        "PRO_GOLD_MAX",//金币上限记录
    }; 
}
