/*
 * Runs a four-step tutorial: Awake hides the score and menu, then each step shows one hint and has
 * spawnEnemies spawn one enemy from that side. When the player punches it,
 * spawnEnemies.removeEnemy sends didPunchEnemyOnTutorial while not running, and goToNext starts
 * the next step. After step 4, skipTutorial reveals the hidden UI, starts normal spawning with run
 * and deactivates this object; tutorialController also calls skipTutorial directly when the
 * tutorial is not shown.
 */
using UnityEngine;

[System.Serializable]
public class tutorialEnemiesController : MonoBehaviour {

	public GameObject enemies;

	public int step;

	public bool stepDone;

	private spawnEnemies spawnEnemiesScriptFromEnemies;

	public GameObject currentScore;

	public GameObject scoreManager;

	public GameObject menu;

	public GameObject bestScore;

	public GameObject containerBar;

	public GameObject stepLeft;

	public GameObject stepRight;

	public GameObject stepTop;

	public GameObject stepDown;

	/// <summary>
	/// Hides all game UI and every hint so only the tutorial shows until skipTutorial restores
	/// them.
	/// </summary>
	public virtual void Awake (  ) {
		spawnEnemiesScriptFromEnemies = ( spawnEnemies )enemies.GetComponent ( typeof( spawnEnemies ) );
		step = 0;
		stepDone = false;
		currentScore.active = false;
		scoreManager.active = false;
		menu.active = false;
		bestScore.active = false;
		containerBar.active = false;
		disableAllSteps (  );
	}

	/// <summary>
	/// Waits two seconds before starting step 1.
	/// </summary>
	public virtual void showTutorial (  ) {
		Invoke ( "goToNext" , 2 );
	}

	public virtual void disableAllSteps (  ) {
		stepLeft.active = false;
		stepRight.active = false;
		stepTop.active = false;
		stepDown.active = false;
	}

	public virtual void FixedUpdate (  ) {
	}

	public virtual void advance (  ) {
		enemies.SendMessage ( "advanceEnemies" );
	}

	public virtual void goToNext (  ) {
		stepDone = false;

	  	// Checks run from the highest step down so each call advances exactly one step; in
	  	// ascending order step 0 would become 1 and then match the step 1 check in the same call.
	  	if ( step == 4 ){
			initStep ( 5 );
		}
		
	  	if ( step == 3 ){
			initStep ( 4 );
		}
		
	  	if ( step == 2 ){
			initStep ( 3 );
		}

	  	if ( step == 1 ){
			initStep ( 2 );
		}

	  	if ( step == 0 ){
			initStep ( 1 );
		}
}

	/// <summary>
	/// Ends the tutorial: starts spawnEnemies, reveals the UI hidden in Awake and deactivates this
	/// object.
	/// </summary>
	public virtual void skipTutorial (  ) {
		enemies.SendMessage ( "run" );
		currentScore.active = true;
		scoreManager.active = true;
		menu.active = true;
		bestScore.active = true;
		containerBar.active = true;
		gameObject.active = false;
}

	/// <summary>
	/// newStep must box an int, or the cast throws InvalidCastException.
	/// </summary>
	public virtual void initStep ( object newStep ) {
		step = ( int )newStep;
		disableAllSteps (  );

	  	if ( step == 5 ){
			skipTutorial (  );
		} else {

	  		if ( step == 1 ){
				stepLeft.active = true;
				enemies.SendMessage ( "tutorialSpawnEnemyLeft" );
			}
		
	  		if ( step == 2 ){
				stepRight.active = true;
				enemies.SendMessage ( "tutorialSpawnEnemyRight" );
			}
		
	  		if ( step == 3 ){
				stepTop.active = true;
				enemies.SendMessage ( "tutorialSpawnEnemyUp" );
			}
		
	  		if ( step == 4 ){
				stepDown.active = true;
				enemies.SendMessage ( "tutorialSpawnEnemyDown" );
			}
		
			// Two delayed advances, 0.2 s apart, move the new enemy two steps forward;
			// advanceEnemies moves every tracked enemy.
			Invoke ( "advance" , 0.2f );
			Invoke ( "advance" , 0.4f );
			stepDone = true;
		}
	}

	public virtual void didPunchEnemyOnTutorial (  ) {
		goToNext (  );
	}
	
	public virtual void Main (  ) {
	}
}
