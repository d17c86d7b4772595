/*
 * Makes a sprite chase its enemyShape object and sets its draw order from its height on screen.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class folowSprite : MonoBehaviour
{
	public GameObject enemyShape;

	public folowSprite() {
	}

	public virtual void Update() {
		Vector3 fullPosition;
		fullPosition = transform.position;
		// Each frame closes deltaTime × 15 of the gap, so at 60 frames per second the sprite
		// covers a quarter of the remaining distance.
		fullPosition.x += (enemyShape.transform.position.x - transform.position.x) * Time.deltaTime * 15;
		fullPosition.y += (enemyShape.transform.position.y - transform.position.y) * Time.deltaTime * 15;
		transform.position = fullPosition;
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sortingOrder = (int) (-transform.position.y);
	}

	public virtual void setPosition(Vector3 position) {
		Vector3 fullPosition;
		fullPosition = gameObject.transform.position;
		fullPosition.x = position.x;
		fullPosition.y = position.y;
		gameObject.transform.position = fullPosition;
	}

}
