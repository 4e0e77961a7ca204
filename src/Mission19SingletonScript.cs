/*
 * Sets up mission 19 on the space table for the chosen difficulty, then reports the result once
 * play returns. Awake stores the instance in a static field. Loading scene 4 arms a one-time setup
 * pass and the in-game win check. Loading scene 3 arms the award step. Update runs the setup once
 * and compares the AI-side table's score1 with its target. On return it records the mission and a
 * reward equal to the difficulty, calls EventChoiceButtons.instance.space() and destroys its own
 * object.
 */
using UnityEngine;

public class Mission19SingletonScript : MonoBehaviour 
{
public static Mission19SingletonScript MissionSing;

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
			// A difficulty other than 1, 2 or 3 leaves the AI values and target scores unchanged,
			// but the level number, enemy name and SetScore call below still apply.
			if (difficulty==1)
			{
				AI.instance.AIAttackSpeed=16f;
				AI.instance.AIDefendSpeed=6f;
				AI.instance.RecoilTime=.5f;
				AI.instance.diffX=4f;
				SpaceScoreP1Script.tableSP1.targetScore=2;
				SpaceScoreAIScript.tableSP2.targetScore=2;
			}
			else if (difficulty==2)
			{
				AI.instance.AIAttackSpeed=20f;
				AI.instance.AIDefendSpeed=8f;
				AI.instance.RecoilTime=.4f;
				AI.instance.diffX=3f;
				SpaceScoreP1Script.tableSP1.targetScore=2;
				SpaceScoreAIScript.tableSP2.targetScore=3;
			}
			else if (difficulty==3)
			{
				AI.instance.AIAttackSpeed=24f;
				AI.instance.AIDefendSpeed=10f;
				AI.instance.RecoilTime=.3f;
				AI.instance.diffX=2f;
				SpaceScoreP1Script.tableSP1.targetScore=2;
				SpaceScoreAIScript.tableSP2.targetScore=4;
			}
			SpaceScoreAIScript.tableSP2.Gamelevel=19;
			SpaceScoreP1Script.tableSP1.Gamelevel=19;
			SpaceScoreP1Script.tableSP1.EnemyName="Styx";
			SpaceScoreP1Script.tableSP1.SetScore();
			neverdone=false;
		}

		if (insideGame)
		{
			// Once score1 on tableSP2 reaches that table's target, gameWon stays true for the rest
			// of this object's life, even if scores change afterwards.
			if(SpaceScoreAIScript.tableSP2.score1>=SpaceScoreAIScript.tableSP2.targetScore)
			{
				gameWon=true;
			}
		}
		
		if (returningAwards)
		{
			if(gameWon==true)
			{
				// With a difficulty outside 1 to 3, the mission number and changesMade are still
				// written, but theReward is left as it was.
				RatingsScript.rates.missionWon=19;
				
				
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
			
			// This runs whether or not the game was won, so a loss still returns through space()
			// and destroys this object.
			EventChoiceButtons.instance.space();
			returningAwards=false;
			Destroy(this.gameObject);
		}
	}















}
