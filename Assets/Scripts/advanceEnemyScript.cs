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
		fullPosition.x = to_x;
		fullPosition.y = to_y;
		this.transform.position = fullPosition;
	}

	public virtual void moveForwardEnemy() {
		if (currentDirection == 1) {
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
		float value = -23.5f;
		float value2 = -1.54f;
		float value3 = -0.44f;
		float value4 = -11.48492f;
		float value5 = 8.38903f;
		float value6 = -11.94f;
		currentDirection = direction;
		if (direction == 1) {
			to_x = (int) value;
			to_y = (int) value2;
			animator.Play("enemyStandAnimation");
		}
		if (direction == 2) {
			to_x = (int) value3;
			to_y = (int) value2;
			animator.Play("enemyStandAnimation");
		}
		if (direction == 3) {
			to_x = (int) value4;
			to_y = (int) value5;
			animator.Play("enemyStandDown");
		}
		if (direction == 4) {
			to_x = (int) value4;
			to_y = (int) value6;
			animator.Play("enemyStandUp");
		}
	}

}
