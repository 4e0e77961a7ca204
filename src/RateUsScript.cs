using UnityEngine;

/// <summary>
/// The options screen's rate button: hidden until VolumeSingleton shows it; a press opens the
/// store page and hides it for good.
/// </summary>
public class RateUsScript : MonoBehaviour {

	public static RateUsScript instance;
	public GameObject RateMeButton;
	public string StoreURL;

	void Awake () {
		instance = this;
		RateMeButton.SetActive (false);
	}

	public void RateMe () {
		Application.OpenURL (StoreURL);
		VolumeSingleton.gameoptions.RatePressedOnce = true;
		VolumeSingleton.gameoptions.Save ();
		RateMeButton.SetActive (false);
	}
}
