/*
 * Sets up one soccer mission against the shared match scripts and reports its outcome. It follows
 * the same pattern as the other mission scripts. Loading scene index 5 arms a one-time setup for
 * the next Update, which tunes the AI, sets both targets to 7, enlarges the opponent striker and
 * colors it. Loading scene index 3 makes the next Update write the reward to RatingsScript if the
 * player reached the target, then return to EventChoiceButtons.soccer and destroy this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission22SingletonScript : MonoBehaviour {

	public static Mission22SingletonScript MissionSing;
	public int difficulty;
	bool neverdone;
	public bool returningAwards;
	bool gameWon;
	bool insideGame;
	GameObject CameraScr;

	void Awake () {
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}

	void OnLevelWasLoaded (int level){

		if(level == 5){
			neverdone = true;
			insideGame = true;
		}
		
		if(level == 3){
			insideGame = false;
			returningAwards = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Runs once per scene-5 load because the block clears neverdone at its end.
		if(neverdone){
			if(difficulty == 1){
				AI.instance.AIAttackSpeed = 16.0f;
				AI.instance.AIDefendSpeed = 6.0f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 4.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				// Difficulty also resizes the opponent striker. Its y is set to 1.07, 1.22 or 1.5,
				// and its scale grows by 0.05, 0.1 or 0.2 on each axis. The growth is additive, so
				// a scale of 1 becomes 1.2 at difficulty 3; running the block twice would compound
				// it.
				EnableComponents.instance.Striker2.transform.position = new Vector3(0,1.07f,9);
				EnableComponents.instance.Striker2.transform.localScale += new Vector3(0.05f,0.05f,0.05f);
			} else if(difficulty == 2){
				AI.instance.AIAttackSpeed = 20.0f;
				AI.instance.AIDefendSpeed = 8.0f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 3.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				EnableComponents.instance.Striker2.transform.position = new Vector3(0,1.22f,9);
				EnableComponents.instance.Striker2.transform.localScale += new Vector3(0.1f,0.1f,0.1f);
			} else if(difficulty == 3){
				AI.instance.AIAttackSpeed = 24.0f;
				AI.instance.AIDefendSpeed = 10.0f;
				AI.instance.RecoilTime = 0.3f;
				AI.instance.diffX = 2.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 7;
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				EnableComponents.instance.Striker2.transform.position = new Vector3(0,1.5f,9);
				EnableComponents.instance.Striker2.transform.localScale += new Vector3(0.2f,0.2f,0.2f);
			}
			
			SoccerScoreP1Script.tableSO1.EnemyName = "Portugal";
			// The font size is set before SetScore writes "Portugal : n" into this same Text.
			SoccerScoreP1Script.tableSO1.ScoreAI.GetComponent<Text>().fontSize = 39;
			SoccerScoreP1Script.tableSO1.SetScore();
			// Green1 and Red2 color both material slots of the opponent striker. StrikerActive
			// then goes back to the player's striker.
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.Green1();
			SoccerLights.lights.Red2();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			// Green1 moved GlowA to (-220,50); these lines reset the markers to the White1 and
			// Red2 positions.
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 50);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-120);
			neverdone = false;
		}
		
		if(insideGame){
			// The player wins by reaching targetScore; losing sets no flag, and gameWon stays false.
			if(SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		
		if(returningAwards){
			if(gameWon){
				// Rewards 1, 2 or 3 by difficulty. Any other difficulty still marks the mission
				// won but leaves theReward unchanged.
				RatingsScript.rates.missionWon = 22;
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}
				else if(difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}
				else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.soccer();
			returningAwards = false;
			// Removing itself makes each mission object good for one match only.
			Destroy(this.gameObject);
		}
	}
}
