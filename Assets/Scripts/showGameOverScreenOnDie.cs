/*
 * When showGameOverScreen is called, activates the game-over screen, saves the ScoreManager's best
 * score to PlayerPrefs under "bestScore" and forwards score and best to the screen.
 */
using UnityEngine;

[System.Serializable]
public class showGameOverScreenOnDie : MonoBehaviour {

	public GameObject gameOver;

	public GameObject scoreManager;

	public virtual void showGameOverScreen (  ) {
		gameOver.SetActive ( true );
		int score = ( ( ScoreManager )scoreManager.GetComponent ( typeof( ScoreManager ) ) ).score;
		int best = ( ( ScoreManager )scoreManager.GetComponent ( typeof( ScoreManager ) ) ).best;
		PlayerPrefs.SetInt ( "bestScore" , best );
		// Packed as x = score and y = best, the layout setScoreAndStopRecording.setScore unpacks.
		gameOver.SendMessage ( "setScore" , new Vector2 ( score , best ) );
	}
	
	public virtual void Main (  ) {
	}
}
