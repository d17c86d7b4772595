/*
 * At Start, turns its object off on iPhone and Android players and on everywhere else, so it stays
 * visible only off mobile.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class activateOnPC : MonoBehaviour
{

	public activateOnPC() {
	}

	public virtual void Start() {
		RuntimePlatform activePlatform = Application.platform;
		if (activePlatform == RuntimePlatform.IPhonePlayer || activePlatform == RuntimePlatform.Android) {
			gameObject.active = false;
		} else {
			gameObject.active = true;
		}
	}

}
