using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class fixPosition : MonoBehaviour
{

	public fixPosition() {
	}

	public virtual void Awake() {
		float value;
		Vector3 fullPosition;
		Vector3 value2;
		value = gameObject.transform.position.y + 2;
		fullPosition = gameObject.transform.position;
		fullPosition.y = value;
		value2 = fullPosition;
		gameObject.transform.position = value2;
	}

}
