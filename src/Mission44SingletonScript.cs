/*
 * Runs mission 44. After scene 7 loads, the next Update applies the per-difficulty AI values and a
 * 7-goal target, turns on the whirlpool through RoyalItemEnabler and names the opponent; each
 * later frame compares the player's score1 with the target. After scene 3 loads, it reports
 * mission 44 and, if won, a reward equal to the difficulty. It unlocks and saves option type 9
 * after a first hard win, calls the royal menu handler and destroys the object.
 */
using UnityEngine;

public class Mission44SingletonScript : MonoBehaviour {
	public static Mission44SingletonScript MissionSing;
	
	public int difficulty;
	bool neverdone, gameWon;
	public bool returningAwards;
	bool insideGame;
	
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
			
			// WhirlPools only activates the object; its spin comes from RoyalItemEnabler.Update
			// turning it at -8 degrees per second.
			RoyalItemEnabler.ExtraControl.WhirlPools();
			RoyalScoreP1Script.tableR1.EnemyName = "Minos";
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
				RatingsScript.rates.missionWon = 44;
				
				// This mission sets type 9 where mission 43 sets type 10; a repeat hard win finds
				// the flag already 1 and writes nothing.
				if(VolumeSingleton.gameoptions.unlockedType9 == 0 && difficulty == 3){ //if won hard and not unlocked
					VolumeSingleton.gameoptions.unlockedType9 = 1;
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
