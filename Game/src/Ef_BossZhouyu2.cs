/*
 * Spawns four pooled effects at 0.1 units in front of, behind, right of and left of the caster,
 * parents them here and plays the child particle system. Until m_flyTime the effects orbit the
 * caster at m_rotateSpeed degrees per second. GetFlyDir then unparents them, and they fly straight
 * outward at m_flySpeed. After m_endDelay all four are despawned and this object is destroyed.
 */
using UnityEngine;

public class Ef_BossZhouyu2 : Ef_base 
{
	public Transform fx;
	public float m_flyTime;
	public float m_flySpeed;
	public float m_rotateSpeed;
	public bool m_followMe;
	private float delay;
	private int stat;
	private ParticleSystem m_emitter = null;
	/// <summary>
	/// OnEnable fills slots 0 to 3 and Update reads them, so m_user must be set before the object
	/// is enabled.
	/// </summary>
	Transform[] m_fxs = new Transform[4];
	Vector3[] m_dirs = new Vector3[4];
	
	public override void Awake()
	{
		base.Awake();		
		m_transform = transform;
		m_collider = collider;
		m_emitter = gameObject.GetComponentInChildren<ParticleSystem>();
	}
	
	void Start() 
	{
		
	}

	void OnEnable()
	{
		if(m_user == null)
			return;
		
		delay = 0f;
		stat = 0;
		for(int i = 0; i < 4; i++)
		{

			Vector3 pos = m_user.position;
			if(i == 0)
			{
				pos += m_user.forward * 0.1f;
				
			}
			else if(i == 1)
			{
				pos += m_user.forward * -0.1f;
				
			}
			else if(i == 2)
			{
				pos += m_user.right * 0.1f;
				
			}
			else
			{
				pos += m_user.right * -0.1f;
				
			}
			pos.y = 0.01f;
			m_fxs[i] = PrefabManager.Instance().Spawn(fx, pos, Quaternion.identity);
			m_fxs[i].GetComponent<Ef_base>().m_user = m_user;
			m_fxs[i].GetComponent<Ef_base>().m_skillId = m_skillId;
			m_fxs[i].parent = transform;
		}

		if(m_emitter)
		{
			m_emitter.Play();
		}
	}
	
	void Update() 
	{
		if (m_user == null)
			return;
		
		if (m_followMe)
		{
			// Keeps this object on the caster using the base class placement for m_posType.
			GetPosByType(transform, m_user, m_posType, m_rotationWithTarget);
		}

		delay += Time.deltaTime;
		if(stat == 0 && delay > m_flyTime)
		{
			GetFlyDir();
			stat = 1;
		}

		if(delay > m_endDelay)
		{
			m_user = null;
			for(int i = 0; i < 4; i++)
			{
				PrefabManager.Instance().Despawn(m_fxs[i]);
			}
			Destroy(gameObject);
			return;
		}

		if(stat == 0)
		{
			for(int i = 0; i < 4; i++)
			{
				m_fxs[i].RotateAround(m_user.transform.position, Vector3.up, Time.deltaTime * m_rotateSpeed);
			}
		}
		else
		{
			for(int i = 0; i < 4; i++)
			{
				m_fxs[i].position += m_dirs[i] * Time.deltaTime * m_flySpeed;
			}
		}
	}

	void GetFlyDir()
	{
		for(int i = 0; i < 4; i++)
		{
			m_fxs[i].parent = null;
			// The direction is the offset from the caster, normalized before y is zeroed, so any
			// height difference leaves the flat vector shorter than unit length.
			Vector3 dir = m_fxs[i].position - m_user.position;
			dir.Normalize();
			dir.y = 0;
			m_dirs[i] = dir;
		}
	}
}
