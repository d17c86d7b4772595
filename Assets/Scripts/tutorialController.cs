/*
 * Decides on each scene load whether the tutorial object runs its tutorial or skips straight to
 * play.
 */
using UnityEngine;

[System.Serializable]
public class tutorialController : MonoBehaviour {
	
	/// <summary>
	/// Static fields survive scene reloads, so only the first load in a session shows the tutorial;
	/// restarts via LoadLevel skip it.
	/// </summary>
	[System.NonSerialized]
	public static bool showTutorial = true;

	public GameObject tutorial;

	public virtual void Start (  ) {
		tutorial.active = false;

	  	if ( showTutorial ) {
			showTutorial = false;
			tutorial.active = true;
			tutorial.SendMessage ( "showTutorial" );
		} else {
			tutorial.active = true;
			tutorial.SendMessage ( "skipTutorial" );
		}
	}
	
	public virtual void Main (  ) {
	}
}
