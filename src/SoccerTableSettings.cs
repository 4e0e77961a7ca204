/*
 * Switches the scene to the soccer table. Table6Active hides the general AI dragger and enables
 * the soccer strikers, puck, AI dragger, options panel and light switch. Awake publishes the
 * instance so other scripts can call it before any Start runs.
 */
using UnityEngine;

public class SoccerTableSettings : MonoBehaviour {

	public static SoccerTableSettings SettingsSo;
	public GameObject SoccerStriker1, SoccerStriker2, SoccerAIDragger, SoccerPuck;
	public GameObject AIDragger;
	public GameObject Table6Options;
	public GameObject LightSwitch;

	void Awake () {
		SettingsSo = this;
	}

	public void Table6Active() { // Activates Table6 elements
		AIDragger.SetActive(false);
		SoccerStriker1.SetActive(true);
		SoccerStriker2.SetActive(true);
		SoccerPuck.SetActive(true);
		SoccerAIDragger.SetActive(true);
		Table6Options.SetActive(true);
		LightSwitch.SetActive(true);
	}
}
