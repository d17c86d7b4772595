/*
 * Makes the punch hitbox lethal for a short window and resolves its hits. setDirection plays the
 * swing sound, records the direction and arms the hitbox for up to five physics steps. FixedUpdate
 * counts down and, once the count reaches zero, disarms the hitbox and snaps it back to its
 * parent's origin. A hit on a vulnerable enemy spawns the throw and explosion effects, removes and
 * destroys the enemy, moves the camera that way and, while the score manager is active, adds a
 * point and advances the energy bar.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class canDestroyEnemy : MonoBehaviour
{
	public GameObject EnemyDiePrefab;
	public GameObject CameraMotion;
	public GameObject BoomExplosion;
	public GameObject enemies;
	public bool isActive;
	public GameObject bar;
	private int currentDirection;
	public int tickToReturn;
	public AudioSource audioSource;
	public GameObject scoreManager;

	public canDestroyEnemy() {
	}

	public virtual void Start() {
		audioSource = (AudioSource) gameObject.GetComponent(typeof(AudioSource));
	}

	public virtual bool OnTriggerEnter2D(Collider2D other) {
		GameObject enemy;
		// isActive is checked first, so when the hitbox is disarmed the enemy's component is never
		// looked up.
		if (isActive && other.gameObject.tag == "enemy" && ((advanceEnemyScript) other.gameObject.GetComponent(typeof(advanceEnemyScript))).vulnerable) {
			enemy = other.gameObject;
			createThrowEffect(enemy);
			createBoomEffect(enemy);
			// The enemy's parent object, not the collider's own object, is the one that leaves the
			// group and is destroyed.
			enemies.SendMessage("removeEnemy", enemy.transform.parent.gameObject);
			UnityEngine.Object.Destroy(enemy.transform.parent.gameObject);
			doCameraMove();
			if (scoreManager.active) {
				scoreManager.SendMessage("incrementScore");
				bar.SendMessage("advance");
			}
		}
		// Any trigger entry, hit or not, zeroes the countdown, so the next FixedUpdate disarms the
		// hitbox and resets its position.
		tickToReturn = 0;
		return true;
	}

	public virtual void createThrowEffect(GameObject enemy) {
		GameObject enemyThrow;
		enemyThrow = UnityEngine.Object.Instantiate(EnemyDiePrefab, enemy.transform.position, Quaternion.identity);
		// The thrown body gets the punch direction, so it flies the way the blow was aimed.
		enemyThrow.SendMessage("setDirection", currentDirection);
	}

	public virtual void createBoomEffect(GameObject enemy) {
		GameObject boomEffect;
		Vector3 fullPosition;
		boomEffect = UnityEngine.Object.Instantiate(BoomExplosion, enemy.transform.position, Quaternion.identity);
		fullPosition = boomEffect.transform.localPosition;
		// The explosion is lifted 3 units above the enemy's position.
		fullPosition.y += 3;
		boomEffect.transform.localPosition = fullPosition;
	}

	public virtual void setDirection(int direction) {
		if (PlayerPrefs.GetInt("soundEnabled", 99) == 1) {
			audioSource.Play();
		}
		tickToReturn = 5;
		currentDirection = direction;
		isActive = true;
	}

	public virtual void FixedUpdate() {
		Vector3 fullPosition;
		if (tickToReturn > 0) {
			tickToReturn--;
		}
		if (tickToReturn < 1) {
			isActive = false;
			fullPosition = transform.localPosition;
			fullPosition.x = 0;
			fullPosition.y = 0;
			transform.localPosition = fullPosition;
		}
	}

	/// <summary>
	/// Codes 1 to 4 map to left, right, up and down, matching the codes myPlayerController sends.
	/// </summary>
	public virtual void doCameraMove() {
		if (currentDirection == 1) {
			CameraMotion.SendMessage("MoveLeft");
		}
		if (currentDirection == 2) {
			CameraMotion.SendMessage("MoveRight");
		}
		if (currentDirection == 3) {
			CameraMotion.SendMessage("MoveUp");
		}
		if (currentDirection == 4) {
			CameraMotion.SendMessage("MoveDown");
		}
	}

}
