/*
 * Activates the assigned backgroundHoleObject whenever showBackgroundHole is called.
 */
using UnityEngine;

[System.Serializable]
public class BackgroundHoleController : MonoBehaviour {

	public GameObject backgroundHoleObject;

	public virtual void showBackgroundHole (  ) {
		backgroundHoleObject.active = true;
	}
	
	public virtual void Main (  ) {
	}
}
