/*
 * Destroys its own GameObject when another object sends it destroy.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class SelfDestroyer : MonoBehaviour
{

	public SelfDestroyer() {
	}

	public virtual void destroy() {
		UnityEngine.Object.Destroy(gameObject);
	}

}
