/*
 * Plays the Animator state "shakeEnergy" on this object whenever shake is called.
 */
using UnityEngine;

[System.Serializable]
public class shakeEffect : MonoBehaviour {

	public virtual void shake (  ) {
		( ( Animator )GetComponent ( typeof( Animator ) ) ).Play ( "shakeEnergy" );
	}
	
	public virtual void Main (  ) {
	}
}
