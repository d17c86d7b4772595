/*
 * When destroyAllEnemies is called, sends destroyAll through SendMessage to the assigned enemies
 * object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class EnemyGroupDestroyer : MonoBehaviour
{
	public GameObject enemies;

	public EnemyGroupDestroyer() {
	}

	public virtual void destroyAllEnemies() {
		enemies.SendMessage("destroyAll");
	}

}
