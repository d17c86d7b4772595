/*
 * Deactivates the assigned sprite object when hide is received.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class canHideSprite : MonoBehaviour
{
	public GameObject sprite;

	public canHideSprite() {
	}

	public virtual void hide() {
		sprite.active = false;
	}

}
