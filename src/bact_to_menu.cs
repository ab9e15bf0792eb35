using UnityEngine;

public class bact_to_menu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void OnMouseDown()
	{
		Heyzap.HZIncentivizedAd.Fetch ();
		Heyzap.HZInterstitialAd.Show ();
		// timeScale persists across scene loads, so restore it before loading the menu.
		Time.timeScale = 1f;
		Application.LoadLevel ("main_menu");
	}
}
