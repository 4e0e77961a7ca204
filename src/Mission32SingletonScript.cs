/*
 * Same mission lifecycle as Mission31SingletonScript, for mission 32. The build index 6 load
 * applies difficulty tuning, enables the barriers through ArcadeItemEnabler and sets the opponent
 * name. The build index 3 load reports the result to RatingsScript, calls
 * EventChoiceButtons.instance.arcade() and destroys the object. A win at difficulty 3 also unlocks
 * a stored option.
 */
using UnityEngine;

public class Mission32SingletonScript : MonoBehaviour {

	public static Mission32SingletonScript MissionSing;
	public int difficulty;
	private bool neverdone;
	public bool returningAwards;
	private bool gameWon;
	private bool insideGame;

	void Awake () {
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}
	
	void OnLevelWasLoaded (int level)
	{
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
			// Needs ArcadeItemEnabler.ExtraControl to be assigned by the time this first setup
			// frame runs.
			ArcadeItemEnabler.ExtraControl.Barriers();
			LunaScoreP1Script.tableL1.EnemyName = "Maria";
			LunaScoreP1Script.tableL1.SetScore();
			neverdone = false;
		}
		
		// The win test compares score1 of table2 against the target of 7 written above, and
		// gameWon is never cleared afterward.
		if(insideGame && LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.targetScore)
		{
			gameWon = true;
		}
		
		if(returningAwards)
		{
		if(gameWon)
		{
		RatingsScript.rates.missionWon = 32	;
		// The zero check makes the unlock and its Save happen once. Later hard wins find
		// unlockedType3 already at 1 and skip the save.
		if(difficulty == 3 && VolumeSingleton.gameoptions.unlockedType3 == 0)
		{
		VolumeSingleton.gameoptions.unlockedType3 = 1;
		VolumeSingleton.gameoptions.Save();
		}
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
