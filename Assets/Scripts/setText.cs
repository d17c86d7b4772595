/*
 * Replaces the EasyFontTextMesh text when a changeText message arrives.
 */
using UnityEngine;

public class setText : MonoBehaviour {

	void changeText(string text){
		GetComponent<EasyFontTextMesh>().Text=text;
	}
}
