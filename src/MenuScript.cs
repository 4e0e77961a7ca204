using UnityEngine;

/// <summary>
/// Main menu buttons: a quick match with the chosen difficulty marker, the events and the options.
/// </summary>
public class MenuScript : MonoBehaviour {

	/// <summary>
	/// The marker (a difficulty or the two-player object) is kept across the load; QuitScript
	/// destroys it on the way back.
	/// </summary>
	public void QuickMatch (GameObject marker) {
		DontDestroyOnLoad (marker);
		Application.LoadLevel (1);
	}

	public void Events () {
		Application.LoadLevel ("events");
	}

	public void Options () {
		Application.LoadLevel ("options");
	}
}
