/*
 * Moves the object sideways at speedX units per second, jumping from below -70 to 30 and from
 * beyond 30 to -56.
 */
using UnityEngine;

public class motionHorizontal : MonoBehaviour {

	
	public float speedX;

	void Update () {
		Vector3 position=new Vector3(transform.position.x + speedX*Time.deltaTime, transform.position.y, transform.position.z);
		if (position.x < -70) {
			position.x = 30;
		}
		if (position.x > 30) {
			position.x =-56;
		}
		transform.position = position;
	}
}
