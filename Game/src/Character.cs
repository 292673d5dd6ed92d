using UnityEngine;

/// <summary>
/// A skill's user. Boss skills show their warning circle and arrow through m_scriptSkill.
/// </summary>
public class Character : MonoBehaviour
{
    public int level = 1;
    public Vector3 circleWarningPos;
    public CharacterSkill m_scriptSkill = new CharacterSkill();

    // 隐藏预警圈和箭头
    public void HideWarning()
    {
        m_scriptSkill.circleWarningShown = false;
        m_scriptSkill.SetArrow(false, m_scriptSkill.arrowType, m_scriptSkill.arrowSkillId);
    }
}

/// <summary>
/// The warning circle and arrow of a character's skills, kept as state (there are no prefabs).
/// </summary>
public class CharacterSkill
{
    public bool circleWarningShown = false;
    public Vector3 circleWarningPos;
    public float circleWarningRadius;

    public bool arrowShown = false;
    public int arrowType;
    public int arrowSkillId;

    public void SetCircleWarning(Vector3 pos, float radius)
    {
        circleWarningShown = true;
        circleWarningPos = pos;
        circleWarningRadius = radius;
    }

    public void SetArrow(bool show, int type, int skillId)
    {
        arrowShown = show;
        arrowType = type;
        arrowSkillId = skillId;
    }
}
