/*
 * On stop, disables the folowSprite component on enemySprite, so that sprite no longer chases its
 * shape.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class canStop : MonoBehaviour
{
	public GameObject enemySprite;

	public canStop() {
	}

	public virtual void stop() {
		((folowSprite) enemySprite.GetComponent(typeof(folowSprite))).enabled = false;
	}

}
