using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Mission driver for the "Germany" mission; the player starts behind with a head start given to
/// the opponent, and the target score is 10.
/// </summary>
public class Mission26SingletonScript : MonoBehaviour {
	public static Mission26SingletonScript MissionSing;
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
				SoccerScoreP1Script.tableSO1.targetScore = 10; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 10;
				// The opponent head start grows with difficulty (4, 6, 7). The player always
				// starts on 1, so 9 more goals reach the target of 10.
				SoccerScoreP1Script.tableSO1.score2 = 4;
				SoccerScoreAIScript.tableSO2.score1 = 1;
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 10; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 10;
				SoccerScoreP1Script.tableSO1.score2 = 6;
				SoccerScoreAIScript.tableSO2.score1 = 1;
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 10; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 10;
				SoccerScoreP1Script.tableSO1.score2 = 7;
				SoccerScoreAIScript.tableSO2.score1 = 1;
			}
			// Other Mission related stuff
			SoccerScoreP1Script.tableSO1.EnemyName = "Germany";
			// This must run before SetScore so that the redraw uses the reduced font size.
			SoccerScoreP1Script.tableSO1.ScoreAI.GetComponent<Text>().fontSize = 39; // smaller font for Germany
			SoccerScoreP1Script.tableSO1.SetScore();
			// Both tables are redrawn here, unlike the other missions, because both starting
			// scores were changed above.
			SoccerScoreAIScript.tableSO2.SetScore();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.DarkRed2();	
			SoccerLights.lights.Black1();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);

			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			// The starting score of 1 counts toward this target, so a win needs 9 goals scored in
			// the match.
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				// The reward tier equals the difficulty, 1 to 3; it is only written when the win
				// flag was raised during the match.
				RatingsScript.rates.missionWon = 26;
				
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
			// Destroying the object keeps a finished mission from applying its settings again on
			// the next soccer load.
			Destroy(this.gameObject); // in order to bring back all the tables for soccer
		} 	
	} // update
	
	
} // class
