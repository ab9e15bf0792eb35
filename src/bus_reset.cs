/*
 * Resets the rotation of whichever of four bus objects is active in the scene back to zero when
 * this object is clicked.
 */
using UnityEngine;

public class bus_reset : MonoBehaviour {

	public GameObject bus;
	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;
	public GameObject bus4;
	string busname;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown(){
		if (bus1.activeInHierarchy) {
			bus = bus1;		
		}
		
		if (bus2.activeInHierarchy) {
			bus = bus2;
		}
		if (bus3.activeInHierarchy) {
			bus = bus3;
	
		}
		if (bus4.activeInHierarchy) {
			bus = bus4;
		}
		// Later checks overwrite earlier ones, so bus4 wins if several are active.
		bus.transform.eulerAngles = new Vector3 (0, 0, 0);
	}
}
