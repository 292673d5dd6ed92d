using UnityEngine;

public static class GlobalData
{
    public const string version = "2.15.0";
    public static int closeDebug = 0;	                //全局变量控制，关闭log输出和错误郵件发送
    public static bool bOverseas = false;				//全局变量，true版为海外版，false为国内版
    /// <summary>
    /// Evaluated once when the class is first initialized, from the values bOverseas and closeDebug
    /// hold at that moment; changing either field later does not update this flag.
    /// </summary>
    public static bool bUseGA = (bOverseas == false && closeDebug != 1);			//全局变量，渠道版使用GA
    public static bool bUseBi = true;					//全局变量，BI数据收集开关
    public static bool bUseRemoteLog = false;			//全局变量，异常信息释出上传开关
    public const int closeSound = 0;                    //0------关闭提示音
    public static bool bAppQuit = false;				//全局变量，程序退出
    public static bool bEnterGame = false;				//全局变量，是否进入过游戏
    public static bool bEnterPVEBattle = false;			//全局变量，是否进入PVE战斗
    public static bool bLoadRecordSuccess = false;		//全局变量，是否已成功加载录像
    public const bool bIAppPay = false;				//全局变量，海外版IAP支付开关

    public static bool bBanshu = false;                 //全局变量，运营版测试开关

    public static bool bEnableNetwork = true;			//全局变量，是否可使用监测联网接口
    public static bool bNetworkCheckSuc = false;		//全局变量，是否至少成功一次联网监测

    /// <summary>
    /// A const bool gets folded in wherever it is read, so any branch guarded by the other value is
    /// never reached at runtime.
    /// </summary>
    public const bool bHasFirstPassAward = true;       //全局变量，是否需要首通奖励（东塔不需要，地宫需要）

    public static string copyright = "示例游戏有限公司【著】\n" +
                        "示例游戏有限公司【出版】\n" +
                        "软著登记号：2015SR162249\n" +
                        "京网文[2015]0630-260号\n" +
                        "文网游备字[2016]M-CSG1040号"; //文网游备案信息

    public static string pvpRules = "1、每天晚上0点进行排名奖励结算，根据排名不同，奖励不同，奖励将通过邮箱发放；\n" +
        "2、若战斗胜利，且防守方的排名高于进攻方则双方排名互换；\n" +
        "3、战斗超时则判定进攻方挑战失败，进攻方不做名次变更；\n" +
        "4、每个玩家每天可免费挑战5次；\n" +
        "5、玩家参加对决可获得荣誉点，荣誉点可以在神秘商店中兑换稀有物品；\n" +
        "6、每周日晚0点发放奖励后榜单进行刷新；";

    public static string plunderRules = "1、每完成闯关中一个精英关卡即可获得一座城池，城池越多每日产出资源越多；\n" +
        "2、每天有20次挑战机会，每个玩家最多可被挑战3次；\n" +
        "3、每天征收获得资源为前一日城池产出加挑战获得再减去被挑战失败失去的资源总和；";

    public static GlobalDef.UIState mainSceneState = GlobalDef.UIState.UI_NORMAL; //默认状态
    public static int mainSceneSubState = 0;
    public static int PROBABILITY_MAX = 10000;
    public static int GENERAL_NUM_MAX = 30;     //武将上阵个数30个
    public const string equipment_green_arrow = "herosys_08";		//装备绿色向上箭头
    public const string equipment_blue_arrow = "herosys_07";		//装备蓝色向上箭头
    public const string equipment_yellow_arrow = "herosys_08_0";	//装备金色向上箭头   表里较黄
    public const string equipment_red_down_arrow = "herosys_09_0";	//装备红色向下箭头

    #region ----- 动画状态 -----

    public const int START_MOVE = 0;    //开始移动
    public const int MOVEING = 1;    //正在移动
    public const int ENG_MOVE = 2;    //移动已结束
    
    #endregion

    #region ----- 数目 -----

    public const int MAX_USE_SKILL = 7;     //当前角色使用的最大技能个数（5普通技能+1冲刺技能+1必杀技能）
    public const int MAX_HERO_SKILL = 4;     //英雄身上技能个数
    public const int MAX_UI_SKILL_NUM = 3;     //UI上显示最大普通技能个数
    public const int MAX_HERO = 3;

    #endregion

    public const float IN_PVP_MODEL_SIZE = 1.25f;   //PVP中模型缩放
    public const float IN_PVE_MODEL_SIZE = 1.1f;    //PVE中模型缩放
    
    #region ----- 策划表格中英文对应关系 -----

    /// <summary>
    /// The order of this table must follow GlobalDef.NewHeroProperty, because GetDesc turns the
    /// enum value into an index; adding or reordering entries in only one of the two shifts every
    /// name after that point.
    /// </summary>
    public static string[] NewHeroPropertyName = 
    {
            "攻击",
            "防御",
            "体力",             
            "气力",              
            "体力值回复速度",    //Regenspped
            "气力值回复速度",    //Rauraspped
            "体力值吸收",         
            "经验值增加系数",    //基础值为1
            "道具效果系数",      //基础值为1
            "灵魂石消耗系数",    //基础值为1
            "灵魂石吸收率",
            "焰属性系数",
            "冰属性系数",
            "暗属性系数",
            "雷属性系数",
            "技能攻击力系数",
            "命中",
            "忍耐",
            "暴击",
            "闪避",
            "攻击成长率",
            "防御成长率",
            "体力值成长率",
            "奔跑速度",
            "走路速度",
            "攻击速度",         //港服AttackSpeed
            "AI数据",
            "金币获取",
            "命中回复",
            "格挡率",
            "霸体盾"
    };

    /// <summary>
    /// Has exactly one slot; reading any index other than 0 would throw.
    /// </summary>
    public static bool[] GlobalConfig = new bool[1]{
        false,
    };

    #endregion

    #region ----- 引导相关 -----

    public const float SEND_HEARTBEAT_TIME = 5.0f;        //发送心跳
    public const int MAX_DISCONNECT_TIME = 15;           //最大断开纳秒数

    public const int GUIDE_FIRST_SCENE = 900300;           // 新手引导：第一关
    public const int GUIDE_FIRST_SCENE_1 = 900300;         // 新手引导：完成手指划动引导
    public const int GUIDE_FREE_TAKE_CARD = 900301;        // 新手引导：免费抽卡武将方类型
    public const int GUIDE_ENTER_FIRST_DUNGEN = 900302;    // 新手引导：进入东塔二层
    public const int GUIDE_SKILL_LEARN = 900303;           // 新手引导：学习力量技能
    public const int GUIDE_ENTER_SECOND_DUNGEN = 900304;   // 新手引导：进入东塔二层
    public const int GUIDE_EQUIPMENT_LEVEL_UP = 900305;    // 新手引导：强化装备   
    public const int GUIDE_SETGENERAL_FIGHT = 900306;      // 新手引导：武将上阵
    public const int GUIDE_ENTER_THIRD_DUNGEN = 900307;    // 新手引导：进入东塔第三层
    public const int GUIDE_SKILL_LEARN_2 = 900308;         // 新手引导：学习防御技能
    public const int GUIDE_ENTER_FOURTH_DUNGEN = 900309;   // 新手引导：进入东塔第四层
    public const int GUIDE_EQUIP_NEW_WEAPON = 900310;      // 新手引导：装备新装备
    public const int GUIDE_ENTER_FIFTH_DUNGEN = 900311;    // 新手引导：进入东塔第五层
    public const int GUIDE_FREE_TAKE_CARD_2 = 900312;      // 新手引导：免费抽卡道具方类型
    public const int GUIDE_SET_GENERAL_FIGHT_2 = 900313;   // 新手引導：武将上陣操作完成
    public const int GUIDE_ENTER_SIXTH_DUNGEN = 900311;    // 新手引導：進入東塔第七層
    public const int GUIDE_ENTER_HERO_LEVELUP = 900311;    // 武将升级
    public const int GUIDE_FREE_TAKE_CARD_3 = 900312;      // 免费抽卡魂力方类型
    public const int GUIDE_ENTER_SEVENTH_DUNGEN = 900311;  // 新手引導：進入東塔第七層
    public const int GUIDE_YUAN_ZHENG = 900311;            // 新手引導：員征
   
    #endregion
	
	public const int FIRST_DUNGEON_ID = 360001;		// 第一个副本ID
    public const int END_DUNGEON_ID = 360100;		// 出现第一批功能锁的通关章节
    public const int END_SPECIAL_DUNGEON_ID = 360220;   //猛将隘吕布之战
    public const int BEFORE_END_DUNGEON_ID = 360099;	// 靠近该ID则整个章节永久解锁
    public const int GUIDE_DUNGEON_ID = 399101;     // 引导关卡
    public const int ENDLESS_DUNGEON_ID = 399001;   // 无尽关卡

    #region ----- 账号功能相关 -----

    public static string GAME_ID = "wlss2";						//账号系统项目ID
    public static bool isLogin = false;							//标记设备是否登陆账户
    public static bool isRegister = false;						//标记设备是否注册账户
    public static bool isSaveData = false;						//从登陆界面——>战斗场景——>主界面第一次从false变true
    public static bool isUnlock = false;							//标记设备是否解锁功能
    public static bool showAccountSystem = true;			//控制是否显示账号系统的入口
    public static int showRegisterOrLogin = 0;				//0:默认显示账户入口 1:显示设备账号入口 2：设备账号入口转账户入口显示

    #endregion

    #region ----- 功能开启开关 -----

    public static bool accountSwitch = false;				//账户功能开关
    public static bool readHttpAccountSwitch = false;   //读取后台控制账户功能开关
    public static bool saveEnabled = false;						//存档系统开关
    public static bool mailEnabled = false;						//邮箱功能开关
    public static bool achievementEnabled = true;				//任务功能开关
    public static bool shopEnabled = true;						//商店功能开关
    public static bool signEnabled = false;							//签到功能开关
    public static bool activityEnabled = false;						//活动功能开关
    public static bool dailyTaskEnabled = true; 
    public static bool rankEnabled = false;							//排行榜功能开关
    public static bool skillEnabled = true;						//技能功能开关
    public static bool equipEnabled = true;						//装备功能开关
    public static bool junyingEnabled = true;						//军营（英雄）功能开关
    public static bool yuanzhengEnabled = true;					//员征功能开关
	public static bool takeCardEnabled = true;					//抽卡功能开关
    public static bool tujianEnabled = true;                    //图鉴功能开关
    public static bool endlessEnabled = true;                    //无尽模式功能开关
    public static bool pvpEnabled = false;						//对决功能开关
    public static bool levelGiftEnabled = true;					//等级礼包
    public static bool vipEnabled = true;							//VIP功能开关
    public static bool godGeneralEnabled = true;					//神将功能开关
    public static bool fashionEnabled = false;					//时装功能
    public static bool noticeEnabled = false;						//公告功能
	public static bool firstChargeEnabled = true;               //首充功能
	public static bool diamondGrowEnabled =  true;              //成长基金
    /// <summary>
    /// Copies bOverseas at type initialization only; later assignments to bOverseas leave this
    /// switch unchanged.
    /// </summary>
    public static bool diamondCardEnabled = bOverseas; // 钻石卡特权功能
    public static bool arcadeEnabled = false; 					//大厅功能（快跑游戏）
    public static bool plunderEnabled = false;					//掠夺功能

    #endregion

    #region ----- 功能开启等级和代号 ------

    public const string FUNC_YUANZHENG_UNLOCK_TIP = "7";	//员征解锁代号
    public const int FUNC_YUANZHENG_UNLOCK_ID = 360007;		//员征解锁ID
    public const string FUNC_DAILY_UNLOCK_TIP = "8";		//日常解锁代号
    public const int FUNC_DAILY_UNLOCK_ID = 360001;		//日常解锁ID
    public const string FUNC_ENDLESS_UNLOCK_TIP = "8";		//无尽模式解锁代号
    public const int FUNC_ENDLESS_UNLOCK_ID = 360008;		//无尽模式解锁ID
    public const string FUNC_PVP_UNLOCK_TIP = "10";			//对决解锁代号
	public const int FUNC_PVP_UNLOCK_LEVEL = 10;			//对决解锁等级
    public const int FUNC_SPECIAL_DUNGEON_UNLOCK_ID = 360020;//开放猛将隘关卡
    public const int FUNC_ARCADE_UNLOCK_LEVEL = 12;			//大厅解锁等级  带版本配置
    public const int FUNC_HARD_DUNGEON_UNLOCK_ID = 360220;  //困难难度解锁ID

    #endregion

    public const int SKILL_ID_ZHOUYU_XUANDENG = 440402;     //周瑜技能ID
    public const int SKILL_ID_ZHOUYU_DANMU = 440403;        //周瑜技能ID

    #region ----- 概率与额外掉落 -----

	/// <summary>
	/// Indexed by how many revives have already been used, which gives 200 for the first and 500
	/// for the second; its length matches BATTLE_REVIVE_COUNT_MAX, so raising that limit needs
	/// another price here.
	/// </summary>
	public static int[] BATTLE_REVIVE_COST_DIAMOND = {200, 500};		//复活消耗钻石
    public const int BATTLE_REVIVE_COST_MONEY = 2;						//复活消耗金币
	public const int BATTLE_REVIVE_COUNT_MAX = 2;						//一场战斗内复活最大次数
    public const int DAILY_DOWNLOAD_USERDATA_MAX = 1;                   //断线仅的在免费复活有效次数内生效的保护装备掉落的丢失武将装备和神兵上限 针对每日存档最大数量
    
	public static bool bLoginEnterGame = false;					//是否登入过游戏
	public static int DAILY_DIAMOND_DROP_MAX_ID = 850098;	//每日掉钻石上限额度(免费钻石)

	//体力药丸的ID
	public static int[] FUNCTION_MEDICINE_ID = {550006, 550007, 550008};
	/// <summary>
	/// These positions line up with FUNCTION_MEDICINE_ID, so the first daily-limit ID belongs to
	/// the first potion ID, and so on; both arrays must keep the same length and order.
	/// </summary>
	public static int[] FUNCTION_MEDICINE_DAILY_DROP_MAX_ID = {850102, 850103, 850104};		//体力药水每日掉落上限
	public static int[] FUNCTION_EXP_MEDICINE_ID = {550010};//洛神水ID
	/// <summary>
	/// The three weights add up to 10000, which equals PROBABILITY_MAX, and are listed in the same
	/// order as FUNCTION_MEDICINE_ID, so each entry gives roughly a one-in-three chance for the
	/// matching potion.
	/// </summary>
	public static int[] FUNCTION_MEDICINE_LOTTERY_PROBABILITY = {3333, 3333, 3334};			//体力药水随机种类概率
	public static int[] MEDICINE_LOTTERY_DAILY_PROBABILITY = {250, 250, 1000};				//体力药水每日掉落概率
	public const int LUOSHENSHUI_EXP_ADD_BASE = 1000;										//洛神水增加经验基本值

    #endregion

    #region ----- 商店 -----

    public static bool bUseAccountCheck = true;             //验证账号和密码格式合法性开关
    public static bool bAutoGift = true;                   //金币特权单次限购2次  false:单次限购1次
    public const string IOS_IAP_SUFFIX = "1073506457";      //海外版iosIAP后缀
	public const string IOS_IAP_SUFFIX_SHORT = "107350645";	//海外版IAP后缀_短小版
    public const string IOS_FREE_IAP_SUFFIX = "1118324864"; //海外版iosIAP限免后缀
    public const string IOS_FENRENEX_JJSGZ_IAP_SUFFIX = "1118324864";   //金甲神归者iosIAP后缀
    public const string IOS_FENRENEX_DJSSWSB_IAP_SUFFIX = "fenrenex";       //大将死心王司马懿iosIAP后缀
    public const string DIAMOND_GROW_GIFT_BAG_ICON = "shop_43_6";           //成长基金图标
	public static string[] IAP_SHOP_LIST = 
	{		
		"wlss_750_107350645", 					//月光宝盒
        "wlss1073506457", 				        //限时折扣
		"wlss_3600_1073506457",					//关怀盒子
		"wlss_7600_1073506457",					//金币购买器
		"wlss_growup_1073506457",				//成长基金
		"wlss_ll_107350645",					//装备礼包
		"wlss_lltz_107350645",					//连连看体验卡
		"wlss_15500_1073506457",                //超值钻石
		"wlss_30600_1073506457",                //豪华钻石
		"wlss_63600_1073506457",                //至尊钻石
		"wlss_118600_107350645",                //终极钻石
        "wlss_prime_1073506457",                //尊享礼包
        "wlss_monthlycard_1073506457",          //月卡
        "wlss_permanentcard_1073506457",        //永久卡
        "wlss_daily_1073506457",                //每日礼包
        "wlss_weekly_1073506457",               //周末礼包
        "wlss_dragon_1073506457",				//神龙礼包
	};

    #endregion

    #region ----- 活动兑换码功能 -----

    public static readonly int PAY_ID_REVIVE = 147;					//战斗中支付复活	ID：147
    public static readonly int PAY_ID_LEGENDARY_WEAPON = 148;		//限时神兵礼包		ID：148
    public static readonly int PAY_ID_LEGENDARY_EQUIP = 149;		//限时装备礼包		ID：149
    public static readonly int PAY_ID_LEVEL_GIFT_BAG = 150;		    //等级礼包			ID：150
    public static readonly int PAY_ID_MONTH_CARD = 151;				//月卡				ID：151
    public static readonly int PAY_ID_FOREVER_CARD = 152;			//永久卡			ID：152
	public static readonly int PAY_ID_DAILY6_GIFT_BAG = 153;		//每日6元礼包 		ID：153

    #endregion

    #region ----- 神将免费抽卡 -----

    /// <summary>
    /// The first four entries are the same IDs as the GOD_GENERAL_ID_* fields below; the fifth has
    /// no named field of its own.
    /// </summary>
    public static int[] UI_GOD_GENERAL_ID = { 100195, 100035, 100315, 100325, 100335 }; //免费抽卡配置ID
    public static readonly int GOD_GENERAL_ID_SUNSHANGXIANG = 100195;		//孙尚香ID           
    public static readonly int GOD_GENERAL_ID_DIAOCHAN = 100035;			//貂蝉ID             
    public static readonly int GOD_GENERAL_ID_SIMAYI = 100315;				//司马懿ID           
    public static readonly int GOD_GENERAL_ID_ZHAOYUN = 100325;				//赵云ID             

    #endregion

    #region ----- DynamicPay.lua Payment表 客户端变化字段名 -----

    public static string SHOP_ITEM_CHANNELBILLING_LEVEL_GIFT = "wlsswz6";			//channelBilling 等级礼包 

    //战斗中支付复活
    public static string SHOP_ITEM_CHANNELBILLING_BATTLE_REVIVE = "wlsswz8";
    public static string SHOP_ITEM_CHANNELBILLING_LEGENDARY_WEAPON = "wlsswz9";	    //限时神兵礼包
    public static string SHOP_ITEM_CHANNELBILLING_LEGENDARY_EQUIP = "wlsswz10";	   //限时装备礼包
	public static string SHOP_ITEM_CHANNELBILLING_MANTH_CARD = "wlsswz23";			//尊享月卡
    public static string SHOP_ITEM_CHANNELBILLING_FOREVER_CARD = "wlsswz28";  //永久卡
    public static string SHOP_ITEM_CHANNELBILLING_FOREVER_CARD_OVERSEA = "wlsswz24";			//永久卡  海外版curid
	public static string SHOP_ITEM_CHANNELBILLING_DAILY6_GIFT = "wlsswz101";		//每日6元礼包
    public static string SHOP_ITEM_CHANNELBILLING_WEEKEND_GIFT = "wlsswz102";		//周末礼包

    #endregion

    #region ----- 登录接口相关参数 -----
    public const string NAMEISNULL = "请输入账号";
    public const string PASSWORDISNULL = "请输入密码";
    public const string CONFIRMPASSWORDISNULL = "请确认密码";
    public const string PASSWORDOINCONFORMITY = "密码不一致，请重新输入";

    #endregion

    // VIP
    public static string[] VIP_NUMS = { "vip_num0", "vip_num1", "vip_num2", "vip_num3", "vip_num4", "vip_num5", "vip_num6", "vip_num7", "vip_num8", "vip_num9", "vip_num10" };
    public static string[] VIP_NAME = { "none", "vip_12", "vip_13", "vip_14",  "vip_15", "vip_16", "vip_17", "vip_18", "vip_19", "vip_20", "vip_21" }; 
    public const int MAX_VIP_LEVEL = 8;   //Vip等级上限

    public const int TEAM_ACTOR_ID_MALE = 850116;	// 男性角色
    public const int TEAM_ACTOR_ID_FEMALE = 850117;// 女性角色

    #region ----- 客服信息（海外客服信息并不完全） -----

	public static string CUSTOMER_SERVICE_TELEPHONE = "4000000000";     //客服电话
    public static string CUSTOMER_SERVICE_EMAIL = "gm@support.example";                             //客服邮箱
    public static string CUSTOMER_SERVICE_OVERSEA_EMAIL = "cs-en@support.example";          //海外客服邮箱

    #endregion

    /// <summary>
    /// Reference resolution used for UI scaling, 1280×720, which is a 16:9 aspect ratio.
    /// </summary>
    public const float STANDARD_WIDTH = 1280f;			//标准屏幕宽度
    public const float STANDARD_HEIGHT = 720f;

	public static bool bUsePriceMin = false;									//海外版使用Price_min

    public const bool USE_NEW_STEP_AI = true;                                   //1801版本使用新手方式AI 以前使用老AI
    
    static public GlobalDef.SCREEN_QUALITY screenQuality = GlobalDef.SCREEN_QUALITY.HIGH; // 当前画质

	public static int HEAD_SETTING_DEFAULT_ICON_ID = 1;		//头像系统默认图标id为1（武将列表）
	public static int HEAD_SETTING_DEFAULT_FRAME_ID = 6;	//头像系统默认边框id为6（金色）
    public static int HEAD_SETTING_RANK1_AWARD_FRAME_ID = 8;    //头像系统对决第一特权开启框
    public static int HEAD_SETTING_YOUXIXIAOZI_FRAME_ID = 11;   //头像系统游戏小子框

    #region ----- 战斗流血设置 -----

    /// <summary>
    /// The count is 7, but only four animation names are defined below.
    /// </summary>
    public const int MONSTER_GRABED_ANIM_POOL_COUNT = 7;//怪物被攻击动作数量
    public const string MONSTER_GRABED_ANIM_NAME_1 = "begrabed";//怪物被攻击动作名称1
    public const string MONSTER_GRABED_ANIM_NAME_2 = "bethrust";//怪物被攻击动作名称2
    public const string MONSTER_GRABED_ANIM_NAME_3 = "bekicked";//怪物被攻击动作名称3
    public const string MONSTER_GRABED_ANIM_NAME_4 = "getup";   //怪物被攻击动作名称4

    #endregion

    #region ----- 商城 ------

    public const string PREFAB_UI_SHOP = "ShopPanel2";      //商店界面
    
    #endregion

	/// <summary>
	/// This is a config entry ID and not the 500-to-1 exchange rate itself; the rate is stored
	/// under that ID.
	/// </summary>
	public const int STRENGTHEN_HP_EXCHANGE_ATTRIBUTE = 850139;    //500点体力值兑换一点其他属性加成的属性值

    #region ----- 抽卡 -----

    public static int FASHION_ID_YOUXIXIAOZI = 2;   //神秘商店兑换时有游戏小子的时装，客户端需要显示一张游戏小子的图品，写死处理
    public static int LOTTERY_ONE_DAILY_COUNT_MAX = 25;                 //单抽每日最大次数
    public static int LOTTERY_SPECIAL_DAILY_COUNT_MAX = 100;            //大宝箱每日最大次数
    public static int LOTTERY_EQUIPMENT_DAILY_COUNT_MAX = 100;          //装备宝箱每日最大次数
	public static int SHOP_EQUIPMENT_DAILY_COUNT_MAX = 20;              //充值商店每日最大次数

    #endregion

    public const string PREFAB_ACCOUNT = "Account";                //账号系统
    public const string PREFAB_ACCOUNT_LOGIN = "AccountLogin";         //账号登录界面
    public const string PREFAB_ACCOUNT_UNLOCK = "AccountUnlock";  //账号解锁界面
    public const string PREFAB_ACCOUNT_RULES = "AccountRules";         //账号规则界面
    /// <summary>
    /// 账号界面层级（父节点）
    /// </summary>
    public static string rulesParent = GlobalData.PREFAB_ACCOUNT;
    public static bool soundSwitch = true;              //声音开关
    public static bool backgroundSoundSwitch = true;    //背景音开关
    public static bool screenQualitySwitch = false;     //画质状态开关

    /// <summary>
    /// Each ID is a distinct power of two, so several unlocked functions can be combined into one
    /// bitmask; a new ID has to take an unused bit, 128 being the next.
    /// </summary>
    public const int funcSkill = 2;   //功能ID（技能）
    public const int funcEquip = 4;   //功能ID（装备）
    public const int funcDaily = 8;   //功能ID（日常）
    public const int funcWuJin = 16;  //功能ID（无尽）
    public const int funcPVP = 32;    //功能ID（对决）
    public const int funcArcade = 64; //功能ID（大厅）

    #region ----- 海外功能列表 -----

    /// <summary>
    /// Like the other switches in this region, this takes bOverseas's value once at type
    /// initialization and does not follow later changes to it.
    /// </summary>
    public static bool battleBlood = bOverseas;						    //战斗流血开关   屏蔽流血
    public static bool battleDeadBody = bOverseas;						//战斗尸体开关   屏蔽尸体

    public static bool lotteryCtrl = bOverseas;						//九宫格调整抽卡概率开关
    public static bool clearLevel = bOverseas;						//清除等级

    #endregion

    public static bool bFenrenexJJSGZ = true;   //金甲神归者imsi检测渠道包

    //英雄属性描述
    public static string GetDesc(GlobalDef.NewHeroProperty pro)
    {
        int index = (int)pro;

        // The enum value is used directly as an array position, so an enum member without a
        // matching name entry, or a negative cast value, would index out of range; this guard logs
        // the offending value and returns an empty string instead of throwing.
        if (index >= GlobalFunc.GetNewHeroPropertyNameLen() || index < 0)
        {
            Debug.LogError("index is out of array !" + pro.ToString());
            return string.Empty;
        }

        // The property-name lookup goes through GlobalFunc rather than reading NewHeroPropertyName
        // here, so the bounds check above relies on GlobalFunc reporting the length of the same
        // table it reads from.
        return GlobalFunc.GetNewHeroPropertyName(index);
    }

	public static bool bPrintDailyRefreshLog = false;	//打印日志开关
	public static string dailyRefreshLog = string.Empty;
	/// <summary>
	/// Entries are added only while bPrintDailyRefreshLog is on, and each gets a trailing newline,
	/// so adding "a" then "b" leaves "a\nb\n". Nothing shown here ever clears the string, so it
	/// keeps growing for as long as the switch stays on.
	/// </summary>
	public static void AddDailyRefreshLog(string _addStr)
	{
		if(bPrintDailyRefreshLog)
		{
			dailyRefreshLog += _addStr + "\n";
		}
	}

    #region ----- 模块名与ID（用于新手引导） ----- 

    public static string[] GuideModuleName = 
    {
        "guideStage", 
        "guideStage_1", 
        "talk_1",
        "guideGeneral",
        "guideBarracks",
        "firstStage",
        "talk_2",
        "guideSkill",
        "secondStage",
        "talk_4",
        "guideEquip",
        "thirdStage",
        "guideGeneral_2",
        "guideBarracks_2",
        "guideBarracksLevelUp",
        "seventhStage",
        "talk_5",
        "guideGeneral_3",
        "yuanzheng",
        "eighthStage",
        "guideskill2",
        "equipNewEquip",
        "heroLevelUp"
    };

    #endregion

    #region ----- Fate叙述 -----
    public const int MAX_HERO_HAVE_FATE_NUM = 4;//英雄的缘的最大个数
    #endregion
}
