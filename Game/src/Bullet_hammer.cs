/*
 * Plays a shrinking and fading effect. Each enable resets the scale to (1,8,1) and the tint to
 * gray. Each frame then widens X and Z, shortens Y and eases the tint toward transparent gray.
 */
using UnityEngine;

public class Bullet_hammer : MonoBehaviour {

	// 缓存的物抓协讣
	private Transform mytransform;
	
	public float postune;
	
	// 演出效果的初始尺寸
	private Vector3 originScale = new Vector3(1f,8f,1f);
	// 物体尺寸的增设
	private Vector3 growVector = new Vector3(0.8f, -2f, 0.8f);
	
	// 目标颜色(设定这个颜色几黑色能让物抓提前消失)
	private Color targetColor = new Color(0.5f,0.5f,0.5f,0f);
	
	// 物抓现在的颜莅
	private Color currentColor;
	private Color transColor;
	
	// 缓存的渲染器组件
	private Renderer myrenderer;

	void Awake(){
		mytransform = transform;
		myrenderer = renderer;
	}

	void OnEnable(){
		// 二次使用时还簿蚨够新的尺寸
		mytransform.localScale = originScale;
		myrenderer.material.SetColor("_TintColor",Color.gray);
	}

	void Update () {
	
		// Per second the scale changes by growVector*7, so Y drops by 14 and passes zero after a
		// little over half a second.
		mytransform.localScale += growVector * Time.deltaTime * 7;

	
		// myrenderer读取颜色
		currentColor = myrenderer.material.GetColor("_TintColor");
		// The lerp factor deltaTime*5 moves about 8% of the remaining distance per frame at 60
		// fps, which gives an exponential fade.
		transColor = Color.Lerp(currentColor,targetColor,Time.deltaTime * 5);
		myrenderer.material.SetColor("_TintColor",transColor);


	}
}
