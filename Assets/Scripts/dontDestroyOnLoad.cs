/*
 * Keeps the first object with this component alive across scene loads. The static instance records
 * that object, and any later copy, such as one created when its scene reloads, destroys itself in
 * Awake.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class dontDestroyOnLoad : MonoBehaviour
{
	[System.NonSerializedAttribute]
	public static object instance;

	public dontDestroyOnLoad() {
	}

	public virtual void Awake() {
		if (RuntimeServices.EqualityOperator(instance, null)) {
			DontDestroyOnLoad(transform.gameObject);
			instance = gameObject;
		} else {
			if (!RuntimeServices.EqualityOperator(instance, gameObject)) {
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

}
