/*
 * Holds a transitionObject reference, but its Start and Update are empty, so nothing happens.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class changeSceneOnTap : MonoBehaviour
{
	public GameObject transitionObject;

	public changeSceneOnTap() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}

}
