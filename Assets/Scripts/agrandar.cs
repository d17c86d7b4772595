/*
 * Holds two inspector fields, velocidad and habilitar, while its Start and Update do nothing.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class agrandar : MonoBehaviour
{
	public float velocidad;
	public bool habilitar;

	public agrandar() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}

}
