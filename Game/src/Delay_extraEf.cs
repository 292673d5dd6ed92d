/*
 * Plays its named animation on each enable, then deactivates the object and stops the animation
 * after three seconds.
 */
using UnityEngine;

public class Delay_extraEf : MonoBehaviour {
	
	float dis_delay;
	
	void Start () {
	
	}
	
	void OnEnable(){
		animation.Play("uvU_rotY_01");
		dis_delay = 3;
	}
	
	void Update () {
		dis_delay -= Time.deltaTime ;
		if (dis_delay <= 0){
			gameObject.active = false ;
			animation.Stop();
		}
	}
}
