/*
 * Forwards stopEnemies to the enemies object as a stopWalking message, which spawnEnemies handles.
 */
using UnityEngine;

[System.Serializable]
public class stopEnemiesWalking : MonoBehaviour {

	public GameObject enemies;

	public virtual void stopEnemies (  ) {
		enemies.SendMessage ( "stopWalking" );
	}
	
	public virtual void Main (  ) {
	}
}
