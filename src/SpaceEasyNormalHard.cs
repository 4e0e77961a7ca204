/*
 * Runs the difficulty screen for the space missions. easychoice, normalchoice and hardchoice each
 * write a description onto BlackBoard2, set the difficulty of the mission singleton picked by
 * levelNumber to 1, 2 or 3, and then move the GlowChoice2 highlight. startchoice keeps the object
 * tagged SpaceSingleton alive across the scene change, undoes a paused time scale, sets the ad
 * script's gamestarting flag, and starts a coroutine that shows the loading image before loading
 * SpaceField. If the player starts without choosing, the mission singleton keeps whatever
 * difficulty it already had.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SpaceEasyNormalHard : MonoBehaviour {
	/// <summary>
	/// Assigned in Start, not Awake, so a script that reads it before this object's first Start
	/// gets null or an earlier instance.
	/// </summary>
	public static SpaceEasyNormalHard ENHinstance;
	public GameObject LoadingImg;
	public GameObject easyButton;
	public GameObject normalButton;
	public GameObject hardButton;
	public GameObject playButton;
	public GameObject BlackBoard2;
	public GameObject GlowChoice2;
	/// <summary>
	/// Picks which mission singleton the choice handlers write to. Only 11 through 20 have a case;
	/// any other value leaves the text and every difficulty unchanged, though the highlight still
	/// moves.
	/// </summary>
	public int levelNumber;

	void Start () {
		ENHinstance = this;
	}
	
	public void easychoice(){
		easylevelnumber ();
		// The three handlers place the glow at x of -144, 0 and 144 with the same y of -90, one
		// slot per button.
		GlowChoice2.GetComponent<RectTransform>().anchoredPosition = new Vector2(-144f, -90f);
	}
	public void normalchoice(){
		normallevelnumber ();
		GlowChoice2.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -90f);
	}
	public void hardchoice(){
		hardlevelnumber ();
		GlowChoice2.GetComponent<RectTransform>().anchoredPosition = new Vector2(144f, -90f);
	}
	public void startchoice(){	
		// Keep the mission singleton alive into the next scene
		if (GameObject.FindWithTag ("SpaceSingleton")) { 
			// Only the first object found with the tag is kept across the load. If none exists,
			// nothing is kept and the scene still loads.
			DontDestroyOnLoad(GameObject.FindWithTag ("SpaceSingleton"));
		}
		
		// in case of leaving the game when Pause was ON, we reset it
		if (Time.timeScale == 0) {
			// WaitForSeconds counts scaled time, so with timeScale still at 0 the loading
			// coroutine would never reach the scene load. The reset must happen before
			// StartCoroutine.
			Time.timeScale = 1f;
		}
		// Set before the scene load begins, so it is already true when SpaceField comes up.
		GoogleMobileAdsScript.adinstance.gamestarting = true;
		StartCoroutine(LoadingScreen());
	}
	IEnumerator LoadingScreen(){
		LoadingImg.SetActive(true);
		// Waiting half a second of scaled time lets the loading image be drawn before LoadLevel
		// replaces the scene.
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel ("SpaceField");
	}
	
	// level description for easy
	private void easylevelnumber(){
		// The checks are separate ifs rather than else-ifs, but a single levelNumber matches at
		// most one. For example, levelNumber 15 shows the 0-3 text and sets Mission15's difficulty
		// to 1. The text is written before the singleton is touched, so a null MissionSing throws
		// only after the description has changed.
		if (levelNumber == 11) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals vs Easy Opponent";
			Mission11SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 12) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals vs Easy Dual Mallet Opponent";
			Mission12SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 13) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 4 goals vs Speeding-Up Easy Opponent";
			Mission13SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 14) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals. Opponent goals count for 2 (easy)";
			Mission14SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 15) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score to 10 while losing 0-3";
			Mission15SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 16) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 10 goals vs Easy Opponent to win";
			Mission16SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 17) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Win vs Easy Opponent with faster Puck";
			Mission17SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 18) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 10 goals with 2 puck in the field (easy)";
			Mission18SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 19) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "You (win with 2 / lose with 2) goals in a row";
			Mission19SingletonScript.MissionSing.difficulty = 1;
		}
		if (levelNumber == 20) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "6 goals / Speeding-up AI score - 1 from you";
			Mission20SingletonScript.MissionSing.difficulty = 1;
		}
	}
	
	// level description for normal
	private void normallevelnumber(){
		// Mirrors the easy table with difficulty 2. Only the descriptions differ, such as 14 goals
		// for mission 16 here against 10 on easy.
		if (levelNumber == 11) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals vs Normal Opponent";
			Mission11SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 12) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 8 goals vs Normal Dual Mallet Opponent";
			Mission12SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 13) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 6 goals vs Speeding-Up Normal Opponent";
			Mission13SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 14) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals. Opponent goals count for 2 (normal)";
			Mission14SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 15) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score to 10 while losing 0-5";
			Mission15SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 16) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 14 goals vs Normal Opponent to win";
			Mission16SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 17) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Win vs Normal Opponent with faster Puck";
			Mission17SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 18) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 10 goals with 2 puck in the field (normal)";
			Mission18SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 19) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "You (win with 3 / lose with 2) goals in a row";
			Mission19SingletonScript.MissionSing.difficulty = 2;
		}
		if (levelNumber == 20) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "8 goals / Speeding-up AI score - 1 from you";
			Mission20SingletonScript.MissionSing.difficulty = 2;
		}
	}
	
	// level description for hard
	private void hardlevelnumber(){
		// Writes difficulty 3. The texts give the hardest targets, such as a 0-8 start for mission
		// 15 and 18 goals for mission 16.
		if (levelNumber == 11) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals vs Hard Opponent";
			Mission11SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 12) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 9 goals vs Hard Dual Mallet Opponent";
			Mission12SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 13) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 8 goals vs Speeding-Up Hard Opponent";
			Mission13SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 14) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 7 goals. Opponent goals count for 2 (hard)";
			Mission14SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 15) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score to 10 while losing 0-8";
			Mission15SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 16) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 18 goals vs Hard Opponent to win";
			Mission16SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 17) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Win vs Hard Opponent with faster Puck";															
			Mission17SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 18) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "Score 10 goals with 2 puck in the field (hard)";
			Mission18SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 19) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "You (win with 4 / lose with 2) goals in a row";
			Mission19SingletonScript.MissionSing.difficulty = 3;
		}
		if (levelNumber == 20) {
			BlackBoard2.GetComponentInChildren<Text> ().text = "10 goals / Speeding-up AI score - 1 from you";
			Mission20SingletonScript.MissionSing.difficulty = 3;
		}

	}

} // class
