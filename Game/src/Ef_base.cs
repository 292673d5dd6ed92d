using UnityEngine;

/// <summary>
/// Base of the skill effects: who uses the skill, which skill, and how the effect is placed at its
/// target.
/// </summary>
public class Ef_base : MonoBehaviour
{
    public enum PosType
    {
        TARGET = 0,         // 目标位置
        TARGET_GROUND,      // 目标脚下(地面)
    }

    public Transform m_user;
    public int m_skillId;
    public float m_endDelay;
    public PosType m_posType = PosType.TARGET;
    public bool m_rotationWithTarget = false;

    protected Transform m_transform;
    protected Collider m_collider;

    public virtual void Awake()
    {
        m_transform = transform;
        m_collider = collider;
    }

    public void GetPosByType(Transform self, Transform target, PosType posType, bool rotationWithTarget)
    {
        Vector3 pos = target.position;
        if (posType == PosType.TARGET_GROUND)
        {
            pos.y = 0.01f;
        }

        self.position = pos;
        if (rotationWithTarget)
        {
            self.rotation = target.rotation;
        }
    }
}
