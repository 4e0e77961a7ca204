/*
 * Handles the mission that sets up the RoyalGate table. Scene 7 triggers a one-frame AI and
 * target-of-7 setup, and a tableR2 score1 at the target during play flags a win. Scene 3 posts
 * mission 50 with its reward, then calls the royal menu and destroys this object.
 */
using UnityEngine;

public class Mission50SingletonScript : MonoBehaviour {

	public static Mission50SingletonScript MissionSing;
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
			
			// Difficulty 3, for example, sets attack 34, defend 20, recoil 0.3 and diffX 2; both
			// tables get target 7 at every difficulty.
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
			RoyalItemEnabler.ExtraControl.RoyalGate();
			RoyalScoreP1Script.tableR1.EnemyName = "Mary";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}
		
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}
		
		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 50;
				// The hard-only unlock and the table unlock below are separate checks, so a hard
				// win can save twice in one frame.
				if(difficulty == 3){
					if(VolumeSingleton.gameoptions.unlockedType13 == 0){
						VolumeSingleton.gameoptions.unlockedType13 = 1;
						VolumeSingleton.gameoptions.Save();
					}
				}
				// unlockedTables5 is granted on a win at any difficulty, not just hard.
				if(VolumeSingleton.gameoptions.unlockedTables5 == 0){
					VolumeSingleton.gameoptions.unlockedTables5 = 1;
					VolumeSingleton.gameoptions.Save();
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
			// Called after the ratings are written, on a win or a loss alike.
			EventChoiceButtons.instance.royal();
			returningAwards = false;
			Destroy(this.gameObject);
		}
		
	}
}
