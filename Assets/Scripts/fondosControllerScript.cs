/*
 * Picks one of four background prefabs in rotation across loads, places it under this object at
 * its origin, and sends startMusicMessage with level 1 to 4 so the matching clip plays.
 */
using UnityEngine;

public class fondosControllerScript : MonoBehaviour {

	public GameObject FondoEstacionamiento;
	public GameObject FondoCementerio ;
	public GameObject FondoPlaza ;
	public GameObject FondoCalle ;
	/// <summary>
	/// Static, so the rotation carries over between scene loads; starting at 1, the first load
	/// shows the cemetery background.
	/// </summary>
	public static int index = 1;
	public static int limit = 4;

	void crearFondo(GameObject prefab){
		GameObject newclone;
		Vector3 start = new Vector3(0, 0, 0);
		newclone = Instantiate(prefab, start, Quaternion.identity);
		newclone.transform.parent = gameObject.transform;
		newclone.transform.localPosition=new Vector3(0f, 0f, 0f);
	}


	void Start () {
		
		// After index 3 is used it is raised to 4, so the next Start wraps it back to 0.
		if (fondosControllerScript.index >= fondosControllerScript.limit) {
			fondosControllerScript.index = 0;
		}
		if (fondosControllerScript.index == 0) {
			crearFondo (FondoEstacionamiento);
			gameObject.SendMessage("startMusicMessage",1);
		}
		if (fondosControllerScript.index == 1) {
			crearFondo (FondoCementerio);
			gameObject.SendMessage("startMusicMessage",2);
		}
		if (fondosControllerScript.index == 2) {
			crearFondo (FondoPlaza);
			gameObject.SendMessage("startMusicMessage",3);
		}
		if (fondosControllerScript.index == 3) {
			crearFondo (FondoCalle);
			gameObject.SendMessage("startMusicMessage",4);
		}

		fondosControllerScript.index++;
	}

}
