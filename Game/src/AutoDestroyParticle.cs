/*
 * Counts time from each enable and, once maxLifeTime seconds pass, returns the object to the pool,
 * or destroys it if the pool refuses it.
 */
using UnityEngine;

public class AutoDestroyParticle : MonoBehaviour {
	private float delTime = 0f;
	private ParticleSystem[] system ;
	public float maxLifeTime = 2.5f;
	void Start () 
	{
		system = GetComponentsInChildren<ParticleSystem>();
	}

	// 对象池再次取出时重新计时
	void OnEnable ()
	{
		delTime = 0f;
	}

	void Update () 
	{
		delTime += Time.deltaTime;
		if(delTime >= maxLifeTime)
		{
			if (!PrefabManager.Instance().Despawn(transform))
				Destroy(gameObject);
		}
	}
}
