/*
 * Saves soundEnabled as 1 or 0 when the toggle sends its state.
 */
using UnityEngine;

public class soundController : MonoBehaviour {


	private void enableState(){
		PlayerPrefs.SetInt ("soundEnabled",1);
	}
	
	private void disableState(){
		PlayerPrefs.SetInt ("soundEnabled",0);
	}
}
