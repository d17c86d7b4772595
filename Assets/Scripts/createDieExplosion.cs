/*
 * Spawns explosionPrefab at a fixed world point and makes it a child of this object. Setting the
 * parent keeps that world position.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class createDieExplosion : MonoBehaviour
{
	public GameObject explosionPrefab;

	public createDieExplosion() {
	}

	public virtual void createExplision() {
		Vector3 position;
		GameObject clone;
		position = new Vector3(-10.41f, -1.82f, 0f);
		clone = UnityEngine.Object.Instantiate(explosionPrefab, position, Quaternion.identity);
		clone.transform.parent = gameObject.transform;
	}

}
