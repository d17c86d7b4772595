/*
 * Fades its sprite out and then destroys the object. Alpha follows SmoothStep of fadeValue, which
 * falls by 1.2 per second, so from a start of 1 the object lasts about 0.83 seconds. SmoothStep
 * clamps its input, so values above 1 stay fully opaque.
 */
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
		Color color;
		color = ((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).color;
		color.a = Mathf.SmoothStep(0f, 1f, fadeValue);
		((SpriteRenderer) gameObject.GetComponent(typeof(SpriteRenderer))).color = color;
		fadeValue -= Time.deltaTime * 1.2f;
		if (!(fadeValue >= 0)) {
			UnityEngine.Object.Destroy(gameObject);
		}
	}

}
