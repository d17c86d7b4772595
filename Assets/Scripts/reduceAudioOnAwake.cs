/*
 * Holds musicAudio, volume and maximum fields, but its Awake is empty, so nothing changes.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class reduceAudioOnAwake : MonoBehaviour
{
	AudioSource musicAudio;
	public float volume;
	public float maximum;

	public reduceAudioOnAwake() {
	}

	public virtual void Awake() {
	}

}
