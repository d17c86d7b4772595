using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class fadeIntroEffect : MonoBehaviour
{
	public float fadeValue;

	public fadeIntroEffect() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
		float value;
		Color speedAlpha;
		Color value2;
		value = Mathf.SmoothStep(0f, 1f, fadeValue);
		speedAlpha = ((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).color;
		speedAlpha.a = value;
		value2 = speedAlpha;
		((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).color = value2;
		fadeValue -= Time.deltaTime * 1.2f;
		if (!(fadeValue >= 0)) {
			UnityEngine.Object.Destroy(gameObject);
		}
	}

}
