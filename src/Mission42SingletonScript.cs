/*
 * Runs mission 42 through a scene-driven cycle. Loading scene 7 arms a one-time setup that applies
 * per-difficulty AI settings and a 7-goal target, turns on the propellers through RoyalItemEnabler
 * and names the opponent. After that, each frame checks whether the player's score1 has reached
 * the target. Loading scene 3 then reports mission 42 with a reward equal to the difficulty if
 * won, hands control to the royal menu handler and destroys this object.
 */
using UnityEngine;

public class Mission42SingletonScript : MonoBehaviour {
	public static Mission42SingletonScript MissionSing;

	public int difficulty;
	bool neverdone, gameWon, insideGame;
	public bool returningAwards;

	void Awake(){
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}

	void OnLevelWasLoaded(int level){
		if(level == 7){//The game scene
			neverdone = true;
			insideGame = true;
		} 
		
		if(level == 3){ //the menu scene
			insideGame = false;
			returningAwards = true;
		}
	}

	void Update () {
		if(neverdone == true){ 
			if(difficulty == 1){ //easy 
				AI.instance.AIAttackSpeed = 20f; AI.instance.AIDefendSpeed = 8f; AI.instance.RecoilTime = 0.5f; AI.instance.diffX = 4f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} else if(difficulty == 2){ // medium 
				AI.instance.AIAttackSpeed = 24f; AI.instance.AIDefendSpeed = 10f; AI.instance.RecoilTime = 0.4f; AI.instance.diffX = 3f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} else if(difficulty == 3){ // hard
				AI.instance.AIAttackSpeed = 34f; AI.instance.AIDefendSpeed = 20f; AI.instance.RecoilTime = 0.3f; AI.instance.diffX = 2f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} 

			// RoyalItemEnabler.ExtraControl is only assigned in that script's Start, so it must
			// already have run in the game scene when this setup frame comes.
			RoyalItemEnabler.ExtraControl.Propellers();
			RoyalScoreP1Script.tableR1.EnemyName = "Arthur";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}

		if(insideGame == true){
			if(RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
				gameWon = true;
			}
		}


		if(returningAwards == true){
			if(gameWon == true){
				// For difficulty 2 a win stores missionWon 42 and theReward 2; with any other
				// difficulty value theReward keeps its old value but changesMade is still set.
				RatingsScript.rates.missionWon = 42;

				if(difficulty == 3){ // hard won
					RatingsScript.rates.theReward = 3;
				} else if(difficulty == 2){ //med won
					RatingsScript.rates.theReward = 2;
				} else if (difficulty == 1){ //easy won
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
