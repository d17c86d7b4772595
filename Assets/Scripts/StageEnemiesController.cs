/*
 * On every call, looks up the object at the root path /Stage/Enemies and forwards either
 * destroyAll or restartWalking to it.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class StageEnemiesController : MonoBehaviour
{
	public GameObject EnemyDiePrefab;

	public StageEnemiesController() {
	}

	public virtual void destroyAllEnemiesFromPrefab() {
		GameObject enemies;
		// GameObject.Find returns null when no active object has this path, and the SendMessage
		// below then throws.
		enemies = GameObject.Find("/Stage/Enemies");
		enemies.SendMessage("destroyAll");
	}

	public virtual void restartWalking() {
		GameObject enemies;
		enemies = GameObject.Find("/Stage/Enemies");
		enemies.SendMessage("restartWalking");
	}

}
