/*
 * On a left mouse press or the start of the first touch, tests whether the pointer lies on this
 * object's 2D collider and, if so, sends this object a "click" message, which components such as
 * tryAgain handle.
 */
using UnityEngine;

[System.Serializable]
public class sendActionOnClick : MonoBehaviour {

	public virtual void Update (  ) {
		// Without a new mouse press, go on only when a first touch exists and has just begun.
		if ( !Input.GetMouseButtonDown ( 0 ) ){
			if ( Input.touchCount <= 0 ){
				return;
			}
			if ( Input.GetTouch ( 0 ).phase != TouchPhase.Began ){
				return;
			}
		}
		
		Vector2 position = new Vector2 (  );
		
		if ( Input.GetMouseButtonDown ( 0 ) ){
			position = new Vector2 ( Input.mousePosition.x , Input.mousePosition.y );
		} else {
			position = Input.GetTouch ( 0 ).position;
		}
		
		// A zero direction makes the ray a point test at the pointer's world position.
		RaycastHit2D hit = Physics2D.Raycast ( Camera.main.ScreenToWorldPoint ( position ) , Vector2.zero );
		
	  	// Colliders of other objects under the pointer are ignored, so only this object reacts.
	  	if ( hit.collider != null && hit.transform == this.gameObject.transform ){
			this.gameObject.SendMessage ( "click" );
		} 
	}
	
	public virtual void Main (  ) {
	}
}
