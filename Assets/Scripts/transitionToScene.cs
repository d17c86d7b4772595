/*
 * Fades the fader sprite to opaque and then loads sceneName. A transition starts from
 * doTransition, from tryToChangeScene or from a mouse press while activateOnTap is set; each frame
 * Update then raises fadeValue and applies it as alpha.
 */
using UnityEngine;

[System.Serializable]
public class transitionToScene : MonoBehaviour {

	/// <summary>
	/// Set once and never cleared here, so later doTransition or tryToChangeScene calls do nothing.
	/// </summary>
	public bool inTransition;

	public string sceneName;

	public float fadeValue;

	/// <summary>
	/// Set when loading begins so LoadLevel is requested only once even if Update runs again before
	/// the scene changes.
	/// </summary>
	public bool disabled;

	public GameObject fader;

	public AudioSource sound;

	public int counter;

	public bool activateOnTap;

	public virtual void Awake (  ) {
		inTransition = false;
		fadeValue = 0;
		disabled = false;
		counter = 0;
	}

	public virtual void doTransition (  ) {

	  	if ( !inTransition ){
			inTransition = true;
		}

	}

	public virtual void FixedUpdate (  ) {
		if ( activateOnTap ){
			counter++;
			
			if ( counter > 40 ){
				activateOnTap = true;
			}
		}
	}

	public virtual void tryToChangeScene (  ) {
		if ( !inTransition ){
			
			counter = -100;
			doTransition (  );

		  	// PlayerPrefs.GetInt returns 0 for a missing key, so the sound stays silent until
		  	// soundEnabled is stored as 1.
		  	if ( sound != null && PlayerPrefs.GetInt ( "soundEnabled" ) == 1 ){
				sound.Play (  );
			}

		}
	}

	public virtual void Update (  ) {
		
		if ( activateOnTap &&  Input.GetMouseButtonDown ( 0 ) ){
			tryToChangeScene (  );
		}

	  	if ( inTransition && !disabled ){
					
			// Tripling deltaTime makes the fade last about a third of a second; SmoothStep eases
			// the alpha, e.g. fadeValue 0.25 gives about 0.16 and 0.5 gives 0.5.
			fadeValue += Time.deltaTime * 3;
			float newAlpha = Mathf.SmoothStep ( 0 , 1 , fadeValue );

		  	Color newColor = ( ( SpriteRenderer )fader.GetComponent ( typeof( SpriteRenderer ) ) ).color;
			newColor.a = newAlpha;
		  	( ( SpriteRenderer )fader.GetComponent ( typeof( SpriteRenderer ) ) ).color = newColor;

			if ( fadeValue > 1 ){
				disabled = true;
				fadeValue = 1;
				Application.LoadLevel ( sceneName );
			}

		}
	}
	
	public virtual void Main (  ) {
	}
}
