/*
 * On Escape, which Unity raises for the Android back button, calls eventback if the events menu is
 * showing. If the Egypt or Space theme object is inactive, it reactivates the menu and all five
 * theme objects and sets RatingsScript's LoadtheSaves flag.
 */
using UnityEngine;

public class AndroidEventBackButton : MonoBehaviour {

	public GameObject EventsMenu;
	public GameObject EgyptTheme;
	public GameObject SpaceTheme;
	public GameObject SoccerTheme;
	public GameObject ArcadeTheme;
	public GameObject RoyalTheme;

	void Update () {
			if (Input.GetKeyDown(KeyCode.Escape)) {
				if(EventsMenu.activeInHierarchy){EventChoiceButtons.instance.eventback();}
				// Only the Egypt and Space themes are tested; the other three are re-enabled along
				// with them.
				if(!EgyptTheme.activeInHierarchy | !SpaceTheme.activeInHierarchy){
					EventsMenu.SetActive(true);
					EgyptTheme.SetActive(true);
					SpaceTheme.SetActive(true);
					SoccerTheme.SetActive(true);
					ArcadeTheme.SetActive(true);
					RoyalTheme.SetActive(true);
					RatingsScript.rates.LoadtheSaves=true;
				}
			}
	}
}
