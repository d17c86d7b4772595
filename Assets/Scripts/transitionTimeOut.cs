/*
 * Forwards DoTransition to transitionToTapScreenGameObject as a doTransition message, which
 * transitionToScene handles by starting its fade; change does nothing.
 */
using UnityEngine;

[System.Serializable]
public class transitionTimeOut : MonoBehaviour {

	public GameObject transitionToTapScreenGameObject;

	public virtual void change (  ) {
	}

	public virtual void DoTransition (  ) {
		transitionToTapScreenGameObject.SendMessage ( "doTransition" );
	}
	
	public virtual void Main (  ) {
	}
}
