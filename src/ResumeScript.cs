/*
 * On click, restores normal time speed and hides the pause menu.
 */
using UnityEngine;

public class ResumeScript : MonoBehaviour {
    public GameObject PauseMenu;

    public void OnMouseDown()
    {
     Time.timeScale = 1f;
     PauseMenu.SetActive (false);
    }
}
