/*
 * Runs mission 12, a match against two computer strikers, on the same load-flag cycle as the other
 * mission scripts. On the first Update after scene 4 loads, it swaps the single AI striker and
 * dragger for the EA and EB pairs through EnableTwoMallet. It then gives both AIea and AIeb the
 * same difficulty settings, sets matching targets on both score tables, and names the opponent.
 * When scene 3 loads, a latched win is written to RatingsScript and the object removes itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission12SingletonScript : MonoBehaviour {
	
	public static Mission12SingletonScript MissionSing;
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
			// The single striker and its dragger are turned off before the pair is turned on, so
			// only the two-striker setup is in play.
			EnableTwoMallet.instance.Striker2.SetActive(false);
			EnableTwoMallet.instance.AIDragger.SetActive(false);
			EnableTwoMallet.instance.StrikerEA.SetActive(true);
			EnableTwoMallet.instance.StrikerEB.SetActive(true);
			EnableTwoMallet.instance.AIDraggerEA.SetActive(true);
			EnableTwoMallet.instance.AIDraggerEB.SetActive(true);


			if (difficulty == 1){
				// Each field is written to both AIea and AIeb, so the two strikers always play at
				// the same level.
				AIea.EAinstance.AIAttackSpeed = 16;
				AIeb.EBinstance.AIAttackSpeed = 16;
				// The defend speed is 8 at both difficulty 1 and difficulty 2, and only attack
				// speed, recoil and diffX separate these two levels.
				AIea.EAinstance.AIDefendSpeed = 8;
				AIeb.EBinstance.AIDefendSpeed = 8;
				AIea.EAinstance.RecoilTime = 0.5f;
				AIeb.EBinstance.RecoilTime = 0.5f;
				AIea.EAinstance.diffX = 4;
				AIeb.EBinstance.diffX = 4;
				// The target rises with difficulty: 7, 8, then 9 goals. Both tables get the same
				// value, so the win and the loss end at the same count.
				SpaceScoreP1Script.tableSP1.targetScore = 7;
				SpaceScoreAIScript.tableSP2.targetScore = 7;
			} else if (difficulty == 2){
				AIea.EAinstance.AIAttackSpeed = 20;
				AIeb.EBinstance.AIAttackSpeed = 20;
				AIea.EAinstance.AIDefendSpeed = 8;
				AIeb.EBinstance.AIDefendSpeed = 8;
				AIea.EAinstance.RecoilTime = 0.4f;
				AIeb.EBinstance.RecoilTime = 0.4f;
				AIea.EAinstance.diffX = 3;
				AIeb.EBinstance.diffX = 3;
				SpaceScoreP1Script.tableSP1.targetScore = 8;
				SpaceScoreAIScript.tableSP2.targetScore = 8;
			} else if (difficulty == 3){ 
				AIea.EAinstance.AIAttackSpeed = 24;
				AIeb.EBinstance.AIAttackSpeed = 24;
				AIea.EAinstance.AIDefendSpeed = 10;
				AIeb.EBinstance.AIDefendSpeed = 10;
				AIea.EAinstance.RecoilTime = 0.3f;
				AIeb.EBinstance.RecoilTime = 0.3f;
				AIea.EAinstance.diffX = 2;
				AIeb.EBinstance.diffX = 2;
				SpaceScoreP1Script.tableSP1.targetScore = 9;
				SpaceScoreAIScript.tableSP2.targetScore = 9;
			}
			SpaceScoreP1Script.tableSP1.EnemyName = "Mars";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone = false;
		}
		
		// Only the player's count on tableSP2 is checked, so a loss never sets gameWon.
		if (insideGame == true && SpaceScoreAIScript.tableSP2.score1 >= SpaceScoreAIScript.tableSP2.targetScore) {
			gameWon = true;
		}
		
		if (returningAwards == true) {
			if (gameWon == true){
				RatingsScript.rates.missionWon = 12;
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
