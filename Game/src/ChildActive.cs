/*
 * Re-activates the first child whenever this object is enabled, so it needs at least one child
 * when it wakes.
 */
using UnityEngine;

public class ChildActive : MonoBehaviour {

	private Transform firstchild;

	void Awake(){
		firstchild=transform.GetChild(0);
	}
	void OnEnable(){
		firstchild.gameObject.active=true;
	}
}
