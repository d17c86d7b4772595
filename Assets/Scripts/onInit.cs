/*
 * Starts an Everyplay screen recording as soon as this object awakes.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class onInit : MonoBehaviour
{

	public onInit() {
	}

	public virtual void Awake() {
		Everyplay.StartRecording();
	}

}
