using UnityEngine;

public class GlobalDef
{
    // 界面状态
    public enum UIState
    {
        UI_NORMAL = 0,
    }

    // 物品类型
    public enum ItemType
    {
        ITEM_GOLD = 0,      // 金币
        ITEM_DIAMOND,       // 钻石
        ITEM_TEAM_EXP,      // 战队经验
    }

    // 画质
    public enum SCREEN_QUALITY
    {
        HIGH = 0,
    }

    // 奖励来源
    public enum RewordType
    {
        VIP_LEVELUP = 0,    // VIP 升级奖励
        PAY,                // 充值到账
    }

    /// <summary>
    /// Same order as GlobalData.NewHeroPropertyName: GlobalData.GetDesc uses the value as its index.
    /// </summary>
    public enum NewHeroProperty
    {
        ATTACK = 0,             // 攻击
        DEFENSE,                // 防御
        HP,                     // 体力
        MP,                     // 气力
        HP_REGEN,               // 体力值回复速度
        MP_REGEN,               // 气力值回复速度
        HP_ABSORB,              // 体力值吸收
        EXP_FACTOR,             // 经验值增加系数
        ITEM_FACTOR,            // 道具效果系数
        SOULSTONE_COST_FACTOR,  // 灵魂石消耗系数
        SOULSTONE_ABSORB,       // 灵魂石吸收率
        FIRE_FACTOR,            // 焰属性系数
        ICE_FACTOR,             // 冰属性系数
        DARK_FACTOR,            // 暗属性系数
        THUNDER_FACTOR,         // 雷属性系数
        SKILL_ATTACK_FACTOR,    // 技能攻击力系数
        HIT,                    // 命中
        ENDURANCE,              // 忍耐
        CRITICAL,               // 暴击
        DODGE,                  // 闪避
        ATTACK_GROWTH,          // 攻击成长率
        DEFENSE_GROWTH,         // 防御成长率
        HP_GROWTH,              // 体力值成长率
        RUN_SPEED,              // 奔跑速度
        WALK_SPEED,             // 走路速度
        ATTACK_SPEED,           // 攻击速度
        AI_DATA,                // AI数据
        GOLD_GAIN,              // 金币获取
        HIT_RECOVER,            // 命中回复
        BLOCK_RATE,             // 格挡率
        SUPER_ARMOR,            // 霸体盾
    }
}
