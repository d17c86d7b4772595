/*
 * Plays the AudioSource on dieSound when playDeadSound is called, but only if the soundEnabled
 * preference is stored as 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class DeadSoundPlayer : MonoBehaviour
{
	public GameObject dieSound;

	public DeadSoundPlayer() {
	}

	public virtual void playDeadSound() {
		if (PlayerPrefs.GetInt("soundEnabled") == 1) {
			((AudioSource) dieSound.GetComponent(typeof(AudioSource))).Play();
		}
	}

}
