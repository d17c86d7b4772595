/*
 * playLoseSound plays the onLose clip, but only when soundEnabled is stored as 1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class playSound : MonoBehaviour
{
	public AudioSource onLose;

	public playSound() {
	}

	public virtual void playLoseSound() {
		if (PlayerPrefs.GetInt("soundEnabled") == 1) {
			onLose.Play();
		}
	}

}
