/*
 * Drops an effect from 1.5 units above the player, with a small random horizontal offset, down to
 * ground level at 5 units per second while its renderer is enabled.
 */
using UnityEngine;

public class Bullet_lightning : MonoBehaviour {

	Transform player;

	// 物体位置的输
	private Transform mytransform;

	void Awake () {
	
		mytransform = transform;

		// 角色
		player = GameObject.FindWithTag("Player").transform;

	}

	void OnEnable () {
	
		mytransform.position = player.transform.position + new Vector3(Random.Range(-0.02f,0.04f),1.5f,Random.Range(-0.02f,0.04f));

	}
	
	void Update () {
	
		if(renderer.enabled){
			if(mytransform.position.y > 0f)
				mytransform.position = mytransform.position - Vector3.up * 5 * Time.deltaTime;
			
			else
				mytransform.position = Vector3.right * mytransform.position.x + Vector3.forward * mytransform.position.z;
		}

	}
}
