/*
 * Sets up mission 11 when scene 4 loads and reports its result when scene 3 loads.
 * OnLevelWasLoaded only raises flags, and Update does the work on later frames. It tunes the
 * shared AI and both score tables once, and latches a win when the player's count on
 * SpaceScoreAIScript reaches targetScore. It then passes the reward to RatingsScript, calls
 * EventChoiceButtons, and destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission11SingletonScript : MonoBehaviour {

	public static Mission11SingletonScript MissionSing;
	public int difficulty;
	/// <summary>
	/// Raised by loading scene 4 and cleared after one pass, so the difficulty setup runs once per
	/// match.
	/// </summary>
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
		// The setup waits for Update so that the score scripts' Start has already set tableSP1 and
		// tableSP2 and reset EnemyName to "AI".
		if (neverdone == true) {
			if (difficulty == 1){
				AI.instance.AIAttackSpeed = 16;
				AI.instance.AIDefendSpeed = 6;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4;
				SpaceScoreP1Script.tableSP1.targetScore = 7;
				SpaceScoreAIScript.tableSP2.targetScore = 7;
			} else if (difficulty == 2){
				AI.instance.AIAttackSpeed = 20;
				AI.instance.AIDefendSpeed = 8;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3;
				SpaceScoreP1Script.tableSP1.targetScore = 7;
				SpaceScoreAIScript.tableSP2.targetScore = 7;
			} else if (difficulty == 3){ 
				AI.instance.AIAttackSpeed = 24;
				AI.instance.AIDefendSpeed = 10;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2;
				SpaceScoreP1Script.tableSP1.targetScore = 7;
				SpaceScoreAIScript.tableSP2.targetScore = 7;
			}
			SpaceScoreP1Script.tableSP1.EnemyName = "Pluto";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone = false;
		}

		// gameWon is only cleared in Awake, so once the target is reached the win stays recorded
		// until the return.
		if (insideGame == true && SpaceScoreAIScript.tableSP2.score1 >= SpaceScoreAIScript.tableSP2.targetScore) {
			gameWon = true;
		}

		if (returningAwards == true) {
			// A difficulty outside 1 to 3 leaves theReward unchanged but still sets missionWon and
			// changesMade.
			if (gameWon == true){
				RatingsScript.rates.missionWon = 11;
				if (difficulty == 3){
					RatingsScript.rates.theReward = 3;
				} else if (difficulty == 2){
					RatingsScript.rates.theReward = 2;
				} else if (difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}

			// The object is destroyed right after reporting, so the return is handled once.
			EventChoiceButtons.instance.space();
			returningAwards = false;
			Destroy(gameObject);
		}
	}
}
