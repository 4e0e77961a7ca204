/*
 * Restarts the current scene from the pause menu on click, adding one to the game count for each
 * difficulty marker found, saving the counts, resetting time scale and orientation, then hiding
 * the pause menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RestartScript : MonoBehaviour {
    public GameObject PauseMenu;

    public void OnMouseDown()
    {
     if(GameObject.Find("EasySingleton") != null)
        {
         VolumeSingleton.gameoptions.easygames ++;
        }
     if(GameObject.Find("NormalSingleton") != null)
        {
         VolumeSingleton.gameoptions.normalgames ++;
        }
     
     if(GameObject.Find("HardSingleton") != null)
        {
         VolumeSingleton.gameoptions.hardgames ++;
        }
     
     if(GameObject.Find("VeryHardSingleton") != null)
        {
         VolumeSingleton.gameoptions.vhardgames ++;
        }
     
     VolumeSingleton.gameoptions.Save();
     
     Application.LoadLevel(Application.loadedLevel);
     Time.timeScale = 1f;
     Screen.orientation = ScreenOrientation.Portrait;
     // PauseMenu must be assigned in the Inspector, or this line throws.
     PauseMenu.SetActive (false);
    }

 

}
