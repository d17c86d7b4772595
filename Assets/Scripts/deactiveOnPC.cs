/*
 * At Start, turns its object off unless it is running on iPhone or Android; on those platforms its
 * active state is left as it was.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class deactiveOnPC : MonoBehaviour
{

	public deactiveOnPC() {
	}

	public virtual void Start() {
		RuntimePlatform activePlatform;
		activePlatform = Application.platform;
		if (activePlatform != RuntimePlatform.IPhonePlayer && activePlatform != RuntimePlatform.Android) {
			gameObject.active = false;
		}
	}

}
