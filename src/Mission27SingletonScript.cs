using UnityEngine;

/// <summary>
/// Mission driver for the "Spain" timed mission. The target of 20 is paired with a one-minute
/// clock, so the clock limits the match before the score does.
/// </summary>
public class Mission27SingletonScript : MonoBehaviour {
	public static Mission27SingletonScript MissionSing;
	public int difficulty;
	private bool neverdone; // only for once per start
	public bool returningAwards;
	/// <summary>
	/// Unlike the sibling missions, gameWon is public here, so other code or the inspector can set
	/// it.
	/// </summary>
	public	bool gameWon;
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
				AI.instance.AIAttackSpeed = 16f;
				AI.instance.AIDefendSpeed = 6f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4f;
				SoccerScoreP1Script.tableSO1.targetScore = 20; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 20;
				// Seconds are reset to 0 together with minutes, so the clock starts at exactly
				// 1:00 on every difficulty.
				TurnOnTimer.timerswitch.seconds = 0f;
				TurnOnTimer.timerswitch.minutes = 1f;
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 20; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 20;
				TurnOnTimer.timerswitch.seconds = 0f;
				TurnOnTimer.timerswitch.minutes = 1f;
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 20; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 20;
				TurnOnTimer.timerswitch.seconds = 0f;
				TurnOnTimer.timerswitch.minutes = 1f;
			}
			// Other Mission related stuff
			SoccerScoreP1Script.tableSO1.EnemyName = "Spain";
			SoccerScoreP1Script.tableSO1.SetScore();
			// LevelPass tells the timer which mission it is serving. It is set before turnOn so
			// the timer starts already knowing the mission.
			TurnOnTimer.timerswitch.LevelPass = 27;
			TurnOnTimer.timerswitch.turnOn();
			// Yellow1 and Red2 are called while P2 is active; P1 is restored afterwards so later
			// light calls affect the player's striker.
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.Yellow1();	
			SoccerLights.lights.Red2();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);
			
			// This shows the first/second-half indicator that goes with the timed format.
			EnableComponents.instance.FirstSecHalf.SetActive(true);
			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			// Reaching 20 on the AI-side table is the only way gameWon gets set; the timer running
			// out does not set it here.
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				RatingsScript.rates.missionWon = 27;
				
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
