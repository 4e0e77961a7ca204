using UnityEngine;

/// <summary>
/// Mission driver for the "Brazil" mission. The target is 7 goals on every difficulty; the handicap
/// is a field post that shrinks more at higher difficulty.
/// </summary>
public class Mission30SingletonScript : MonoBehaviour {
	public static Mission30SingletonScript MissionSing;
	public int difficulty;
	private bool neverdone; // only for once per start
	public bool returningAwards;
	private bool gameWon;
	private bool insideGame; // inside the game
	
	void Awake(){
		MissionSing = this;
		neverdone = false;
		returningAwards = false;
		gameWon = false;
		insideGame = false;
	}
	
	void OnLevelWasLoaded(int level){
		if (level == 5) {
			neverdone = true;
			insideGame = true;
		}
		if (level == 3) {
			insideGame = false;
			returningAwards = true;
		}
	}
	void Update () {
		if (neverdone) { // when we start the Mission with it's script
			if(difficulty == 1){
				// Setting Ai values for Easy
				AI.instance.AIAttackSpeed = 16f;
				AI.instance.AIDefendSpeed = 8f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 5f;
				SoccerScoreP1Script.tableSO1.targetScore = 7; // how much to win
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				// The scale change is added, not assigned. Easy takes 0.1 off x and y, and since
				// setup runs only once per load, the post does not keep shrinking each frame.
				EnableComponents.instance.FieldPost.transform.localScale += new Vector3(-0.1f,-0.1f,0f);
			}
			else if(difficulty == 2){
				// Setting Ai values for Normal
				AI.instance.AIAttackSpeed = 20f;
				AI.instance.AIDefendSpeed = 10f;
				AI.instance.RecoilTime = 0.5f;
				AI.instance.diffX = 3f;
				SoccerScoreP1Script.tableSO1.targetScore = 7; 
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				EnableComponents.instance.FieldPost.transform.localScale += new Vector3(-0.2f,-0.2f,0f);
			}
			else if(difficulty == 3){
				// Setting Ai values for Hard
				AI.instance.AIAttackSpeed = 26f;
				AI.instance.AIDefendSpeed = 12f;
				AI.instance.RecoilTime = 0.4f;
				AI.instance.diffX = 2f;
				SoccerScoreP1Script.tableSO1.targetScore = 7; 
				SoccerScoreAIScript.tableSO2.targetScore = 7;
				EnableComponents.instance.FieldPost.transform.localScale += new Vector3(-0.3f,-0.3f,0f);
			}
			// From here on the steps are the same for every difficulty.
			SoccerScoreP1Script.tableSO1.EnemyName = "Brazil";
			SoccerScoreP1Script.tableSO1.SetScore();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP2;
			SoccerLights.lights.Yellow1();	
			SoccerLights.lights.Blue2();
			SoccerLights.lights.StrikerActive = SoccerLights.lights.StrikerP1;
			SoccerLights.lights.GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220f, 50f);
			SoccerLights.lights.GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220f, -120f);
			neverdone = false;	
		}
		if(insideGame){ // when we are inside the Mission, we end it at some point
			if( SoccerScoreAIScript.tableSO2.score1 >= SoccerScoreAIScript.tableSO2.targetScore){
				// The win check compares the AI-side score1 against the shared target of 7.
				gameWon = true;
			}
		}
		if (returningAwards) { // go back, and collect the Medals and Presents
			if(gameWon){
				RatingsScript.rates.missionWon = 30;
				// The first win at any difficulty unlocks the third table set and saves it
				// straight away; later wins skip the save.
				if(VolumeSingleton.gameoptions.unlockedTables3 == 0){
					VolumeSingleton.gameoptions.unlockedTables3 = 1;
					VolumeSingleton.gameoptions.Save();
				}
				if(difficulty == 3){
					RatingsScript.rates.theReward = 3;
				}
				else if (difficulty == 2){
					RatingsScript.rates.theReward = 2;
				}
				else if(difficulty == 1){
					RatingsScript.rates.theReward = 1;
				}
				RatingsScript.rates.changesMade = true;
			}
			EventChoiceButtons.instance.soccer();
			returningAwards = false;
			// The object is destroyed after the reward is recorded, so the unlock above is never
			// repeated within one run.
			Destroy(this.gameObject); // in order to bring back all the tables for soccer
		} 	
	} // update
	
	
	
} // class
