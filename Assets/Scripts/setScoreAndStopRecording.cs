/*
 * Shows the final and best scores on the game-over screen and, 50 physics steps after Awake, stops
 * the Everyplay recording and reveals the share button.
 */
using UnityEngine;

[System.Serializable]
public class setScoreAndStopRecording : MonoBehaviour {

	public GameObject bestScoreText;

	public GameObject yourScoreText;

	public GameObject shareButton;

	public int counter;

	public virtual void Awake (  ) {
		counter = 0;
	}

	/// <summary>
	/// Called by showGameOverScreenOnDie with x holding the current score and y the best; the score
	/// is also attached to the recording as metadata.
	/// </summary>
	public virtual void setScore ( Vector2 scoresAsVector ) {
		float score = scoresAsVector.x;
		float bestScore = scoresAsVector.y;
		Everyplay.SetMetadata ( "score" , score );
		
		// The "00" format pads to at least two digits: 7 shows as "07", 123 as "123".
		bestScoreText.SendMessage ( "changeText" , bestScore.ToString ( "00" ) );
		yourScoreText.SendMessage ( "changeText" , score.ToString ( "00" ) );
	}

	public virtual void FixedUpdate (  ) {
		counter++;

	  	// Equality fires once: at Unity's default 0.02 s fixed step this is one second after
	  	// Awake, and later ticks never match again.
	  	if ( counter == 50 ){
	  		Everyplay.StopRecording (  );

	  		shareButton.SetActive ( true ); 
	  	}
	}
	
	public virtual void Main (  ) {
	}
}
