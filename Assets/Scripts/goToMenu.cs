/*
 * On click, sends doTransition to transitionObject.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class goToMenu : MonoBehaviour
{
	public GameObject transitionObject;

	public goToMenu() {
	}

	public virtual void click() {
		transitionObject.SendMessage("doTransition");
	}

}
