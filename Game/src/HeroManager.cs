using UnityEngine;

public class HeroManager
{
    public static readonly HeroManager instance = new HeroManager();

    // 主角: 场景里 tag 为 Player 的角色
    public Character getMainHero()
    {
        GameObject player = GameObject.FindWithTag("Player");
        return player != null ? player.GetComponent<Character>() : null;
    }
}
