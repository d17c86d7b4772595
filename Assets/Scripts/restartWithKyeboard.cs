/*
 * Reloads the current scene by build index while the Inspector-chosen RestartKey is held.
 */
using UnityEngine;

[System.Serializable]
public class restartWithKyeboard : MonoBehaviour {

	public KeyCode RestartKey;

	public virtual void Update (  ) {
		
		// GetKey is true on every frame the key is held, not only the first.
		if ( Input.GetKey ( RestartKey ) ){
			
			Application.LoadLevel ( Application.loadedLevel );
		}

	}
	
	public virtual void Main (  ) {
	}
}
