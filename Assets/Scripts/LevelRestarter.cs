/*
 * Reloads the current scene by its build index when restart is called, as with the "restart"
 * message that tryAgain sends.
 */
using UnityEngine;

[System.Serializable]
public class LevelRestarter : MonoBehaviour {

	public virtual void restart (  ) {
		
		Application.LoadLevel ( Application.loadedLevel );

	}
	
	public virtual void Main (  ) {
	}
}
