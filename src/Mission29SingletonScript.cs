using UnityEngine;

/// <summary>
/// Mission driver for the "Italy" mission: a timed match whose clock starts at 2:30 on Easy and
/// Normal but at 2:00 on Hard.
/// </summary>
public class Mission29SingletonScript : MonoBehaviour {
	public static Mission29SingletonScript MissionSing;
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
				AI.instance.AIAttackSpeed = 16f;
				AI.instance.AIDefendSpeed = 6f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4f;
				SoccerScoreP1Script.tableSO1.targetScore = 6; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 6;
				// Easy gives 2 minutes 30 seconds, that is 150 s, for 6 goals.
				TurnOnTimer.timerswitch.seconds = 30f;
				TurnOnTimer.timerswitch.minutes = 2f;
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 8; 
				SoccerScoreAIScript.tableSO2.targetScore = 8;
				TurnOnTimer.timerswitch.seconds = 30f;
				TurnOnTimer.timerswitch.minutes = 2f;
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 10; 
				SoccerScoreAIScript.tableSO2.targetScore = 10;
				// Hard drops the extra 30 seconds, giving 120 s for 10 goals.
				TurnOnTimer.timerswitch.seconds = 0f;
				TurnOnTimer.timerswitch.minutes = 2f;
			}
			// Other Mission related stuff
			SoccerScoreP1Script.tableSO1.EnemyName = "Italy";
			SoccerScoreP1Script.tableSO1.SetScore();
			// Setting the mission number before turnOn lets the timer know from the start which
			// mission it is timing.
			TurnOnTimer.timerswitch.LevelPass = 29;
			TurnOnTimer.timerswitch.turnOn();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			// P2 takes Blue1 and P1 takes White2. The choice of Blue1 over Blue2 is deliberate,
			// and the active striker is set back to P1 afterwards.
			SoccerLights.lights.Blue1();	
			SoccerLights.lights.White2();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);
			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			// The win check uses the same score table the setup wrote the target into.
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				// Winning at any difficulty records mission 29; the tier reward follows the
				// difficulty.
				RatingsScript.rates.missionWon = 29;
				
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
