/*
 * Component with empty Start and Update methods, so attaching it changes no behaviour.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{

	public NewBehaviourScript() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}

}
