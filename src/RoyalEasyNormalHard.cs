/*
 * Drives the difficulty picker for royal missions 41 to 50. Each button handler writes the level's
 * goal text to BlackBoard5 and difficulty 1, 2 or 3 into the mission singleton that levelNumber
 * selects, then moves the GlowChoice5 highlight. The play handler keeps the tagged royal singleton
 * alive across scene loads, restores the time scale and flags the ad script. It then runs a
 * coroutine that shows the loading image and loads the Royal scene half a second later. The
 * selected mission object's Awake must have run before any choice, since its static reference is
 * used directly.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RoyalEasyNormalHard : MonoBehaviour {
	public static RoyalEasyNormalHard ENHinstance;
	public GameObject LoadingImg, easyButton, normalButton, hardButton, playButton, BlackBoard5, GlowChoice5;
	/// <summary>
	/// Selects which mission singleton the choice methods write; a value outside 41 to 50 matches
	/// no block, so the text and every difficulty stay unchanged while the highlight still moves.
	/// </summary>
	public int levelNumber;

	void Start () {
		ENHinstance = this;
	}

	public void easychoice(){
		easylevelnumber();
		// Easy, normal and hard put the highlight at x -144, 0 and 144 with y fixed at -90, three
		// evenly spaced slots.
		GlowChoice5.GetComponent<RectTransform>().anchoredPosition = new Vector2(-144f, -90f);
	}

	public void normalchoice(){
		normallevelnumber();
		GlowChoice5.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -90f);
	}

	public void hardchoice(){
		hardlevelnumber();
		GlowChoice5.GetComponent<RectTransform>().anchoredPosition = new Vector2(144f, -90f);
	}

	public void startchoice(){
		// Keeps the first active object carrying the tag alive through the load of Royal; if none
		// is found nothing is kept and the load still goes ahead.
		if(GameObject.FindWithTag("RoyalSingleton")){
			DontDestroyOnLoad(GameObject.FindWithTag("RoyalSingleton"));
		}

		// The score scripts freeze time at 0 on game over, and WaitForSeconds in LoadingScreen
		// counts scaled time, so with a scale of 0 the load would never happen.
		if(Time.timeScale == 0){
			Time.timeScale = 1;
		}

		GoogleMobileAdsScript.adinstance.gamestarting = true; 
		StartCoroutine(LoadingScreen());
	}//Playbutton on click

	IEnumerator LoadingScreen(){
		LoadingImg.SetActive(true);

		// The half-second wait lets the loading image show before the scene changes.
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel("Royal");
	}

	/// <summary>
	/// Each block pairs the easy text for one mission with difficulty 1 on that mission's
	/// singleton; if that singleton's static is still null, a null reference is thrown for that
	/// level.
	/// </summary>
	void easylevelnumber(){
		if(levelNumber == 41){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals (Easy)"; 
			Mission41SingletonScript.MissionSing.difficulty = 1;
		}
		
		if(levelNumber == 42){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Easy)"; 
			Mission42SingletonScript.MissionSing.difficulty = 1;
		}
		
		if(levelNumber == 43){
			BlackBoard5.GetComponentInChildren<Text>().text = "Goals Scored may count x2 or x4 (Easy)"; 
			Mission43SingletonScript.MissionSing.difficulty = 1;
		}
		
		if(levelNumber == 44){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Whirlpool teleporter (Easy)"; 
			Mission44SingletonScript.MissionSing.difficulty = 1;
		}
		
		if(levelNumber == 45){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Goal Blocks (Easy)"; 
			Mission45SingletonScript.MissionSing.difficulty = 1;
		}
		
		if(levelNumber == 46){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Coin Puck (Easy)"; 
			Mission46SingletonScript.MissionSing.difficulty = 1;
		}

		if(levelNumber == 47){
			BlackBoard5.GetComponentInChildren<Text>().text = "Whole table side is goal (Easy)"; 
			Mission47SingletonScript.MissionSing.difficulty = 1;
		}

		if(levelNumber == 48){
			BlackBoard5.GetComponentInChildren<Text>().text = "Airkanoid! Destroy all tiles to win (Easy)"; 
			Mission48SingletonScript.MissionSing.difficulty = 1;
		}

		if(levelNumber == 49){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Goal (Easy)"; 
			Mission49SingletonScript.MissionSing.difficulty = 1;
		}

		if(levelNumber == 50){
			// Mission 50's text gives the gate time instead of a difficulty label: 30 seconds
			// here, 20 on normal and 10 on hard.
			BlackBoard5.GetComponentInChildren<Text>().text = "Hit the buttons to open Gate for 30 sec"; 
			Mission50SingletonScript.MissionSing.difficulty = 1;
		}
	}

	/// <summary>
	/// Same mapping with difficulty 2, which missions 41 to 44 turn into AI attack 24, defend 10,
	/// recoil 0.4 and diffX 3.
	/// </summary>
	void normallevelnumber(){
		if(levelNumber == 41){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals (Normal)";
			Mission41SingletonScript.MissionSing.difficulty = 2;

		}

		if(levelNumber == 42){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Normal)";
			Mission42SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 43){
			BlackBoard5.GetComponentInChildren<Text>().text = "Goals Scored may count x2 or x4 (Normal)";
			Mission43SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 44){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Whirlpool teleporter (Normal)";
			Mission44SingletonScript.MissionSing.difficulty = 2;
		}
		
		if(levelNumber == 45){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Goal Blocks (Normal)"; 
			Mission45SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 46){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Coin Puck (Normal)";
			Mission46SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 47){
			BlackBoard5.GetComponentInChildren<Text>().text = "Whole table side is goal (Normal)"; 
			Mission47SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 48){
			BlackBoard5.GetComponentInChildren<Text>().text = "Airkanoid! Destroy all tiles to win (Normal)";
			Mission48SingletonScript.MissionSing.difficulty = 2;
		}

		if(levelNumber == 49){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Goal (Normal)"; 
			Mission49SingletonScript.MissionSing.difficulty = 2;
		}
		
		if(levelNumber == 50){
			BlackBoard5.GetComponentInChildren<Text>().text = "Hit the buttons to open Gate for 20 sec"; 
			Mission50SingletonScript.MissionSing.difficulty = 2;
		}
	}

	/// <summary>
	/// Difficulty 3 is the level missions 43 and 44 need before unlocking their option types, and
	/// it gives reward 3 on a win.
	/// </summary>
	void hardlevelnumber(){
		if(levelNumber == 41){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals (Hard)"; 
			Mission41SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 42){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Hard)"; 
			Mission42SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 43){
			BlackBoard5.GetComponentInChildren<Text>().text = "Goals Scored may count x2 or x4 (Hard)"; 
			Mission43SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 44){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Whirlpool teleporter (Hard)"; 
			Mission44SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 45){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Goal Blocks (Hard)"; 
			Mission45SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 46){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals with Coin Puck (Hard)"; 
			Mission46SingletonScript.MissionSing.difficulty = 3;
		}

		if(levelNumber == 47){
			BlackBoard5.GetComponentInChildren<Text>().text = "Whole table side is goal (Hard)"; 
			Mission47SingletonScript.MissionSing.difficulty = 3;
		}

		if(levelNumber == 48){
			BlackBoard5.GetComponentInChildren<Text>().text = "Airkanoid! Destroy all tiles to win (Hard)"; 
			Mission48SingletonScript.MissionSing.difficulty = 3;
		}

		if(levelNumber == 49){
			BlackBoard5.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Goal (Hard)"; 
			Mission49SingletonScript.MissionSing.difficulty = 3;
		}

		if(levelNumber == 50){
			BlackBoard5.GetComponentInChildren<Text>().text = "Hit the buttons to open Gate for 10 sec"; 
			Mission50SingletonScript.MissionSing.difficulty = 3;
		}
	}
}
