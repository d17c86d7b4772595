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
		float value;
		Vector3 fullPosition;
		Vector3 value2;
		float value3;
		Vector3 fullPosition3;
		Vector3 value4;
		value = transform.position.x + (enemyShape.transform.position.x - transform.position.x) * Time.deltaTime * 15;
		fullPosition = transform.position;
		fullPosition.x = value;
		value2 = fullPosition;
		transform.position = value2;
		value3 = transform.position.y + (enemyShape.transform.position.y - transform.position.y) * Time.deltaTime * 15;
		fullPosition3 = transform.position;
		fullPosition3.y = value3;
		value4 = fullPosition3;
		transform.position = value4;
		((SpriteRenderer) GetComponent(typeof(SpriteRenderer))).sortingOrder = (int) (-transform.position.y);
	}

	public virtual void setPosition(Vector3 position) {
		float value;
		Vector3 fullPosition;
		Vector3 value2;
		float value3;
		Vector3 fullPosition3;
		Vector3 value4;
		value = position.x;
		fullPosition = gameObject.transform.position;
		fullPosition.x = value;
		value2 = fullPosition;
		gameObject.transform.position = value2;
		value3 = position.y;
		fullPosition3 = gameObject.transform.position;
		fullPosition3.y = value3;
		value4 = fullPosition3;
		gameObject.transform.position = value4;
	}

}
