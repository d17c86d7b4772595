/*
 * Spawns enemies at four sides of the stage and tracks them in a list. Codes 1 to 4 (the tutorial
 * methods name them left, right, up and down) are pushed onto pattern in short random runs by
 * populateArray, and spawnEnemy pops one, places a clone on that side and sends it the code. While
 * running, each spawn tick first moves every tracked enemy forward and then adds one, and the tick
 * interval slowly shrinks to a floor. The tutorial spawns single enemies while running is false,
 * and removeEnemy reports each punch back to it.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class spawnEnemies : MonoBehaviour {

	/// <summary>
	/// Physics steps since the last spawn tick.
	/// </summary>
	public int counter;

	/// <summary>
	/// Spawn interval in physics steps; a tick fires when counter exceeds it, so 30 means one tick
	/// every 31 steps.
	/// </summary>
	public int timeToSpawn;

	public GameObject prefab;

	/// <summary>
	/// Stack of direction codes: Push appends and Pop removes the last element, so codes come out
	/// in reverse push order.
	/// </summary>
	public UnityScript.Lang.Array pattern;

	public List<GameObject> enemies = new List<GameObject> (  );

	public bool running;

	public GameObject stage;

	public GameObject tutorial;
	
	/// <summary>
	/// Steps between one-step decrements of timeToSpawn, which stop at limitOfTimeToSpawn.
	/// </summary>
	public int timeToDecreaseTimeToSpawn;

	public int counterToDecrease;

	public int limitOfTimeToSpawn;

	public virtual void Awake (  ) {
		counter = 0;
		counterToDecrease = 0;
		pattern = new UnityScript.Lang.Array (  );
		enemies = new List<GameObject> (  );
		running = false;
	}

	public virtual void run (  ) {
		running = true;
		populateArray (  );
	}

	public virtual void FixedUpdate (  ) {
		if ( running ){
			counter++;
			counterToDecrease++;
			
			// Advancing before spawning lets the new enemy start at its spawn point rather than
			// one move ahead.
			if ( counter > timeToSpawn ){
				counter = 0;
				advanceEnemies (  );
				spawnEnemy (  );
			}
		}
		
		// counterToDecrease only grows while running, so the difficulty ramp pauses with the game
		// even though this check runs every step.
		if ( counterToDecrease > timeToDecreaseTimeToSpawn ){
			counterToDecrease = 0;

			// Example: with timeToSpawn 20 and a limit of 10, each pass lowers it by one until it
			// reaches 10.
			if ( timeToSpawn > limitOfTimeToSpawn ){
				timeToSpawn--;
			}
		}
	}

	public virtual void advanceEnemies (  ) {
	
		foreach ( GameObject enemy  in  enemies ){
			enemy.SendMessage ( "moveForward" );
		}

	}

	/// <summary>
	/// The code is pushed and spawned at once; with the stack otherwise empty during the tutorial,
	/// exactly this code is popped.
	/// </summary>
	public virtual void tutorialSpawnEnemyLeft (  ) {
		pattern.Push ( 1 );
		spawnEnemy (  );
	}

	public virtual void tutorialSpawnEnemyRight (  ) {
		pattern.Push ( 2 );
		spawnEnemy (  );
	}

	public virtual void tutorialSpawnEnemyUp (  ) {
		pattern.Push ( 3 );
		spawnEnemy (  );
	}

	public virtual void tutorialSpawnEnemyDown (  ) {
		pattern.Push ( 4 );
		spawnEnemy (  );
	}

	public virtual void spawnEnemy (  ) {
		Vector3 position = new Vector3 ( 0 , 0 , 0 );
		// An empty stack is refilled with three random runs, giving 6 to 12 codes, so spawning
		// never runs out.
		if ( pattern.length == 0 ){
			populateArray (  );
			populateArray (  );
			populateArray (  );
		}
		
		int pop = ( int )pattern.Pop (  );

	  	if ( pop == 1 ){
			position.x = -47;
			position.y = -1.54f;
		}

		if ( pop == 2 ){
			position.x = -0.88f;
			position.y = -1.54f;
		}

		if ( pop == 3 ){
			position.x = -11.48492f;
			position.y = 16.77806f;
		}

		if ( pop == 4 ){
			position.x = -11.48492f;
			position.y = -23.88f;
		}

		GameObject clone = Object.Instantiate ( prefab , position , Quaternion.identity );
		clone.SendMessage ( "setDirection" , pop );
		clone.SendMessage ( "setPosition" , position );
		clone.transform.parent = this.gameObject.transform;
		
		
		// Left-side spawns are mirrored horizontally with an x scale of -1.
		if ( pop == 1 ){
		  	Vector3 scale = clone.transform.localScale;
			scale.x = -1;
			clone.transform.localScale = scale;
		}
		

		
		enemies.Add ( clone );


	}

	/// <summary>
	/// When not running the game is in tutorial mode, so each removed enemy advances the tutorial.
	/// </summary>
	public virtual void removeEnemy ( object enemy ) {
		enemies.Remove ( ( GameObject )enemy );
		
		if ( !running ){
		  	tutorial.SendMessage ( "didPunchEnemyOnTutorial" );
		}
	}

	public virtual void stopWalking (  ) {
		running = false;
		// Disabling this component stops FixedUpdate, so no spawn or difficulty ticks happen until
		// restartWalking re-enables it.
		stopEnemiesScript (  );

		foreach ( GameObject enemy  in  enemies ){
		  	enemy.SendMessage ( "stop" );
		}
	}

	public virtual void restartWalking (  ) {
		running = true;
		( ( spawnEnemies )gameObject.GetComponent ( typeof( spawnEnemies ) ) ).enabled = true;
	}

	public virtual void populateArray (  ) {
		// Random.Range with int arguments excludes the upper bound, so pop is 0 through 4, each
		// picking one fixed run.
		int pop = UnityEngine.Random.Range ( 0 , 5 );

		if ( pop == 0 ){
			pattern.Push ( 4 );
			pattern.Push ( 2 );
		}

		if ( pop == 1 ){
			pattern.Push ( 1 );
			pattern.Push ( 1 );
			pattern.Push ( 1 );
		}

		if ( pop == 2 ){
			pattern.Push ( 4 );
			pattern.Push ( 4 );
		}

		if ( pop == 3 ){
			pattern.Push ( 3 );
			pattern.Push ( 3 );	
		}

		// Pushed 4, 3, 2, 1 and popped from the end, this run spawns codes 1, 2, 3, then 4.
		if ( pop == 4 ){
			pattern.Push ( 4 );
			pattern.Push ( 3 );
			pattern.Push ( 2 );
			pattern.Push ( 1 );
		}
	}

	public virtual void stopEnemiesScript (  ) {
		( ( spawnEnemies )gameObject.GetComponent ( typeof( spawnEnemies ) ) ).enabled = false;
	}

	/// <summary>
	/// Replaces every tracked enemy with an EnemyDiePrefab copy at the same position, each given
	/// direction 1, then empties the list.
	/// </summary>
	public virtual void punchAllEnemies ( GameObject EnemyDiePrefab ) {
		foreach ( GameObject temp  in  enemies ){
			GameObject enemyDieClone;
			enemyDieClone = Object.Instantiate ( EnemyDiePrefab , temp.transform.position , Quaternion.identity );
			enemyDieClone.SendMessage ( "setDirection" , 1 );

		  	Object.Destroy ( temp );
		}
		
		enemies.Clear (  );
	}

	public virtual void destroyAll (  ) {
		foreach ( GameObject temp  in  enemies ){
			Object.Destroy ( temp );
		}
		
		enemies.Clear (  );
	}
	
	/// <summary>
	/// Raises the spawn interval by one step, undoing one decrement of the difficulty ramp.
	/// </summary>
	public virtual void reduceHardness (  ) {
		timeToSpawn++;
	}
	
	public virtual void Main (  ) {
	}
}
