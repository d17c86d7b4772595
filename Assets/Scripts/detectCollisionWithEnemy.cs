/*
 * Tracks one overlapping collider: enemy holds the touching object on every physics step of
 * contact and goes back to null when any contact ends.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class detectCollisionWithEnemy : MonoBehaviour
{
	public GameObject enemy;

	public detectCollisionWithEnemy() {
	}

	public virtual void Start() {
		enemy = null;
	}

	public virtual void OnTriggerStay2D(Collider2D coll) {
		enemy = coll.gameObject;
	}

	public virtual void OnTriggerExit2D(Collider2D coll) {
		enemy = null;
	}

}
