using UnityEngine;

/// <summary>
/// Applies hardest-difficulty settings to the AI when scene 1 loads and hides the per-player score
/// objects.
/// </summary>
public class VeryHardSingleton : MonoBehaviour {

	GameObject scoreP1;
	GameObject scoreP2;
	
	//Whether we need to set up the level
	bool neverdone;
	
	// Use this for initialization
	void Start () {
		neverdone = false;
	}
	
	void OnLevelWasLoaded(int level) {
		if (level == 1)
			neverdone = true;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// These objects must still be active when found, since GameObject.Find skips inactive
		// ones.
		if (neverdone) {
				
				
				scoreP1 = GameObject.Find("P1Score");
				scoreP2 = GameObject.Find("P2Score");
			
				scoreP1.SetActive(false);
				scoreP2.SetActive(false);
			
			if(TableSingleton.tableoptions.tablechoice == 6){
				// Same values for both AI variants; the soccer table uses AIsoccer, all others AI.
				AIsoccer.instance.AIAttackSpeed = 36f;
				AIsoccer.instance.AIDefendSpeed = 24f;
				AIsoccer.instance.RecoilTime = 0.4f;
				AIsoccer.instance.diffX = 0.5f;
			}else{
				AI.instance.AIAttackSpeed = 36f;
				AI.instance.AIDefendSpeed = 24f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 0.5f;
			}
				
			neverdone = false;
		}
		
	}
}
