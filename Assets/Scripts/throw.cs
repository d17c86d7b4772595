/*
 * Flings the object steadily along one axis while it drifts sideways and spins, and destroys it
 * once it leaves a square 50 units from the origin on each side. setDirection, sent right after
 * instantiation as in spawnEnemies.punchAllEnemies, picks the axis and the matching animation,
 * while Start randomizes drift and spin.
 */
using UnityEngine;

[System.Serializable]
public class @throw : MonoBehaviour {

	/// <summary>
	/// 1 moves toward -x, 2 toward +x, 3 toward +y, 4 toward -y; any other value leaves the object
	/// spinning without moving.
	/// </summary>
	public int direction;

	/// <summary>
	/// Sideways drift in units per second, random between -45 and 45.
	/// </summary>
	public float delta;

	public float deltaRotation;
	
	/// <summary>
	/// Speed along the main axis, 40 units per second.
	/// </summary>
	public float delta2;

	public virtual void Start (  ) {
		delta = UnityEngine.Random.Range ( -45f , 45f );
		delta2 = 40;
		// Spin starts at 300 to 400 and is scaled by 0.3 with a random sign, giving 90 to 120
		// degrees per second either way.
		deltaRotation = UnityEngine.Random.Range ( 300f , 400f );

	  	if ( UnityEngine.Random.Range ( 0f , 1f ) <= 0.5f ){
			deltaRotation *= 0.3f;
		} else {
			deltaRotation *= -0.3f;
		}
	}

	public virtual void Update (  ) {
		
		if ( direction == 1 ){
			Vector3 position = transform.position;
			position.x -= delta2 * Time.deltaTime;
			position.y += delta * Time.deltaTime;
			transform.position = position;
		}
		
		if ( direction == 2 ){
			Vector3 position = transform.position;
			position.x += delta2 * Time.deltaTime;
			position.y += delta * Time.deltaTime;
			transform.position = position;
		}

		if ( direction == 3 ){
			Vector3 position = transform.position;
			position.x += delta * Time.deltaTime;
			position.y += delta2 * Time.deltaTime;
			transform.position = position;
		}

		if ( direction == 4 ){
			Vector3 position = transform.position;
			position.x += delta * Time.deltaTime;
			position.y -= delta2 * Time.deltaTime;
			transform.position = position;
		}
		
		transform.Rotate ( 0 , 0 , deltaRotation * Time.deltaTime );

		int limit = 50;

	  	// Leaving the square on either axis destroys the object; from x = 0 at 40 units per
	  	// second, x = -50 is crossed after 1.25 s.
	  	if ( transform.position.x > limit || transform.position.x < -limit ){
			Object.Destroy ( gameObject );
		}
		
		if ( transform.position.y > limit || transform.position.y < -limit ){
			Object.Destroy ( gameObject );
		}
		
	}

	/// <summary>
	/// Each code plays its matching Animator state; a code outside 1 to 4 is stored but plays
	/// nothing.
	/// </summary>
	public virtual void setDirection ( int newDirection ) {
		Animator anim = ( Animator )GetComponent ( typeof( Animator ) );
		direction = newDirection;
		
	  	if ( direction == 1 ){
			anim.Play ( "enemyLeft" );
		}

		if ( direction == 2 ){
			anim.Play ( "enemyRight" );
		}

		if ( direction == 3 ){
			anim.Play ( "enemyTop" );
		}

		if ( direction == 4 ){
			anim.Play ( "enemyButton" );
		}
	}
	
	public virtual void Main (  ) {
	}
}
