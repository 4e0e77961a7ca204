/*
 * Controls a mission from match setup to reward. Once scene 7 loads, it applies AI speeds, a
 * target of 7 and GateMechanism in a single frame, and it flags a win when score1 on tableR2
 * reaches the target. Once scene 3 loads, it posts mission 49 and the reward, unlocks
 * unlockedType14 on hard, and passes control to the royal menu before destroying itself.
 */
using UnityEngine;

public class Mission49SingletonScript : MonoBehaviour {

	public static Mission49SingletonScript MissionSing;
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
	/// The two checks are independent ifs, but a level number matches at most one of them.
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
		if((neverdone == true)){
			
			// Difficulty 1 is the slowest AI, with attack 20, defend 8, recoil 0.5 and diffX 4.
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
			RoyalItemEnabler.ExtraControl.GateMechanism();
			RoyalScoreP1Script.tableR1.EnemyName = "Henry";
			RoyalScoreP1Script.tableR1.SetScore();
			neverdone = false;
		}
		
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}
		
		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 49;
				if(difficulty == 3){
					if(VolumeSingleton.gameoptions.unlockedType14 == 0){
						VolumeSingleton.gameoptions.unlockedType14 = 1;
						VolumeSingleton.gameoptions.Save();
					}
				}
				// theReward mirrors difficulty 1 to 3; other values leave it unchanged.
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
			// Runs whether the mission was won or lost.
			Destroy(this.gameObject);
		}
		
	}
}
