/*
 * Runs mission 18 against "Deimos", played with two pucks against a dedicated double-puck AI. On
 * the first Update after scene 4 loads, it uses EnableTwoMallet to swap the normal AI striker and
 * dragger for the DP versions and to turn on the second puck. It then tunes AIDoublePuckScript and
 * sets a target of 10 on both tables. Loading scene 3 reports a latched win to RatingsScript and
 * destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission18SingletonScript : MonoBehaviour {
	
	public static Mission18SingletonScript MissionSing;
	public int difficulty;
	bool  neverdone;
	public bool returningAwards;
	
	bool gameWon;
	bool insideGame;
	
	
	void Awake()
	{
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}
	
	void  OnLevelWasLoaded(int level)
	{
		if (level == 4) {
			neverdone = true;
			insideGame = true;
		}
		if (level == 3) {
			insideGame = false;
			returningAwards = true;
		}
	}
	void Update()
	{
		if (neverdone == true) {
			// The normal AI pieces are turned off and the DP pieces on, so the double-puck AI is
			// the one that plays. Puck2 gives each score script a second puck to respawn.
			EnableTwoMallet.instance.Striker2.SetActive(false);
			EnableTwoMallet.instance.AIDragger.SetActive(false);
			EnableTwoMallet.instance.StrikerDP.SetActive(true);
			EnableTwoMallet.instance.AIDraggerDP.SetActive(true);
			EnableTwoMallet.instance.Puck2.SetActive(true);

			if (difficulty == 1){
				// Each speed here is 2 above the single-AI missions at the same difficulty: attack
				// 18, 22 or 26 and defend 8, 10 or 12.
				AIDoublePuckScript.instance.AIAttackSpeed = 18;
				AIDoublePuckScript.instance.AIDefendSpeed = 8;
				AIDoublePuckScript.instance.RecoilTime = 0.5f;
				AIDoublePuckScript.instance.diffX = 4;
				// The target stays at 10 at every difficulty, and goals from either puck count
				// toward it.
				SpaceScoreP1Script.tableSP1.targetScore = 10;
				SpaceScoreAIScript.tableSP2.targetScore = 10;
			} else if (difficulty == 2){
				AIDoublePuckScript.instance.AIAttackSpeed = 22;
				AIDoublePuckScript.instance.AIDefendSpeed = 10;
				AIDoublePuckScript.instance.RecoilTime = 0.4f;
				AIDoublePuckScript.instance.diffX = 3;
				SpaceScoreP1Script.tableSP1.targetScore = 10;
				SpaceScoreAIScript.tableSP2.targetScore = 10;
			} else if (difficulty == 3){ 
				AIDoublePuckScript.instance.AIAttackSpeed = 26;
				AIDoublePuckScript.instance.AIDefendSpeed = 12;
				AIDoublePuckScript.instance.RecoilTime = 0.3f;
				AIDoublePuckScript.instance.diffX = 2;
				SpaceScoreP1Script.tableSP1.targetScore = 10;
				SpaceScoreAIScript.tableSP2.targetScore = 10;
			}
			SpaceScoreP1Script.tableSP1.EnemyName = "Deimos";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone = false;
		}
		
		// Each goal from either puck adds to score1 on tableSP2, so with two pucks the target of
		// 10 can be reached by any mix of the two.
		if (insideGame == true && SpaceScoreAIScript.tableSP2.score1 >= SpaceScoreAIScript.tableSP2.targetScore) {
			gameWon = true;
		}
		
		if (returningAwards == true) {
			if (gameWon == true){
				RatingsScript.rates.missionWon = 18;
				if (difficulty == 3){
					RatingsScript.rates.theReward = 3;
				} else if (difficulty == 2){
					RatingsScript.rates.theReward = 2;
				} else if (difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}

			EventChoiceButtons.instance.space();
			returningAwards = false;
			Destroy(gameObject);
		}
	}
}
