/*
 * When clicked, stores a name for whichever of four bus objects is active under the PlayerPrefs
 * key selectedbus, then loads the level selection scene.
 */
using UnityEngine;

public class bus_selection_manage : MonoBehaviour {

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

			busname="bus1";

		}

		if (bus2.activeInHierarchy) {

			busname="bus2";
		}
		if (bus3.activeInHierarchy) {
			
			busname="bus3";
			
		}
		if (bus4.activeInHierarchy) {
			
			busname="bus4";
		}
		// If several buses are active the last wins; if none, busname keeps its earlier value.
		PlayerPrefs.SetString ("selectedbus", busname);
		Application.LoadLevel("level_selection");
	
	}
}
