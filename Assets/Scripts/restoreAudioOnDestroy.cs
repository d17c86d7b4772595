/*
 * Holds a private AudioSource field and empty Awake and OnDestroy hooks, so attaching it has no
 * runtime effect.
 */
using UnityEngine;

[System.Serializable]
public class restoreAudioOnDestroy : MonoBehaviour {

	private AudioSource musicAudio;

	public virtual void Awake (  ) {
	}

	public virtual void OnDestroy (  ) {
	}
	
	public virtual void Main (  ) {
	}
}
