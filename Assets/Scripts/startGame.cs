/*
 * When clicked, asks the transition object to try changing scene.
 */
using UnityEngine;

public class startGame : MonoBehaviour {

	public GameObject transitionToTapScreen;

	private void click(){
		transitionToTapScreen.SendMessage ("tryToChangeScene");
	}
}
