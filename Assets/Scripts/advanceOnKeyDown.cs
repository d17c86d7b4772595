/*
 * Sends doTransition to transitionToTapScreen on every frame in which Return or Space is held, not
 * just once per press.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class advanceOnKeyDown : MonoBehaviour
{
	public GameObject transitionToTapScreen;

	public advanceOnKeyDown() {
	}

	public virtual void Update() {
		if (Input.GetKey(KeyCode.Return) || Input.GetKey(KeyCode.Space)) {
			transitionToTapScreen.SendMessage("doTransition");
		}
	}

}
