/*
 * At start, shows the three mobile objects on iOS and Android players and the single PC object on
 * every other platform.
 */
using UnityEngine;

[System.Serializable]
public class showOnlyMobile : MonoBehaviour {

	public bool isMobile_Automatic;

	public GameObject showMobile1;

	public GameObject showMobile2;

	public GameObject showMobile3;

	public GameObject showPC1;

	public virtual void Start (  ) {
		// Recomputed on every start, so any value set in the Inspector is overwritten.
		isMobile_Automatic = false;

	  	if ( Application.platform == RuntimePlatform.IPhonePlayer ){
			isMobile_Automatic = true;
		}
		
		if ( Application.platform == RuntimePlatform.Android ){
			isMobile_Automatic = true;
		}

		// All four are hidden first so exactly one group ends up visible whatever their saved
		// states were.
		showMobile1.active = false;
		showMobile2.active = false;
		showMobile3.active = false;
		showPC1.active = false;

		if ( isMobile_Automatic ){
			showMobile1.active = true;
			showMobile2.active = true;
			showMobile3.active = true;
		} else {
			showPC1.active = true;
		}
	}

	public virtual void Update (  ) {
	}
	
	public virtual void Main (  ) {
	}
}
