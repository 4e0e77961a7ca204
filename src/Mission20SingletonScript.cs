/*
 * Sets up mission 20 on the space table by difficulty and reports the outcome when play returns.
 * Awake stores the instance in a static field. Loading scene 4 arms a one-time setup and the win
 * check, and loading scene 3 arms the award step. Update applies the settings once and watches
 * score1 on tableSP2 against its target. On return after a win it records the mission and a reward
 * equal to the difficulty, and unlocks a table flag. It then calls
 * EventChoiceButtons.instance.space() and destroys itself.
 */
using UnityEngine;

public class Mission20SingletonScript : MonoBehaviour 
{
public static Mission20SingletonScript MissionSing;

public int difficulty;


	private bool neverdone;


public bool returningAwards;

	private bool gameWon;

	private bool insideGame;
	
	void Awake()
	{
		MissionSing=this;
		neverdone=false;
		returningAwards=false;
		gameWon=false;
		insideGame=false;
	}

	void OnLevelWasLoaded(int level)
	{
		if(level==4)
		{
			neverdone = true;
			insideGame=true;
		}
		if(level==3)
		{
			insideGame=false;
			returningAwards=true;
		}
		
	}
	
	void Update()
	{
		if (neverdone)
		{
			if (difficulty==1)
			{
				// At every difficulty both AI speeds stay at 6. Only the recoil time, diffX and
				// the shared target score change, with targets of 6, 8 and 10.
				AI.instance.AIAttackSpeed=6f;
				AI.instance.AIDefendSpeed=6f;
				AI.instance.RecoilTime=.5f;
				AI.instance.diffX=4f;
				SpaceScoreP1Script.tableSP1.targetScore=6;
				SpaceScoreAIScript.tableSP2.targetScore=6;
			}
			else if (difficulty==2)
			{
				AI.instance.AIAttackSpeed=6f;
				AI.instance.AIDefendSpeed=6f;
				AI.instance.RecoilTime=.4f;
				AI.instance.diffX=3f;
				SpaceScoreP1Script.tableSP1.targetScore=8;
				SpaceScoreAIScript.tableSP2.targetScore=8;
			}
			else if (difficulty==3)
			{
				AI.instance.AIAttackSpeed=6f;
				AI.instance.AIDefendSpeed=6f;
				AI.instance.RecoilTime=.3f;
				AI.instance.diffX=2f;
				SpaceScoreP1Script.tableSP1.targetScore=10;
				SpaceScoreAIScript.tableSP2.targetScore=10;
			}
			SpaceScoreP1Script.tableSP1.Gamelevel=20;
			SpaceScoreAIScript.tableSP2.Gamelevel=20;

			SpaceScoreP1Script.tableSP1.EnemyName="Antares";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone=false;
		}

		if (insideGame)
		{
			// Reaching the target latches gameWon, so a later score change during the same game
			// cannot undo it.
			if(SpaceScoreAIScript.tableSP2.score1>=SpaceScoreAIScript.tableSP2.targetScore)
			{
				gameWon=true;
			}
		}
		
		if (returningAwards)
		{
			if(gameWon==true)
			{
				RatingsScript.rates.missionWon=20;
				// The unlock value is written and saved only the first time. Later wins find it
				// already at 1 and skip the Save call.
				if(VolumeSingleton.gameoptions.unlockedTables2==0)
				{
					VolumeSingleton.gameoptions.unlockedTables2=1;
					VolumeSingleton.gameoptions.Save();
				}
				
				if(difficulty==3)
				{
					RatingsScript.rates.theReward=3;
				}
				else if(difficulty==2)
				{
					RatingsScript.rates.theReward=2;
				}
				else if(difficulty==1)
				{
					RatingsScript.rates.theReward=1;
				}
				
				
				
				RatingsScript.rates.changesMade=true;
				
			}
			
			// This runs on a loss as well, ending the mission by returning through space() and
			// destroying this object.
			EventChoiceButtons.instance.space();
			returningAwards=false;
			Destroy(this.gameObject);
		}
	}















}
