using UnityEngine;
using UnityEngine.UI;

public class imageSwaper : MonoBehaviour {

	public Toggle toggle;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Logs the toggle state every frame for as long as this runs.
		Debug.Log (toggle.isOn);
	}
}
