/*
 * Sets up a three-ball mission and reports its outcome, in the same pattern as the other mission
 * scripts. On the first Update after scene index 5 loads, it swaps in the triple-puck striker and
 * AI and activates two extra balls. It then tunes the AI and sets both targets to 10. After scene
 * index 3 loads, it writes the reward if the player reached 10, returns to
 * EventChoiceButtons.soccer and destroys itself.
 */
using UnityEngine;

public class Mission24SingletonScript : MonoBehaviour {

	public static Mission24SingletonScript MissionSing;
	public int difficulty;
	bool neverdone;
	public bool returningAwards;
	bool gameWon;
	bool insideGame;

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
		if(neverdone){
			// Enables the triple-puck striker and dragger plus Puck2 and Puck3. Both score scripts
			// respawn each ball by its object name, Puck1, Puck2 or Puck3.
			EnableComponents.instance.Striker2.SetActive(false);
			EnableComponents.instance.AIDragger.SetActive(false);
			EnableComponents.instance.StrikerTP.SetActive(true);
			EnableComponents.instance.AIDraggerTP.SetActive(true);
			EnableComponents.instance.Puck2.SetActive(true);
			EnableComponents.instance.Puck3.SetActive(true);
			// Same tuning table as the single-ball missions: attack 16/20/24, defend 6/8/10,
			// recoil 0.5/0.4/0.3, diffX 4/3/2. Both targets are 10.
			if(difficulty == 1){
				AITriplePuckScript.instance.AIAttackSpeed = 16.0f;
				AITriplePuckScript.instance.AIDefendSpeed = 6.0f;
				AITriplePuckScript.instance.RecoilTime = 0.5f;
				AITriplePuckScript.instance.diffX = 4.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 10;
				SoccerScoreAIScript.tableSO2.targetScore = 10;
			} else if(difficulty == 2){
				AITriplePuckScript.instance.AIAttackSpeed = 20.0f;
				AITriplePuckScript.instance.AIDefendSpeed = 8.0f;
				AITriplePuckScript.instance.RecoilTime = 0.4f;
				AITriplePuckScript.instance.diffX = 3.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 10;
				SoccerScoreAIScript.tableSO2.targetScore = 10;
			} else if(difficulty == 3){
				AITriplePuckScript.instance.AIAttackSpeed = 24.0f;
				AITriplePuckScript.instance.AIDefendSpeed = 10.0f;
				AITriplePuckScript.instance.RecoilTime = 0.3f;
				AITriplePuckScript.instance.diffX = 2.0f;
				SoccerScoreP1Script.tableSO1.targetScore = 10;
				SoccerScoreAIScript.tableSO2.targetScore = 10;
			}
			SoccerScoreP1Script.tableSO1.EnemyName = "Greece";
			SoccerScoreP1Script.tableSO1.SetScore();
			// Blue2 and White1 color both slots of the triple-puck striker before StrikerActive
			// goes back to the player's striker.
			SoccerLights.lights.StrikerActive = EnableComponents.instance.StrikerTP;
			SoccerLights.lights.Blue2();
			SoccerLights.lights.White1();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			// White1 already left GlowA at (220,50); GlowB moves from Blue2's (74,-120) back to
			// (-220,-120).
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 50);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-120);
			neverdone = false;
		}
		
		if(insideGame){
			if(SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				gameWon = true;
			}
		}
		
		if(returningAwards){
			if(gameWon){
				// Rewards 1, 2 or 3 by difficulty. Any other value marks the win but keeps the
				// previous theReward.
				RatingsScript.rates.missionWon = 24;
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
			// Single-use: the object removes itself after reporting.
			Destroy(this.gameObject);
		}
	}
}
