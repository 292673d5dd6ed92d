/*
 * Runs a boss skill that spawns m_count pooled effects one after another in front of the caster.
 * Each enable resets the counters and picks the first target point. Each time m_fxdelay elapses,
 * Update spawns fx there, passes it the caster and skill id, and picks the next point. After the
 * last spawn the warnings are hidden and the object destroys itself on the next frame.
 */
using UnityEngine;
public class Ef_BossLiuchan3 : Ef_base
{
	public Transform fx;	
	public float m_fxdelay;
	public int m_count;
	
	private float delay;
	private float count;
	Vector3 nextPos = Vector3.zero;
	
	void Start() 
	{
		
	}

	void OnEnable()
	{
		if(m_user == null)
			return;
		
		delay = 0f;
		count = 0f;
		
		MakeNextPos();
	}

	void MakeNextPos()
	{
		if(count < m_count)
		{
			// The point is 0.3 ahead of the caster with up to 0.2 of sideways jitter, and is set
			// to y=0.01 to sit just above the ground.
			nextPos = m_user.position + m_user.forward * 0.3f + m_user.right * Random.Range(-0.2f,0.2f);
			nextPos[1] = 0.01f;
			Character scriptCharater = m_user.GetComponent<Character>();
			if (scriptCharater != null)
			{
				scriptCharater.circleWarningPos = nextPos;
				scriptCharater.m_scriptSkill.SetCircleWarning(nextPos, 0.06f);
				scriptCharater.m_scriptSkill.SetArrow(true,4, 440204);
			}
		}
		else
		{
			Character scriptCharater = m_user.GetComponent<Character>();
			if (scriptCharater != null)
			{
				scriptCharater.HideWarning();
			}
		}
	}

	void Update() 
	{
		if (m_user == null)
			return;

		if (count >= m_count)
		{	
			Destroy(gameObject);
			return;
		}

		delay += Time.deltaTime;
		if(delay > m_fxdelay)
		{
			Transform newFx = PrefabManager.Instance().Spawn(fx, nextPos, Quaternion.identity);
			
			// The effect is deactivated while its user and skill id are set, then reactivated, so
			// its OnEnable runs with both already assigned.
			SafeGameObject.SetActiveSafe(newFx.gameObject,false);
			newFx.GetComponent<Ef_base>().m_user = m_user;
			newFx.GetComponent<Ef_base>().m_skillId = m_skillId;
			SafeGameObject.SetActiveSafe(newFx.gameObject,true);
			
			delay = 0f;
			count++;
			
			MakeNextPos();
		}
	}
}
