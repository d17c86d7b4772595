/*
 * Same start-up check as for music, but keyed on soundEnabled; an unset key becomes 1 and plays.
 */
using UnityEngine;

public class autoplaySound : MonoBehaviour {


	public AudioSource audio;
	

	void Awake() {
		if( PlayerPrefs.GetInt ("soundEnabled",99)==99){
			PlayerPrefs.SetInt("soundEnabled",1);
		}
		if( PlayerPrefs.GetInt ("soundEnabled")==1){
			audio.Play();
		}
	}
}
