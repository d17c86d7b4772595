/*
 * At Start, turns the object about z by a random whole-degree angle from 0 to 359.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class randomRotation : MonoBehaviour
{

	public randomRotation() {
	}

	public virtual void Start() {
		transform.Rotate(0f, 0f, UnityEngine.Random.Range(0, 360));
	}

}
