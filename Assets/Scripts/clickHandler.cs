/*
 * On each left mouse press, casts a zero-length 2D ray at the cursor's world point and sends click
 * to whatever is hit.
 */
using UnityEngine;

public class clickHandler : MonoBehaviour {
	
	public Camera camera;

	void Update(){
		if (Input.GetMouseButtonDown (0)) {			 
			Vector2 position=new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(position), Vector2.zero);
			if (hit){
				hit.transform.gameObject.SendMessage("click");
			}
		}

	}
}
