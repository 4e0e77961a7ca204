/*
 * Tracks a single mission. Scene 7 triggers a one-frame setup of AI speeds, a target score of 7
 * and the MiniPuck table option, and during play a score1 on tableR2 at or above the target marks
 * a win. Scene 3 then records mission 46 and its reward, and on hard unlocks unlockedType15,
 * before returning to the royal menu and destroying this object.
 */
using UnityEngine;

public class Mission46SingletonScript : MonoBehaviour {

	public static Mission46SingletonScript MissionSing;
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
	
	/// <summary>
	/// Scene indices other than 7 and 3 are ignored.
	/// </summary>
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
		// neverdone is armed by the level-7 load and cleared at the end of this block.
		if((neverdone == true)){
			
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
			RoyalItemEnabler.ExtraControl.MiniPuck();
			RoyalScoreP1Script.tableR1.EnemyName = "Edward";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}
		
		// insideGame limits the check to the match; the scene 3 load switches it off.
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}
		
		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 46;
				// The unlock is saved once; a repeat win finds it already set to 1.
				if(difficulty == 3){
					if(VolumeSingleton.gameoptions.unlockedType15 == 0){
						VolumeSingleton.gameoptions.unlockedType15 = 1;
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
