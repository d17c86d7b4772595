/*
 * Plays one of four assigned clips for a level number from 1 to 4 received by message; any other
 * number plays nothing.
 */
using UnityEngine;

public class MusicControllerByLevel : MonoBehaviour {

	public AudioClip music1;
	public AudioClip music2;
	public AudioClip music3;
	public AudioClip music4;

	private void startMusicMessage(int level){
		if (level==1) {
			playIfEnabled(music1);
		}
		if (level==2) {
			playIfEnabled(music2);
		}
		if (level==3) {
			playIfEnabled(music3);
		}

		if (level==4) {
			playIfEnabled(music4);
		}
	}
	private void playIfEnabled(AudioClip audio){
		AudioSource audioSource = GetComponent<AudioSource>();
		// A missing musicEnabled key reads as 99 and is saved as 1, so music starts on by default;
		// any stored value other than 1 keeps it silent.
		if( PlayerPrefs.GetInt ("musicEnabled",99)==99){
			PlayerPrefs.SetInt("musicEnabled",1);
		}
		if( PlayerPrefs.GetInt ("musicEnabled")==1){
			audioSource.clip=audio;
			audioSource.Play ();
		}else{
			Debug.Log ("Musica deshabilitada......");
		}
	}
}
