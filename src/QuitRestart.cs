/*
 * Either loads the scene named events or reloads the current scene. Both reset Time.timeScale to
 * 1, undoing the 0 set at game over, and switch to portrait.
 */
using UnityEngine;

public class QuitRestart : MonoBehaviour {

	public void QuitGame() {
		Screen.orientation = ScreenOrientation.Portrait;
		Time.timeScale = 1;
		Application.LoadLevel ("events");
	}

	public void RestartGame() {
		Application.LoadLevel (Application.loadedLevel);
		GoogleMobileAdsScript.adinstance.restarting = true;
		Time.timeScale = 1;
		Screen.orientation = ScreenOrientation.Portrait;
	}
}
