/*
 * Instantiates EnemyPrefab every timeToSpawn seconds of frame time and parents each copy under
 * LayerGameObject.
 */
using UnityEngine;

[System.Serializable]
public class spawnFrontEnemy : MonoBehaviour {

	public GameObject EnemyPrefab;

	public GameObject LayerGameObject;

	public float deltaTimer;

	public float timeToSpawn;

	public virtual void Update (  ) {
		deltaTimer += Time.deltaTime;

	  	if ( deltaTimer > timeToSpawn ){
			spawn (  );
			// Subtracting instead of zeroing carries the overshoot: with timeToSpawn 2 and
			// deltaTimer 2.05, 0.05 s carries into the next interval; at most one spawn happens
			// per frame.
			deltaTimer -= timeToSpawn;
		}
	}

	public virtual void spawn (  ) {
	 	GameObject front = Object.Instantiate ( EnemyPrefab );
		front.transform.parent = LayerGameObject.transform;
	}
	
	public virtual void Main (  ) {
	}
}
