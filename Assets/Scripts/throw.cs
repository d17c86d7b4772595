using UnityEngine;

[System.Serializable]
public class @throw : MonoBehaviour {

	public int direction;

	public float delta;

	public float deltaRotation;
	
	public float delta2;

	public virtual void Start (  ) {
		delta = UnityEngine.Random.Range ( -45f , 45f );
		delta2 = 40;
		deltaRotation = UnityEngine.Random.Range ( 300f , 400f );

	  	if ( UnityEngine.Random.Range ( 0f , 1f ) <= 0.5f ){
			deltaRotation *= 0.3f;
		} else {
			deltaRotation *= -0.3f;
		}
	}

	public virtual void Update (  ) {
		
		if ( direction == 1 ){
			float tempVar = transform.position.x + -delta2 * Time.deltaTime;
		  	Vector3 tempVar2 = transform.position;
			float tempVar3 = tempVar2.x = tempVar;
			Vector3 tempVar4 = transform.position = tempVar2;
			float tempVar5 = transform.position.y + delta * Time.deltaTime;
			Vector3 tempVar6 = transform.position;
			float tempVar7 = tempVar6.y = tempVar5;
			Vector3 tempVar8 = transform.position = tempVar6;
		}
		
		if ( direction == 2 ){
			float tempVar9 = transform.position.x + delta2 * Time.deltaTime;
		  	Vector3 tempVar10 = transform.position;
			float tempVar11 = tempVar10.x = tempVar9;
			Vector3 tempVar12 = transform.position = tempVar10;
			float tempVar13 = transform.position.y + delta * Time.deltaTime;
			Vector3 tempVar14 = transform.position;
			float tempVar15 = tempVar14.y = tempVar13;
			Vector3 tempVar16 = transform.position = tempVar14;
		}

		if ( direction == 3 ){
			float tempVar17 = transform.position.x + delta * Time.deltaTime;
		  	Vector3 tempVar18 = transform.position;
			float tempVar19 = tempVar18.x = tempVar17;
			Vector3 tempVar20 = transform.position = tempVar18;
			float tempVar21 = transform.position.y + delta2 * Time.deltaTime;
			Vector3 tempVar22 = transform.position;
			float tempVar23 = tempVar22.y = tempVar21;
			Vector3 tempVar24 = transform.position = tempVar22;
		}

		if ( direction == 4 ){
			float tempVar25 = transform.position.x + delta * Time.deltaTime;
		  	Vector3 tempVar26 = transform.position;
			float tempVar27 = tempVar26.x = tempVar25;
			Vector3 tempVar28 = transform.position = tempVar26;
			float tempVar29 = transform.position.y + -delta2 * Time.deltaTime;
			Vector3 tempVar30 = transform.position;
			float tempVar31 = tempVar30.y = tempVar29;
			Vector3 tempVar32 = transform.position = tempVar30;
		}
		
		transform.Rotate ( 0 , 0 , deltaRotation * Time.deltaTime );

		int limit = 50;

	  	if ( transform.position.x > limit || transform.position.x < -limit ){
			Object.Destroy ( gameObject );
		}
		
		if ( transform.position.y > limit || transform.position.y < -limit ){
			Object.Destroy ( gameObject );
		}
		
	}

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
