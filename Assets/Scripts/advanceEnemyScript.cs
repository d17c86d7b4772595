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
		float value;
		Vector3 value1;
		int value2;
		Vector3 fullPosition3;
		float value3;
		Vector3 value4;
		value = to_x;
		fullPosition = this.transform.position;
		fullPosition.x = value;
		value1 = fullPosition;
		this.transform.position = value1;
		value2 = this.to_y;
		fullPosition3 = this.transform.position;
		value3 = (float) value2;
		fullPosition3.y = value3;
		value4 = fullPosition3;
		this.transform.position = value4;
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
		float value;
		Vector3 fullPosition;
		Vector3 value2;
		float value3;
		Vector3 fullPosition3;
		Vector3 value4;
		value = position.x;
		fullPosition = gameObject.transform.position;
		fullPosition.x = value;
		value2 = fullPosition;
		gameObject.transform.position = value2;
		value3 = position.y;
		fullPosition3 = gameObject.transform.position;
		fullPosition3.y = value3;
		value4 = fullPosition3;
		gameObject.transform.position = value4;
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
