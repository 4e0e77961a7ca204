using UnityEngine;

/// <summary>
/// Mission driver for the "Turkey" mission; unlike most missions, the target grows with difficulty
/// (6, 8, 10).
/// </summary>
public class Mission28SingletonScript : MonoBehaviour {
	public static Mission28SingletonScript MissionSing;
	public int difficulty;
	private bool neverdone; // only for once per start
	public bool returningAwards;
	private bool gameWon;
	private bool insideGame; // inside the game
	
	void Awake(){
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}
	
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
		if (neverdone) { // when we start the Mission with it's script
			if(difficulty == 1){
				// Setting Ai values for Easy
				AI.instance.AIAttackSpeed = 12f;
				AI.instance.AIDefendSpeed = 6f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 5f;
				// Both tables must hold the same target; the win check reads only the AI-side
				// copy.
				SoccerScoreP1Script.tableSO1.targetScore = 6; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 6;
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 16f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 8; 
				SoccerScoreAIScript.tableSO2.targetScore = 8;
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 10; 
				SoccerScoreAIScript.tableSO2.targetScore = 10;
			}
			// Other Mission related stuff
			SoccerScoreAIScript.tableSO2.Gamelevel = 28;
			SoccerScoreP1Script.tableSO1.EnemyName = "Turkey";
			SoccerScoreP1Script.tableSO1.SetScore();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.White2();	
			SoccerLights.lights.Red1();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);
			// Clearing this flag keeps the setup from running again, including from resetting the
			// scores, every frame.
			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			// With these settings, a Hard win means the AI-side score1 reaches 10.
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				// A reward is only recorded if the threshold was reached before scene 3 loaded.
				RatingsScript.rates.missionWon = 28;
				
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
