/*
 * Sets up one soccer mission against the shared match scripts and reports how it ended. Loading
 * scene index 5 arms a one-time setup for the next Update. That setup tunes the AI and both goal
 * targets, names the opponent and colors the strikers. While in that scene, each frame checks
 * whether the player's goal count has reached its target. Loading scene index 3 makes the next
 * Update write the reward to RatingsScript, call EventChoiceButtons.soccer and destroy this
 * object.
 */
using UnityEngine;

public class Mission21SingletonScript : MonoBehaviour {

	public static Mission21SingletonScript MissionSing;
	public int difficulty;
	/// <summary>
	/// Set when scene 5 loads and cleared at the end of the setup block, so the configuration runs
	/// in one frame only.
	/// </summary>
	bool neverdone;
	public bool returningAwards;
	/// <summary>
	/// Only Awake clears this; a loss never sets it, so no reward is written.
	/// </summary>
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
		// Relies on AI.instance, tableSO1, tableSO2 and SoccerLights.lights already being assigned
		// by their own scripts in the loaded scene.
		if(neverdone){
			// A difficulty outside 1 to 3 leaves the AI values and targets as they were.
			if(difficulty == 1){
				AI.instance.AIAttackSpeed = 16.0f;
				AI.instance.AIDefendSpeed = 6.0f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			} else if(difficulty == 2){
				AI.instance.AIAttackSpeed = 20.0f;
				AI.instance.AIDefendSpeed = 8.0f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			} else if(difficulty == 3){
				AI.instance.AIAttackSpeed = 24.0f;
				AI.instance.AIDefendSpeed = 10.0f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
			}
			SoccerScoreP1Script.tableSO1.EnemyName = "Argen.";
			SoccerScoreP1Script.tableSO1.SetScore();
			// StrikerActive points at the opponent striker only so LightBlue2 recolors its second
			// material slot. It is then restored, so later color buttons act on the player's
			// striker.
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.LightBlue2();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			// LightBlue2 moved GlowB to (-74,-230); these lines put the glow markers back where
			// White1 and Red2 place them.
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 50);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-120);
			neverdone = false;
		}
		
		if(insideGame){
			if(SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		
		if(returningAwards){
			if(gameWon){
				RatingsScript.rates.missionWon = 21;
				// With a difficulty outside 1 to 3, missionWon and changesMade are still set but
				// theReward keeps its previous value.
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
			// The object is single-use: after reporting once, it removes itself.
			Destroy(this.gameObject);
		}
	}
}
