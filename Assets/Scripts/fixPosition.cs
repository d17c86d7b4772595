/*
 * Raises its object by 2 units on the y axis, once, in Awake.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class fixPosition : MonoBehaviour
{

	public fixPosition() {
	}

	public virtual void Awake() {
		Vector3 fullPosition;
		fullPosition = gameObject.transform.position;
		fullPosition.y += 2;
		gameObject.transform.position = fullPosition;
	}

}
