/*
 * Sets up and scores the 24-point mission. After scene 7 it applies a one-frame configuration with
 * a target of 24 on both tables, ArkaBlocks and RoyalLevel 48. After scene 3 it records any win
 * with its reward and a hard-mode unlock, then calls the royal menu and destroys itself.
 */
using UnityEngine;

public class Mission48SingletonScript : MonoBehaviour {

	public static Mission48SingletonScript MissionSing;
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
	
	void OnLevelWasLoaded(int level) {
		if (level == 7) {
			neverdone = true;
			insideGame = true;
		}
		
		if (level == 3) {
			insideGame = false;
			returningAwards = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if((neverdone == true)){
			
			// Unlike the 7-point missions, diffX is 5 at every difficulty and the target is 24, so
			// only the speeds and recoil change with difficulty.
			if(difficulty == 1){
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 5f;
				RoyalScoreP1Script.tableR1.targetScore = 24;
				RoyalScoreAIScript.tableR2.targetScore = 24;
			}else if(difficulty == 2){
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 5f;
				RoyalScoreP1Script.tableR1.targetScore = 24;
				RoyalScoreAIScript.tableR2.targetScore = 24;
			}else if(difficulty == 3){
				AI.instance.AIAttackSpeed = 34f;
				AI.instance.AIDefendSpeed = 20f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 5f;
				RoyalScoreP1Script.tableR1.targetScore = 24;
				RoyalScoreAIScript.tableR2.targetScore = 24;
			}
			RoyalItemEnabler.ExtraControl.ArkaBlocks();
			// RoyalLevel is written on both score tables before SetScore runs.
			RoyalScoreP1Script.tableR1.RoyalLevel = 48;
			RoyalScoreAIScript.tableR2.RoyalLevel = 48;
			RoyalScoreP1Script.tableR1.EnemyName = "Carol";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}
		
		// For example, with target 24 the win is flagged on the frame score1 reaches 24.
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}
		
		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 48;
				if(difficulty == 3){
					// Save runs only when the flag flips from 0 to 1.
					if(VolumeSingleton.gameoptions.unlockedType12 == 0){
						VolumeSingleton.gameoptions.unlockedType12 = 1;
						VolumeSingleton.gameoptions.Save();
					}
				}
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}else if(difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.royal();
			returningAwards = false;
			Destroy(this.gameObject);
		}
		
	}
}
