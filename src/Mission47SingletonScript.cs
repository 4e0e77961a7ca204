/*
 * Manages one mission from the match scene back to the menu. On scene 7 it sets AI speeds and a
 * target of 7 once and enables LongGoals. On scene 3, if the match was won, it writes mission 47
 * and a reward equal to the difficulty, with no unlock unlike the neighbouring missions. It then
 * hands over to the royal menu and removes itself.
 */
using UnityEngine;

public class Mission47SingletonScript : MonoBehaviour {

	public static Mission47SingletonScript MissionSing;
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
			
			// Higher difficulty means faster AI and shorter recoil; for example, 3 gives attack
			// 34, defend 20, recoil 0.3 and diffX 2.
			if(difficulty == 1){
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4f;
				RoyalScoreP1Script.tableR1.targetScore = 7;
				RoyalScoreAIScript.tableR2.targetScore = 7;
			}else if(difficulty == 2){
				AI.instance.AIAttackSpeed = 24f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3f;
				RoyalScoreP1Script.tableR1.targetScore = 7;
				RoyalScoreAIScript.tableR2.targetScore = 7;
			}else if(difficulty == 3){
				AI.instance.AIAttackSpeed = 34f;
				AI.instance.AIDefendSpeed = 20f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2f;
				RoyalScoreP1Script.tableR1.targetScore = 7;
				RoyalScoreAIScript.tableR2.targetScore = 7;
			}
			RoyalItemEnabler.ExtraControl.LongGoals();
			RoyalScoreP1Script.tableR1.EnemyName = "Jane";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}
		
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}
		
		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 47;
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}else if(difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				// Flags the ratings as updated only on a win; a loss leaves them untouched.
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.royal();
			returningAwards = false;
			Destroy(this.gameObject);
		}
		
	}
}
