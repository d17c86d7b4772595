/*
 * On the frame Escape is pressed, sends click to every script on this same object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class doClickOnEscape : MonoBehaviour
{

	public doClickOnEscape() {
	}

	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			gameObject.SendMessage("click");
		}
	}

}
