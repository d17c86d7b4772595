/*
 * Ends the round when an enemy-tagged trigger reaches the player. It hides the player, sends hide
 * to the enemy, tells the enemy group to stop walking and activates the playerDie object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class collisionChecker : MonoBehaviour
{
	public GameObject player;
	public GameObject playerDie;
	public GameObject enemies;

	public collisionChecker() {
	}

	public virtual bool OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "enemy") {
			player.SetActive(false);
			other.gameObject.SendMessage("hide");
			sendStopEnemies();
			createEnemyDieSprite(other.gameObject);
		}
		return true;
	}

	public virtual void sendStopEnemies () {
		enemies.SendMessage("stopWalking");
	}

	public virtual void createEnemyDieSprite(GameObject enemyObject) {
		playerDie.active = true;
	}

}
