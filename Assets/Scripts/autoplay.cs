/*
 * On Awake, plays the assigned AudioSource unless the saved musicEnabled preference is off; an
 * unset preference is first saved as on.
 */
using UnityEngine;

public class autoplay : MonoBehaviour {


	public AudioSource audio;
	

	void Awake() {
		if( PlayerPrefs.GetInt ("musicEnabled",99)==99){
			Debug.Log ("Iniciando audio......");
			PlayerPrefs.SetInt("musicEnabled",1);
		}
		if( PlayerPrefs.GetInt ("musicEnabled")==1){
			Debug.Log ("Musica habilitada, reproduciendo ...");
			audio.Play();

		}else{
			Debug.Log ("Musica deshabilitada......");
		}
	}
}
