using UnityEngine;

/// <summary>
/// Only holds button references set in the inspector; it has no behaviour.
/// </summary>
public class audioControllerScript : MonoBehaviour {

	public GameObject buttonAreaSound;
	public GameObject buttonSoundEnabled;
	public GameObject buttonSoundDisabled;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


}
