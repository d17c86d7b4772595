/*
 * Fires the power move when click arrives. It freezes the enemies, plays the player's power
 * animation, spawns powerPrefab at the prefab's own position, shakes the camera, empties the
 * energy bar and lowers enemy hardness.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class activatePower : MonoBehaviour
{
	public GameObject player;
	public GameObject powerPrefab;
	public GameObject cameraMotion;
	public GameObject enemiesGameObject;
	private Animator animator;
	public GameObject innerEnergyBar;

	public activatePower() {
	}

	public virtual void click() {
		// The Animator is looked up again on every click instead of being kept from Start.
		animator = (Animator) player.GetComponent("Animator");
		enemiesGameObject.SendMessage("stopWalking");
		animator.Play("power");
		UnityEngine.Object.Instantiate(powerPrefab);
		cameraMotion.SendMessage("Shake");
		innerEnergyBar.SendMessage("clear");
		enemiesGameObject.SendMessage("reduceHardness");
		// With the default of 99, sound stays off unless soundEnabled was saved as 1.
		if (PlayerPrefs.GetInt("soundEnabled", 99) == 1) {
			((AudioSource) gameObject.GetComponent(typeof(AudioSource))).Play();
		}
	}

}
