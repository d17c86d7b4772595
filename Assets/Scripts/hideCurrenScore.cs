/*
 * Deactivates the currentScore object in Awake, before any Start in the scene runs.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class hideCurrenScore : MonoBehaviour
{
	public GameObject currentScore;

	public hideCurrenScore() {
	}

	public virtual void Awake() {
		currentScore.active = false;
	}

}
