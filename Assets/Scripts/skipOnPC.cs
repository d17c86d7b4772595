/*
 * Contains only empty Start and Update hooks, so attaching it changes nothing at runtime.
 */
using UnityEngine;

[System.Serializable]
public class skipOnPC : MonoBehaviour {

	public virtual void Start (  ) {
	}

	public virtual void Update (  ) {
	}
	
	public virtual void Main (  ) {
	}
}
