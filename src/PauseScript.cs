/*
 * Clicking this object sets timeScale to 0, which freezes scaled time, and shows the pause menu,
 * which Start hides.
 */
using UnityEngine;

public class PauseScript : MonoBehaviour {
	public GameObject PauseMenu;

	void Start(){
		PauseMenu.SetActive (false);
		}
	
	public void OnMouseDown() {
		Time.timeScale = 0;
		PauseMenu.SetActive(true);
		}
}
