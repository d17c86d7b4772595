/*
 * Handles the toggle's state messages by playing or pausing the music and saving musicEnabled as 1
 * or 0.
 */
using UnityEngine;

public class musicController : MonoBehaviour {

	public AudioSource audio;

	private void enableState(){
		audio.Play ();
		PlayerPrefs.SetInt ("musicEnabled",1);
	}

	private void disableState(){
		audio.Pause ();
		PlayerPrefs.SetInt ("musicEnabled",0);
	}

}
