using UnityEngine;

/// <summary>
/// Mission driver for the "Ireland" mission; it is kept alive across scene loads and destroys
/// itself once the result has been handed to the ratings.
/// </summary>
public class Mission25SingletonScript : MonoBehaviour {
	public static Mission25SingletonScript MissionSing;
	public int difficulty;
	private bool neverdone; // only for once per start
	public bool returningAwards;
	private bool gameWon;
	private bool insideGame; // inside the game

	void Awake(){
		// The last instance to wake becomes the static handle, so the menu writes difficulty into
		// whichever copy is newest.
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}
	
	/// <summary>
	/// Scene 5 starts the match and scene 3 is the return path; any other scene index leaves every
	/// flag as it is.
	/// </summary>
	void OnLevelWasLoaded(int level){
		if (level == 5) {
			neverdone = true;
			insideGame = true;
		}
		if (level == 3) {
			insideGame = false;
			returningAwards = true;
		}
	}
	void Update () {
		// The setup runs in Update rather than in OnLevelWasLoaded, so on the first frame after
		// load the other tables' static instances are already set.
		if (neverdone) { // when we start the Mission with it's script
			if(difficulty == 1){
				// Setting Ai values for Easy
				AI.instance.AIAttackSpeed = 16f;
				AI.instance.AIDefendSpeed = 6f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4f;
				// Both score tables get the same target, because the win check below reads the
				// value from the AI-side table.
				SoccerScoreP1Script.tableSO1.targetScore = 7; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 7; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 7; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			}
			// Other Mission related stuff
			SoccerScoreP1Script.tableSO1.EnemyName = "Ireland";
			SoccerScoreP1Script.tableSO1.SetScore();
			// The colour calls act on StrikerActive, so P2 is selected for Green2, and P1 must be
			// restored afterwards or later light changes hit the wrong striker.
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.Green2();	
			SoccerLights.lights.White1();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);
			AI.instance.MidPoint =  -5f; // so speeding up in the middle doesn't defend to far away

			EnableComponents.instance.SeparBar.SetActive(false);
			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			// Only score1 on the AI-side table is checked; once gameWon is set it stays true until
			// this object is destroyed.
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				// gameWon is never set outside the match scene, so leaving early sends no reward
				// and only returns to the soccer menu.
				RatingsScript.rates.missionWon = 25;
				
				// A difficulty other than 1 to 3 still sets missionWon and changesMade but leaves
				// theReward unchanged.
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}
				else if (difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}
				else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.soccer();
			returningAwards = false;
			Destroy(this.gameObject); // in order to bring back all the tables for soccer
		} 	
	} // update
		
} // class
