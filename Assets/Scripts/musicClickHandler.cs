/*
 * Toggle button for music or sound: reads the stored preference on start, shows the matching
 * sprite, and flips state on each click.
 */
using UnityEngine;

public class musicClickHandler : MonoBehaviour {
	public bool isEnabled;
	public GameObject enabledSprite;
	public GameObject disabledSprite;
	public bool isMusic;
	
	void Start () {
		string option;
		if(isMusic){
		  option="musicEnabled";
		}else{
			option="soundEnabled";
		}
		if( PlayerPrefs.GetInt (option,99)==99){
			PlayerPrefs.SetInt(option,1);
		}
		if( PlayerPrefs.GetInt (option)==1){
			isEnabled=true;
		}else{
			isEnabled=false;
		}

		UpdateSprites ();
	
	}

	/// <summary>
	/// Sends enableState or disableState to components on this object, such as musicController or
	/// soundController, which save the preference.
	/// </summary>
	private void UpdateSprites(){
		enabledSprite.active=false;
		disabledSprite.active=false;
		if (isEnabled) {
			enabledSprite.active = true;			
			SendMessage("enableState");
		} 
		else {
			disabledSprite.active = true;
			SendMessage("disableState");
		}
	}

	private void click(){
		isEnabled = !isEnabled;
		UpdateSprites ();
	}
}
