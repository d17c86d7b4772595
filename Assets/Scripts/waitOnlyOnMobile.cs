/*
 * Shows the logo and deactivates itself at once on desktop players, or after more than five
 * seconds of frame time on iOS and Android.
 */
using UnityEngine;

[System.Serializable]
public class waitOnlyOnMobile : MonoBehaviour {

	public GameObject logo;

	public float counter;

	public virtual void Start (  ) {
		counter = 0;
		logo.active = false;
	}

	/// <summary>
	/// Every platform other than iOS and Android players, the editor included, counts as PC.
	/// </summary>
	public virtual bool isPC (  ) {

	  	if ( Application.platform == RuntimePlatform.IPhonePlayer ){
			return false;
		}

		if ( Application.platform == RuntimePlatform.Android ){
			return false;
		}
		
		return true;
	}

	public virtual void Update (  ) {
		
	  	if ( isPC (  ) ){
			skip (  );
			// Deactivating this object stops further Update calls, so skip runs once.
			gameObject.active = false;
			
		} else {
			
			counter += Time.deltaTime;

		  	// counter sums Time.deltaTime, so at 60 frames per second this passes after about 300
		  	// frames.
		  	if ( counter > 5f ){
				skip (  );
				gameObject.active = false;
			}
			
		}
	}

	public virtual void skip (  ) {
		logo.active = true;
	}
	
	public virtual void Main (  ) {
	}
}
