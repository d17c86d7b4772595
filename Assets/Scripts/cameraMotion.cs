/*
 * Turns named requests into camera animations: MoveLeft, MoveRight, MoveUp, MoveDown, Shake and
 * Zoom each switch the assigned Animator to the matching state. Other scripts reach it through
 * SendMessage using these method names.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class cameraMotion : MonoBehaviour
{
	public Animator animator;

	public cameraMotion() {
	}

	public virtual void Start() {
	}

	public virtual void Update() {
	}

	public virtual void MoveRight() {
		animator.Play("moveRightMotion");
	}

	public virtual void MoveLeft() {
		animator.Play("moveLeftMotion");
	}

	public virtual void MoveUp() {
		animator.Play("moveUpMotion");
	}

	public virtual void MoveDown() {
		animator.Play("moveDownMotion");
	}

	public virtual void Shake() {
		animator.Play("shakeMotion");
	}

	public virtual void Zoom() {
		animator.Play("zoomMotion");
	}

}
