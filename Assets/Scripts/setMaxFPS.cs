using UnityEngine;

public class setMaxFPS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Applies the 60 frames per second cap once, when this object starts.
		Application.targetFrameRate=60;
	}
}
