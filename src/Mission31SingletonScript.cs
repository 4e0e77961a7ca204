/*
 * Carries one arcade mission across scene loads. A difficulty chosen beforehand is applied when
 * the scene with build index 6 loads, and the result is reported when the scene with build index 3
 * loads. OnLevelWasLoaded only sets flags, and Update does the work on later frames. It first
 * pushes the tuning, then watches for a win, then on return hands a reward to RatingsScript and
 * destroys itself.
 */
using UnityEngine;

public class Mission31SingletonScript : MonoBehaviour {

public static Mission31SingletonScript MissionSing;
public int difficulty;
private bool neverdone;
public bool returningAwards;
private bool gameWon;
private bool insideGame;

	// Use this for initialization
	void Awake () {
   MissionSing = this;
   neverdone = false;
   returningAwards = false;
   gameWon = false;
   insideGame = false;
	}
	
	void OnLevelWasLoaded (int level)
	{
    // The object must persist across loads, or it never receives either callback.
    if (level == 6)
    {
    neverdone = true;
    insideGame = true;
    }
    if (level == 3)
    {
    insideGame = false;
    returningAwards = true;
    }
	}
	
	// Update is called once per frame
	void Update () {
	if (neverdone)
	{
		// Higher difficulty raises both speeds and lowers RecoilTime and diffX; difficulty 2 gives
		// 20, 8, 0.4 and 3. A difficulty outside 1 to 3 skips tuning but still sets the opponent
		// name and calls SetScore.
		if(difficulty == 1)
		{
			AI.instance.AIAttackSpeed = 16;
			AI.instance.AIDefendSpeed = 6;
			AI.instance.RecoilTime = 0.5f;
			AI.instance.diffX = 4f;
			LunaScoreP1Script.tableL1.targetScore = 7;
			LunaScoreAIScript.tableL2.targetScore = 7;
		}
		else if(difficulty == 2)
		{
			AI.instance.AIAttackSpeed = 20;
			AI.instance.AIDefendSpeed = 8;
			AI.instance.RecoilTime = 0.4f;
			AI.instance.diffX = 3f;
			LunaScoreP1Script.tableL1.targetScore = 7;
			LunaScoreAIScript.tableL2.targetScore = 7;
		}
		else if(difficulty == 3)
		{
			AI.instance.AIAttackSpeed = 24;
			AI.instance.AIDefendSpeed = 10;
			AI.instance.RecoilTime = 0.3f;
			AI.instance.diffX = 2f;
			LunaScoreP1Script.tableL1.targetScore = 7;
			LunaScoreAIScript.tableL2.targetScore = 7;
		}
		LunaScoreP1Script.tableL1.EnemyName = "Tom";
		LunaScoreP1Script.tableL1.SetScore();
		neverdone = false;
	}
	
	// A win is the table2 score1 reaching targetScore; once true it stays true until the object is
	// destroyed.
	if(insideGame && LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.targetScore)
	{
	gameWon = true;
	}
	
	if(returningAwards)
	{
	if(gameWon)
	{
	 RatingsScript.rates.missionWon = 31;
	 if(difficulty == 3)
	 {
	 RatingsScript.rates.theReward = 3;
	 }
	 else if(difficulty == 2)
	 {
	 RatingsScript.rates.theReward = 2;
	 }
	 else if(difficulty == 1)
	 {
	 RatingsScript.rates.theReward = 1;
	 }
	RatingsScript.rates.changesMade = true;
	}
	
	EventChoiceButtons.instance.arcade();
	returningAwards = false;
	Destroy(this.gameObject);
	}
	}
}
