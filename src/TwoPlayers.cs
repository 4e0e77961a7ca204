using UnityEngine;

/// <summary>
/// Switches a loaded match to two-player mode: the AI striker is stopped, multi-touch dragging
/// replaces single drag, and AI-only UI is hidden.
/// </summary>
public class TwoPlayers : MonoBehaviour {

	//To Disable or Enable
	GameObject CameraScr;

	GameObject AIstriker;
	GameObject AIDragger;

	GameObject CamButton;

	GameObject Score1;
	GameObject ScoreAI;
	
	//Whether we need to set up the level
	public bool neverdone;

	// Use this for initialization
	void Start () {
		neverdone = false;
	}
	
	/// <summary>
	/// Set only for scene 1; Update does the work one frame later so the scene's objects exist.
	/// </summary>
	void OnLevelWasLoaded(int level) {
		if (level == 1)
			neverdone = true;
		
	}
	
	
	// Update is called once per frame
	void Update () {
		

		
		if (neverdone) {
			//To Disable or Enable
			if(TableSingleton.tableoptions.tablechoice == 6){
				AIstriker = GameObject.Find ("Striker2Soccer");
				AIstriker.GetComponent<AIsoccer>().enabled = false;

				AIDragger = GameObject.Find ("AIDraggerSoccer");
				AIDragger.SetActive(false);
			}else{
				AIstriker = GameObject.Find ("Striker2");
				AIstriker.GetComponent<AI>().enabled = false;

				AIDragger = GameObject.Find ("AIDragger");
				AIDragger.SetActive(false);
			}

			// MultiDrag and SingleDrag are mutually exclusive; leaving both on would let both
			// handle the same touches.
			CameraScr = GameObject.Find ("Main Camera");
			CameraScr.GetComponent<MultiDrag>().enabled = true;
			CameraScr.GetComponent<SingleDrag>().enabled = false;
			
			CamButton = GameObject.Find ("CamButton");
			Score1 = GameObject.Find ("Score1");
			ScoreAI = GameObject.Find ("ScoreAI");

			CamButton.SetActive (false);
			Score1.SetActive (false);
			ScoreAI.SetActive (false);
			
			//To Disable or Enable
			goalScriptP1.tableS1.oneOrTwoPlayer = 2;
			goalScriptP2.tableS2.oneOrTwoPlayer = 2;
			
			neverdone = false;
		}
		
	}
	
}
