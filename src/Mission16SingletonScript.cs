/*
 * Runs mission 16 against "Sirius", a long match whose target grows with difficulty. After scene 4
 * loads, Update applies the AI settings and a target of 10, 14 or 18 to both tables once, then
 * names the opponent. The player's count on SpaceScoreAIScript is watched each frame, and a win is
 * latched when it reaches the target. On the scene 3 load, any win is sent to RatingsScript and
 * the object destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission16SingletonScript : MonoBehaviour {
	
	public static Mission16SingletonScript MissionSing;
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
			if (difficulty == 1){
				AI.instance.AIAttackSpeed = 16;
				AI.instance.AIDefendSpeed = 6;
				AI.instance.RecoilTime = 0.5f;
				// diffX still falls from 4 to 2 across difficulties, so here diffX and speed scale
				// with the level while recoil changes less.
				AI.instance.diffX = 4;
				// Targets 10, 14 and 18; as in mission 10, recoil time at difficulties 2 and 3 is
				// one step slower than in the other missions.
				SpaceScoreP1Script.tableSP1.targetScore = 10;
				SpaceScoreAIScript.tableSP2.targetScore = 10;
			} else if (difficulty == 2){
				AI.instance.AIAttackSpeed = 20;
				AI.instance.AIDefendSpeed = 8;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 3;
				SpaceScoreP1Script.tableSP1.targetScore = 14;
				SpaceScoreAIScript.tableSP2.targetScore = 14;
			} else if (difficulty == 3){ 
				AI.instance.AIAttackSpeed = 24;
				AI.instance.AIDefendSpeed = 10;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 2;
				SpaceScoreP1Script.tableSP1.targetScore = 18;
				SpaceScoreAIScript.tableSP2.targetScore = 18;
			}
			SpaceScoreP1Script.tableSP1.EnemyName = "Sirius";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone = false;
		}
		
		// With targets up to 18, this check may take many goals to fire, but it latches on the
		// first frame the count reaches the target.
		if (insideGame == true && SpaceScoreAIScript.tableSP2.score1 >= SpaceScoreAIScript.tableSP2.targetScore) {
			gameWon = true;
		}
		
		if (returningAwards == true) {
			if (gameWon == true){
				// missionWon identifies this mission to RatingsScript, and theReward is 1, 2 or 3
				// to match the difficulty.
				RatingsScript.rates.missionWon = 16;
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
