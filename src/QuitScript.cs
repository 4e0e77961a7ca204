/*
 * Clicking destroys the Singleton-tagged object, restores portrait orientation and normal time,
 * then loads the menu scene.
 */
using UnityEngine;

public class QuitScript : MonoBehaviour {
	
	public void OnMouseDown() {
		Destroy (GameObject.FindWithTag ("Singleton"));
		Screen.orientation = ScreenOrientation.Portrait;
		Time.timeScale = 1;
		Application.LoadLevel("menu");
		}
}
