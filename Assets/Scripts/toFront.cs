/*
 * At start, moves this object's particle renderer onto the "particles" sorting layer at order 2.
 */
using UnityEngine;

[System.Serializable]
public class toFront : MonoBehaviour {

	public virtual void Start (  ) {
		GetComponent<ParticleSystem> (  ).GetComponent<Renderer> (  ).sortingLayerName = "particles";
		GetComponent<ParticleSystem> (  ).GetComponent<Renderer> (  ).sortingOrder = 2;
	}
	
	public virtual void Main (  ) {
	}
}
