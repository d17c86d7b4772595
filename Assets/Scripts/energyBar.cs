/*
 * Models a draining power meter from 0 to 100, drawn as the object's x scale. Each advance adds 10
 * and shakes the container. The meter drains 15 per second until it goes past 100, where it locks
 * full and stops draining. After that, the next advance makes the following Update send click to
 * powerActivator.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class energyBar : MonoBehaviour
{
	public float counter;
	public bool isFull;
	public GameObject powerActivator;
	public GameObject containerBar;
	public bool activateEffect;

	public energyBar() {
	}

	public virtual void Start() {
		isFull = false;
	}

	public virtual void Update() {
		Vector3 scale;
		if (!isFull) {
			counter -= Time.deltaTime * 15f;
		}
		if (!(counter >= 0)) {
			counter = 0f;
		}
		// Only a value above 100 locks the bar: 95 plus 10 gives 105, which is clamped to 100 and
		// marked full.
		if (!(counter <= 100f)) {
			counter = 100;
			isFull = true;
		}
		if (activateEffect) {
			powerActivator.SendMessage("click");
			activateEffect = false;
		}
		scale = gameObject.transform.localScale;
		// Width is proportional: 50 gives 0.5 × 2.713964 ≈ 1.357, and 100 gives the full 2.713964.
		scale.x = counter / 100f * 2.713964f;
		gameObject.transform.localScale = scale;
	}

	public virtual void advance() {
		if (isFull) {
			activateEffect = true;
			return;
		}
		counter += 10f;
		shake();
	}

	public virtual void clear() {
		counter = 0;
		isFull = false;
	}

	public virtual void shake() {
		containerBar.SendMessage("shake");
	}

}
