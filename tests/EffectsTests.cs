using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectsTests : TestScene
{
    /// <summary>A strike effect that notes each of its enables.</summary>
    private class Strike : Ef_base
    {
        public static readonly List<Strike> enabled = new List<Strike>();
        public Vector3 warnedAt;

        private void OnEnable()
        {
            if (!enabled.Contains(this))
                enabled.Add(this);
            Character c = m_user ? m_user.GetComponent<Character>() : null;
            if (c != null)
                warnedAt = c.circleWarningPos;
        }
    }

    private static float Flat(Vector3 a, Vector3 b)
    {
        return (new Vector3(a.x - b.x, 0f, a.z - b.z)).magnitude;
    }

    private static Transform StrikePrefab()
    {
        GameObject prefab = Make("strike", false);
        prefab.AddComponent<Strike>();
        prefab.AddComponent<AutoDestroyParticle>();
        Strike.enabled.Clear();
        return prefab.transform;
    }

    [Fact]
    public void AutoDestroyParticleGoesBackToThePoolAndLivesAgainWhenRespawned()
    {
        GameObject prefab = Make("particle", false);
        prefab.AddComponent<AutoDestroyParticle>().maxLifeTime = 1f;
        Transform t = PrefabManager.Instance().Spawn(prefab.transform, Vector3.zero, Quaternion.identity);
        Run(0.9f);
        Assert.True(t.gameObject.activeSelf);
        Run(0.2f);
        Assert.False(t.gameObject.activeSelf);

        Assert.Same(t, PrefabManager.Instance().Spawn(prefab.transform, Vector3.zero, Quaternion.identity));
        Run(0.9f);
        Assert.True(t.gameObject.activeSelf);
        Run(0.2f);
        Assert.False(t.gameObject.activeSelf);

        GameObject loose = Make("loose");
        loose.AddComponent<AutoDestroyParticle>().maxLifeTime = 0.1f;
        Run(0.2f);
        Assert.True(loose == null);
    }

    [Fact]
    public void BulletHammerGrowsFadesAndResetsOnEnable()
    {
        GameObject go = Make("hammer");
        go.AddComponent<Renderer>();
        go.AddComponent<Bullet_hammer>();
        Run(0.1f);
        Vector3 s = go.transform.localScale;
        Assert.Equal(1.56f, s.x, 3);
        Assert.Equal(6.6f, s.y, 3);
        Assert.Equal(1.56f, s.z, 3);
        Color c = go.GetComponent<Renderer>().material.GetColor("_TintColor");
        Assert.Equal(0.59049f, c.a, 3);
        Assert.Equal(0.5f, c.r, 3);

        go.SetActive(false);
        go.SetActive(true);
        Assert.Equal(8f, go.transform.localScale.y);
        Assert.Equal(1f, go.GetComponent<Renderer>().material.GetColor("_TintColor").a);
    }

    [Fact]
    public void DelayExtraEfPlaysThenDeactivatesAndStopsAfterThreeSeconds()
    {
        GameObject go = Make("extra");
        Animation anim = go.AddComponent<Animation>();
        go.AddComponent<Delay_extraEf>();
        Assert.True(anim.IsPlaying("uvU_rotY_01"));
        Run(2.9f);
        Assert.True(go.activeSelf);
        Run(0.2f);
        Assert.False(go.activeSelf);
        Assert.False(anim.isPlaying);
    }

    [Fact]
    public void BossLiuchan3StrikesAtTheWarnedPointsThenHidesTheWarningAndDestroysItself()
    {
        GameObject user = Make("user");
        Character character = user.AddComponent<Character>();
        GameObject boss = Make("liuchan3", false);
        Ef_BossLiuchan3 skill = boss.AddComponent<Ef_BossLiuchan3>();
        skill.fx = StrikePrefab();
        skill.m_fxdelay = 0.1f;
        skill.m_count = 3;
        skill.m_user = user.transform;
        skill.m_skillId = 440204;
        boss.SetActive(true);
        Assert.True(character.m_scriptSkill.circleWarningShown);
        Assert.True(character.m_scriptSkill.arrowShown);

        Run(1f);
        Assert.Equal(3, Strike.enabled.Count);
        foreach (Strike s in Strike.enabled)
        {
            Assert.Same(user.transform, s.m_user);
            Assert.Equal(440204, s.m_skillId);
            Assert.Equal(0f, Flat(s.warnedAt, s.transform.position), 4);
            Assert.Equal(0.01f, s.transform.position.y, 4);
        }
        Assert.False(character.m_scriptSkill.circleWarningShown);
        Assert.False(character.m_scriptSkill.arrowShown);
        Assert.True(boss == null);
    }

    [Fact]
    public void BossZhouyu2EffectsOrbitTheUserFlyOutwardAndAreDespawned()
    {
        GameObject user = Make("user");
        user.transform.position = new Vector3(1f, 0f, 1f);
        GameObject boss = Make("zhouyu2", false);
        boss.transform.position = user.transform.position;
        Ef_BossZhouyu2 skill = boss.AddComponent<Ef_BossZhouyu2>();
        skill.fx = StrikePrefab();
        skill.m_flyTime = 0.5f;
        skill.m_flySpeed = 2f;
        skill.m_rotateSpeed = 90f;
        skill.m_endDelay = 1f;
        skill.m_followMe = true;
        skill.m_user = user.transform;
        boss.SetActive(true);

        Assert.Equal(4, Strike.enabled.Count);
        Vector3 first = Strike.enabled[0].transform.position;
        Assert.Equal(0.1f, Flat(first, user.transform.position), 4);

        user.transform.position = new Vector3(2f, 0f, 1f);
        Run(0.4f);
        Assert.Equal(user.transform.position.x, boss.transform.position.x, 4);
        foreach (Strike s in Strike.enabled)
            Assert.Equal(0.1f, Flat(s.transform.position, user.transform.position), 3);
        Vector3 turned = Strike.enabled[0].transform.position - user.transform.position;
        Assert.True(turned.x > 0.05f);

        Run(0.3f);
        foreach (Strike s in Strike.enabled)
            Assert.True(Flat(s.transform.position, user.transform.position) > 0.3f);

        Run(0.4f);
        Assert.All(Strike.enabled, s => Assert.False(s.gameObject.activeSelf));
        Assert.True(boss == null);
    }

    [Fact]
    public void BulletLightningStartsAbovePlayerAndFallsToTheGround()
    {
        GameObject player = Make("player");
        player.tag = "Player";
        player.transform.position = new Vector3(2f, 0f, 3f);
        GameObject go = Make("lightning");
        go.AddComponent<Renderer>();
        go.AddComponent<Bullet_lightning>();
        Assert.Equal(1.5f, go.transform.position.y);
        Assert.InRange(go.transform.position.x, 1.98f, 2.04f);
        Run(0.5f);
        Assert.Equal(0f, go.transform.position.y);
    }

    [Fact]
    public void ChildActiveActivatesItsFirstChildOnEnable()
    {
        GameObject parent = Make("parent", false);
        GameObject child = Make("child", false);
        child.transform.parent = parent.transform;
        parent.AddComponent<ChildActive>();
        parent.SetActive(true);
        Assert.True(child.activeSelf);
    }
}
