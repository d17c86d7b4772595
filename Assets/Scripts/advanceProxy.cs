/*
 * Relays movement messages to an enemy's shape object and its sprite object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class advanceProxy : MonoBehaviour
{
	public GameObject enemyShape;
	public GameObject enemySprite;

	public advanceProxy() {
	}

	public virtual void moveForward() {
		enemyShape.SendMessage("moveForwardEnemy");
	}

	public virtual void setDirection(int direction) {
		enemyShape.SendMessage("setDirectionShape", direction);
	}

	public virtual void setPosition(Vector3 position) {
		// Both objects receive the position, so a sprite that follows the shape starts at the same
		// place instead of sliding there.
		enemyShape.SendMessage("setPosition", position);
		enemySprite.SendMessage("setPosition", position);
	}

}
