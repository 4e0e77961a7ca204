/*
 * Runs mission 43. After scene 7 loads, the next Update applies the per-difficulty AI values and a
 * 7-goal target, starts multi-puck play through RoyalItemEnabler and sets the opponent name; each
 * later frame checks the player's score1 against the target. After scene 3 loads, it reports
 * mission 43 and, if won, a reward equal to the difficulty. It also unlocks and saves option type
 * 10 after a first hard win, then calls the royal menu handler and destroys itself.
 */
using UnityEngine;

public class Mission43SingletonScript : MonoBehaviour {
	public static Mission43SingletonScript MissionSing;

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
			
			// MultiPuck enables its holder at once but sets SwapNum only one second later, through
			// a coroutine in RoyalItemEnabler.
			RoyalItemEnabler.ExtraControl.MultiPuck();
			RoyalScoreP1Script.tableR1.EnemyName = "Louis";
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
				RatingsScript.rates.missionWon = 43;

				// Because the flag must still be 0, Save runs on the first hard win only; later
				// hard wins leave the stored options untouched.
				if(VolumeSingleton.gameoptions.unlockedType10 == 0 && difficulty == 3){ //if won hard and not unlocked
					VolumeSingleton.gameoptions.unlockedType10 = 1;
					VolumeSingleton.gameoptions.Save();
				}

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
