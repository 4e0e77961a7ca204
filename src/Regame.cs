/*
 * Restarts the current scene on click, first adding one to the played-game count for each
 * difficulty whose marker object is found, then saving the counts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Regame : MonoBehaviour {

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
     GoogleMobileAdsScript.adinstance.restarting = true;
     // Time scale is global and survives a scene reload, so it is set back to normal speed here.
     Time.timeScale = 1f;
     Screen.orientation = ScreenOrientation.Portrait;
    }

    

}
