/*
 * Moves one enemy along a lane toward the middle in whole-unit steps. setDirectionShape picks the
 * lane's start point and stand animation. moveForwardEnemy shifts the target by one step and marks
 * the enemy vulnerable from the second step on. FixedUpdate copies the integer target into the
 * transform on each physics step and keeps z.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class advanceEnemyScript : MonoBehaviour
{
	public int wait;
	public int currentDirection;
	public int to_x;
	public int to_y;
	public bool vulnerable;
	public int stepsDone;
	public Animator animator;

	public advanceEnemyScript() {
	}

	public virtual void Start() {
		vulnerable = false;
		stepsDone = 0;
	}

	public virtual void FixedUpdate() {
		Vector3 fullPosition;
		fullPosition = this.transform.position;
		// This runs on every physics step, so any x or y placed by setPosition is replaced by to_x
		// and to_y on the next step.
		fullPosition.x = to_x;
		fullPosition.y = to_y;
		this.transform.position = fullPosition;
	}

	public virtual void moveForwardEnemy() {
		if (currentDirection == 1) {
			// Direction 1 starts on the left, so subtracting -4 moves the target right: from -23
			// it goes to -19, then -15.
			to_x -= -4;
		}
		if (currentDirection == 2) {
			to_x += -4;
		}
		if (currentDirection == 3) {
			to_y -= 3;
		}
		if (currentDirection == 4) {
			to_y += 3;
		}
		stepsDone++;
		// canDestroyEnemy destroys only enemies that have this flag set.
		if (stepsDone >= 2) {
			vulnerable = true;
		}
	}

	public virtual void setPosition(Vector3 position) {
		Vector3 fullPosition;
		fullPosition = gameObject.transform.position;
		fullPosition.x = position.x;
		fullPosition.y = position.y;
		gameObject.transform.position = fullPosition;
	}

	public virtual void setDirectionShape(int direction) {
		float leftX = -23.5f;
		float middleY = -1.54f;
		float rightX = -0.44f;
		float middleX = -11.48492f;
		float topY = 8.38903f;
		float bottomY = -11.94f;
		currentDirection = direction;
		if (direction == 1) {
			// The int casts truncate toward zero, so -23.5 becomes -23, -1.54 becomes -1 and -0.44
			// becomes 0.
			to_x = (int) leftX;
			to_y = (int) middleY;
			animator.Play("enemyStandAnimation");
		}
		if (direction == 2) {
			to_x = (int) rightX;
			to_y = (int) middleY;
			animator.Play("enemyStandAnimation");
		}
		if (direction == 3) {
			to_x = (int) middleX;
			to_y = (int) topY;
			animator.Play("enemyStandDown");
		}
		if (direction == 4) {
			to_x = (int) middleX;
			to_y = (int) bottomY;
			animator.Play("enemyStandUp");
		}
	}

}
