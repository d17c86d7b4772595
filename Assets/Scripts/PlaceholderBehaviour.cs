/*
 * Attached component whose Start and Update are both empty, so it has no runtime effect.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class PlaceholderBehaviour : MonoBehaviour
{

	public PlaceholderBehaviour() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}

}
