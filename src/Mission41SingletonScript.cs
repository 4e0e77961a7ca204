/*
 * Carries the menu's difficulty into the game scene and the outcome back out. Loading scene 7 arms
 * a one-time setup that the next Update runs: AI speeds, recoil and diffX by difficulty, a 7-goal
 * target on both score tables, the opponent name and a score redraw. In that scene each frame then
 * checks the player's score1 against the target. Loading scene 3 makes the next Update report
 * mission 41 and, if won, a reward equal to the difficulty, then call the royal menu handler and
 * destroy this object, which must survive both loads.
 */
using UnityEngine;

public class Mission41SingletonScript : MonoBehaviour {
	public static Mission41SingletonScript MissionSing;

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
				// A difficulty outside 1 to 3 skips all three branches, so the AI and both targets
				// keep whatever values the scene gave them.
				AI.instance.AIAttackSpeed = 20f; AI.instance.AIDefendSpeed = 8f; AI.instance.RecoilTime = 0.5f; AI.instance.diffX = 4f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} else if(difficulty == 2){ // medium 
				AI.instance.AIAttackSpeed = 24f; AI.instance.AIDefendSpeed = 10f; AI.instance.RecoilTime = 0.4f; AI.instance.diffX = 3f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} else if(difficulty == 3){ // hard
				AI.instance.AIAttackSpeed = 34f; AI.instance.AIDefendSpeed = 20f; AI.instance.RecoilTime = 0.3f; AI.instance.diffX = 2f; RoyalScoreP1Script.tableR1.targetScore = 7; RoyalScoreAIScript.tableR2.targetScore = 7;
			} 

			RoyalScoreP1Script.tableR1.EnemyName = "Caesar";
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
				RatingsScript.rates.missionWon = 41;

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
