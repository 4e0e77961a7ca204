/*
 * Sets up a free-kick mission and reports its outcome, following the pattern of the other mission
 * scripts. On the first Update after scene index 5 loads, it swaps in the free-kick striker and AI
 * and rearranges the field. It then sets a two-minute timer and the goal targets, and colors the
 * free-kick striker. After scene index 3 loads, it writes the reward if the player reached the
 * target, returns to EventChoiceButtons.soccer and destroys itself.
 */
using UnityEngine;

public class Mission23SingletonScript : MonoBehaviour {

	public static Mission23SingletonScript MissionSing;
	public int difficulty;
	bool neverdone;
	public bool returningAwards;
	bool gameWon;
	bool insideGame;

	void Awake () {
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}

	void OnLevelWasLoaded (int level){

		if(level == 5){
			neverdone = true;
			insideGame = true;
		}
		
		if(level == 3){
			insideGame = false;
			returningAwards = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(neverdone){
			// Replaces the normal opponent striker and dragger with the free-kick ones.
			// SoccerScoreAIScript tests whether StrikerFK is active to pick its penalty respawn
			// over the per-puck one.
			EnableComponents.instance.Striker2.SetActive(false);
			EnableComponents.instance.AIDragger.SetActive(false);
			EnableComponents.instance.StrikerFK.SetActive(true);
			EnableComponents.instance.AIDraggerFK.SetActive(true);
			EnableComponents.instance.SeparBar.transform.position = new Vector3(0,0.3f,7);
			EnableComponents.instance.Puck.transform.position = new Vector3(0,0.05f,-2);
			// Disables GoalHitBox1, and the lines around it reposition the bar, ball and player
			// striker for the kick layout.
			EnableComponents.instance.GoalHitBox1.SetActive(false);
			EnableComponents.instance.Striker1.transform.position = new Vector3(0,0.93f,-6);
			// LevelPass, minutes and seconds are written before turnOn starts the timer further
			// down.
			TurnOnTimer.timerswitch.LevelPass = 23;
			if(difficulty == 1){
				AIfreekick.instance.AIDefendSpeed = 10.0f;
				AIfreekick.instance.diffX = 4.0f;
				// tableSO2.targetScore is the player's goal target: 10, 12 or 14 by difficulty.
				// The opponent's target stays 20 at every level.
				SoccerScoreAIScript.tableSO2.targetScore = 10;
				SoccerScoreP1Script.tableSO1.targetScore = 20;
				TurnOnTimer.timerswitch.seconds = 0;
				TurnOnTimer.timerswitch.minutes = 2;
			} else if(difficulty == 2){
				AIfreekick.instance.AIDefendSpeed = 14.0f;
				AIfreekick.instance.diffX = 4.0f;
				SoccerScoreAIScript.tableSO2.targetScore = 12;
				SoccerScoreP1Script.tableSO1.targetScore = 20;
				TurnOnTimer.timerswitch.seconds = 0;
				TurnOnTimer.timerswitch.minutes = 2;
			} else if(difficulty == 3){
				AIfreekick.instance.AIDefendSpeed = 18.0f;
				AIfreekick.instance.diffX = 4.0f;
				SoccerScoreAIScript.tableSO2.targetScore = 14;
				SoccerScoreP1Script.tableSO1.targetScore = 20;
				TurnOnTimer.timerswitch.seconds = 0;
				TurnOnTimer.timerswitch.minutes = 2;
			}
			
			SoccerScoreP1Script.tableSO1.EnemyName = "Russia";
			SoccerScoreP1Script.tableSO1.SetScore();
			TurnOnTimer.timerswitch.turnOn();
			// Red2 then Red1 color both slots of the free-kick striker before StrikerActive
			// returns to the player's striker.
			SoccerLights.lights.StrikerActive = EnableComponents.instance.StrikerFK;
			SoccerLights.lights.Red2();
			SoccerLights.lights.Red1();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 50);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-120);
			neverdone = false;
		}
		
		if(insideGame){
			// Same win test as SoccerScoreAIScript's setScore1text: the player's goals reaching
			// the target.
			if(SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		
		if(returningAwards){
			if(gameWon){
				// Rewards 1, 2 or 3 by difficulty. Any other difficulty marks the win but keeps
				// the old theReward.
				RatingsScript.rates.missionWon = 23;
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}
				else if(difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}
				else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.soccer();
			returningAwards = false;
			Destroy(this.gameObject);
		}
	}
}
