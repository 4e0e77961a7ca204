/*
 * Drives one mission across two scenes. After scene 7 loads, Update applies the difficulty-based
 * AI and score settings once, then watches for the win score. After scene 3 loads, it records the
 * outcome in the ratings, unlocks an extra on difficulty 3, calls the royal event menu and
 * destroys itself. Both handlers run only if this object still exists when those scenes load.
 */
using UnityEngine;

public class Mission45SingletonScript : MonoBehaviour {

	public static Mission45SingletonScript MissionSing;
	public int difficulty;
	bool neverdone;
	public bool returningAwards;
	bool gameWon;
	bool insideGame;

	void Awake () {
		// A newer instance overwrites this static reference.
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

			// Difficulty 2, for example, gives attack 24, defend 10, recoil 0.4 and diffX 3; a
			// value outside 1 to 3 leaves these settings as they were.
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
			RoyalItemEnabler.ExtraControl.GateBlocks();
			RoyalScoreP1Script.tableR1.EnemyName = "Midas";
			RoyalScoreP1Script.tableR1.SetScore();
			// Cleared so the setup runs on one frame only.
			neverdone = false;
		}

		// Nothing but Awake resets gameWon, so the win sticks.
		if(insideGame == true && RoyalScoreAIScript.tableR2.score1 >= RoyalScoreAIScript.tableR2.targetScore){
			gameWon = true;  	
		}

		if(returningAwards == true){
			if(gameWon == true){
				RatingsScript.rates.missionWon = 45;
				if(difficulty == 3){
					if(VolumeSingleton.gameoptions.unlockedType11 == 0){
						VolumeSingleton.gameoptions.unlockedType11 = 1;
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
