/*
 * On click, opens the Everyplay sharing modal.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class openShareDialog : MonoBehaviour
{

	public openShareDialog() {
	}

	public virtual void click() {
		Everyplay.ShowSharingModal();
	}

}
