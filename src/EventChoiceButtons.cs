using UnityEngine;

/// <summary>
/// World buttons of the events scene: a choice hides the worlds menu and the other worlds and
/// shows the chosen one; eventback returns to the main menu.
/// </summary>
public class EventChoiceButtons : MonoBehaviour {

	public static EventChoiceButtons instance;
	public GameObject EventsMenu;
	public GameObject EgyptTheme;
	public GameObject SpaceTheme;
	public GameObject SoccerTheme;
	public GameObject ArcadeTheme;
	public GameObject RoyalTheme;

	void Awake () {
		instance = this;
	}

	public void egypt () {
		ShowWorld (EgyptTheme);
	}

	public void space () {
		ShowWorld (SpaceTheme);
	}

	public void soccer () {
		ShowWorld (SoccerTheme);
	}

	public void arcade () {
		ShowWorld (ArcadeTheme);
	}

	public void royal () {
		ShowWorld (RoyalTheme);
	}

	public void eventback () {
		Application.LoadLevel ("menu");
	}

	void ShowWorld (GameObject world) {
		EventsMenu.SetActive (false);
		EgyptTheme.SetActive (world == EgyptTheme);
		SpaceTheme.SetActive (world == SpaceTheme);
		SoccerTheme.SetActive (world == SoccerTheme);
		ArcadeTheme.SetActive (world == ArcadeTheme);
		RoyalTheme.SetActive (world == RoyalTheme);
		// The medals of the shown world are redrawn on the next Update.
		RatingsScript.rates.LoadtheSaves = true;
	}
}
