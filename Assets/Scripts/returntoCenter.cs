/*
 * Each physics step copies the object's local x and y into lastX and lastY as whole numbers.
 */
using UnityEngine;

[System.Serializable]
public class returntoCenter : MonoBehaviour {

	public int lastX;

	public int lastY;

	public virtual void Start (  ) {
		lastX = 0;
		lastY = 0;
	}

	public virtual void FixedUpdate (  ) {
		// The int cast truncates toward zero: 2.7 becomes 2 and -2.7 becomes -2.
		int x = ( int )transform.localPosition.x;
		int y = ( int )transform.localPosition.y;
		lastX = x;
		lastY = y;
	}
	
	public virtual void Main (  ) {
	}
}
