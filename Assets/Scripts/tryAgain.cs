/*
 * Restarts the game through the stage object's restart message, either after a click with an
 * optional sound or at once on Return or Space.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tryAgain : MonoBehaviour {

	public GameObject stage;

	public AudioSource audioSource;

	public virtual IEnumerator click (  ) {
		
		if ( PlayerPrefs.GetInt ( "soundEnabled" ) == 1 ){
			audioSource.Play (  );
		}
		
		// The 0.3 s pause lets the click sound start before restart is sent.
		yield return new WaitForSeconds ( 0.3f );
		stage.SendMessage ( "restart" );
	}
	
	public virtual void Update (  ) {
		
	  	// GetKey stays true while held, so restart is sent on every frame the key is down.
	  	if ( Input.GetKey ( KeyCode.Return ) || Input.GetKey ( KeyCode.Space ) ){
			stage.SendMessage ( "restart" );
		}
	}
	
	public virtual void Main (  ) {
	}
}
