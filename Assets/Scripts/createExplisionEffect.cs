/*
 * Forwards camera effects: cameraShake sends Shake and cameraZoom sends Zoom to the cameraMotion
 * object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class createExplisionEffect : MonoBehaviour
{
	public GameObject cameraMotion;

	public createExplisionEffect() {
	}

	public virtual void cameraShake() {
		cameraMotion.SendMessage("Shake");
	}

	public virtual void cameraZoom() {
		cameraMotion.SendMessage("Zoom");
	}

}
