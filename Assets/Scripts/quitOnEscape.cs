/*
 * Logs a message and quits the application on the frame Escape is pressed; play mode in the editor
 * ignores Quit.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class quitOnEscape : MonoBehaviour
{

	public quitOnEscape() {
	}

	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Debug.Log("Cerrar Aplicacion.");
			Application.Quit();
		}
	}

}
