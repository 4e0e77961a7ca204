/*
 * Backs the difficulty screen for missions 21 to 30. Each difficulty button writes the matching
 * objective text to the blackboard, stores difficulty 1, 2 or 3 in that mission's singleton, and
 * moves the glow highlight under the chosen button. The play button keeps the
 * SoccerSingleton-tagged object alive, unpauses time, tells the ad script a game is starting and
 * loads the soccer scene behind a loading image. levelNumber picks which mission the buttons act
 * on and must be set before any choice.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SoccerEasyNormalHard : MonoBehaviour {

	public static SoccerEasyNormalHard ENHinstance;
	public GameObject LoadingImg;
	public GameObject easyButton;
	public GameObject normalButton;
	public GameObject hardButton;
	public GameObject playButton;
	public GameObject BlackBoard3;
	public GameObject GlowChoice3;
	/// <summary>
	/// Only 21 to 30 have cases; any other value changes neither the text nor the difficulty,
	/// though the glow still moves.
	/// </summary>
	public int levelNumber;

	// Use this for initialization
	void Start () {
		// Set in Start rather than Awake, so scripts reading it during their own Awake may not
		// find this instance yet.
		ENHinstance = this;
	}

	public void easychoice(){
		easylevelnumber();
		// The glow sits at x -144 for easy, 0 for normal and 144 for hard, all at y -90 relative
		// to its anchors.
		GlowChoice3.GetComponent<RectTransform>().anchoredPosition = new Vector2(-144f,-90f);
	}
	public void normalchoice(){
		normallevelnumber();
		GlowChoice3.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,-90f);
	}
	public void hardchoice(){
		hardlevelnumber();
		GlowChoice3.GetComponent<RectTransform>().anchoredPosition = new Vector2(144f,-90f);
	}
	/// <summary>
	/// Any choice made before play has already written the difficulty to the mission singleton.
	/// </summary>
	public void startchoice(){
		if(GameObject.FindWithTag("SoccerSingleton") != null){
			// Must run before the scene load below, or the tagged object would be destroyed with
			// this scene.
			DontDestroyOnLoad(GameObject.FindWithTag("SoccerSingleton"));
		}
		// WaitForSeconds in LoadingScreen uses scaled time, so with timeScale 0 the scene load
		// would never happen.
		if(Time.timeScale == 0){
			Time.timeScale = 1;
		}
		GoogleMobileAdsScript.adinstance.gamestarting = true;
		
		StartCoroutine(LoadingScreen());
	}
	
	IEnumerator LoadingScreen(){
		// Shown first so it is visible during the half-second wait before the scene switch.
		LoadingImg.SetActive(true);
		
		yield return new WaitForSeconds(0.5f);
		
		// Loads by scene name, so a scene named soccer must be in the build settings.
		Application.LoadLevel("soccer");
	}

	/// <summary>
	/// Each if tests the same levelNumber, so at most one runs; the matching MissionSing must
	/// exist, or the difficulty write throws.
	/// </summary>
	void easylevelnumber(){
		if(levelNumber == 21){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win an air hockey game to 7 (Easy)";
			Mission21SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 22){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs big mallet opponent(Easy)";
			Mission22SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 23){
			// Some missions change the objective with difficulty; for example, 23 asks for 10, 12
			// and then 14 free kick goals.
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 free kick goals within 2 minutes";
			Mission23SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 24){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 goals with 3 puck in the field (easy)";
			Mission24SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 25){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals without midfield restriction (easy)";
			Mission25SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 26){
			// Mission 26's starting deficit grows with difficulty: 1-4 on easy, 1-6 on normal, 1-7
			// on hard.
			BlackBoard3.GetComponentInChildren<Text>().text = "Score to 10 while losing 1-4 (easy)";
			Mission26SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 27){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win a 2-half soccer game (easy)";
			Mission27SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 28){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 6 goals vs Easy Speeding-Up Opponent";
			Mission28SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 29){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 6 goals in 2:30 minutes";
			Mission29SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 30){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs Easy opponent with smaller goal area";
			Mission30SingletonScript.MissionSing.difficulty = 1;
		}
	}
	/// <summary>
	/// Mirrors the easy cases with difficulty 2 and the normal-mode wording.
	/// </summary>
	void normallevelnumber(){
		if(levelNumber == 21){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win an air hockey game to 7 (Normal)";
			Mission21SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 22){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs bigger mallet opponent(Normal)";
			Mission22SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 23){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 12 free kick goals within 2 minutes";
			Mission23SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 24){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 goals with 3 puck in the field (normal)";
			Mission24SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 25){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals without midfield restriction (normal)";
			Mission25SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 26){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score to 10 while losing 1-6 (normal)";
			Mission26SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 27){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win a 2-half soccer game (normal)";
			Mission27SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 28){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 8 goals vs Normal Speeding-Up Opponent";
			Mission28SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 29){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 8 goals in 2:30 minutes";
			Mission29SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 30){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs normal opponent with smaller goal area";
			Mission30SingletonScript.MissionSing.difficulty = 2;
		}
	}
	/// <summary>
	/// Same cases with difficulty 3; mission 29 here also shortens the time from 2:30 to 2 minutes.
	/// </summary>
	void hardlevelnumber(){
		if(levelNumber == 21){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win an air hockey game to 7 (Hard)";
			Mission21SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 22){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs bigger mallet opponent(Hard)";
			Mission22SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 23){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 14 free kick goals within 2 minutes";
			Mission23SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 24){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 goals with 3 puck in the field (hard)";
			Mission24SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 25){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals without midfield restriction (hard)";
			Mission25SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 26){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score to 10 while losing 1-7 (hard)";
			Mission26SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 27){
			BlackBoard3.GetComponentInChildren<Text>().text = "Win a 2-half soccer game (hard)";
			Mission27SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 28){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 goals vs hard Speeding-Up Opponent";
			Mission28SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 29){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 10 goals in 2 minutes";
			Mission29SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 30){
			BlackBoard3.GetComponentInChildren<Text>().text = "Score 7 goals vs Hard opponent with smaller goal area";
			Mission30SingletonScript.MissionSing.difficulty = 3;
		}
	}
}
