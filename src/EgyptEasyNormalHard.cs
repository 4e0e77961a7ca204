/*
 * Drives a difficulty picker for the mission chosen by levelNumber. The easy, normal and hard
 * handlers each write that mission's goal text onto the blackboard, set difficulty 1, 2 or 3 on
 * the matching mission singleton, and slide the glow highlight under the picked button.
 * startchoice then keeps the tagged singleton object alive, makes sure game time is running, flags
 * the ad script and loads the next scene behind a short loading image. levelNumber has to be set
 * before any choice handler runs, because each handler reads it to decide which singleton to
 * update.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class EgyptEasyNormalHard : MonoBehaviour {

	/// <summary>
	/// Set in Start, so code that reads it before this component's Start has run gets null.
	/// </summary>
	public static EgyptEasyNormalHard ENHinstance;

	public GameObject LoadingImg;
	public GameObject easyButton;
	public GameObject normalButton;
	public GameObject hardButton;
	public GameObject playButton;
	
	public GameObject BlackBoard;

	public GameObject GlowChoice;

	/// <summary>
	/// Expected to be 1 to 10. With 0 or any other value, a choice handler changes no text or
	/// difficulty and only moves the glow.
	/// </summary>
	public int levelNumber= 0;

	void Start()
	{
		ENHinstance =this;
	}

	
	/// <summary>
	/// The text and difficulty are set before the highlight moves, so an unmatched levelNumber
	/// still moves the glow to the easy slot.
	/// </summary>
	public void easychoice()
	{	
		easylevelnumber();

		// The three handlers share y = -90 and use x offsets of -144, 0 and 144, so the highlight
		// lines up with three evenly spaced buttons.
		GlowChoice.GetComponent<RectTransform>().anchoredPosition = new Vector2(-144,-90);

		
	}
	
	public void normalchoice()
	{

		normallevelnumber();

		GlowChoice.GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-90);
		
	}

	public void hardchoice()
	{

		hardlevelnumber();

		GlowChoice.GetComponent<RectTransform>().anchoredPosition = new Vector2(144,-90);
		
	}

	/// <summary>
	/// Loads the next scene; the settings made by the choice handlers travel only through the
	/// object kept below.
	/// </summary>
	public void startchoice()
	{


		// FindWithTag returns null when no object has the tag, so the guard skips
		// DontDestroyOnLoad instead of passing it null.
		if(GameObject.FindWithTag("EgyptSingleton"))
		{
			// Marking the object persistent lets it survive the scene load. The difficulty value
			// written by a choice handler is then still there in the next scene.
			DontDestroyOnLoad(GameObject.FindWithTag("EgyptSingleton"));

		}



		// WaitForSeconds in LoadingScreen counts scaled time. If the game were left paused at
		// timeScale 0, the half-second wait would never finish and the scene would never load.
		if(Time.timeScale == 0){

			Time.timeScale = 1f;

		}


		// Tells the ad script that a game is starting before the scene changes.
		GoogleMobileAdsScript.adinstance.gamestarting = true;
		StartCoroutine(LoadingScreen());
				

	}

	/// <summary>
	/// Shows the loading image first and waits 0.5 seconds of game time so it gets drawn before
	/// Application.LoadLevel switches scenes.
	/// </summary>
	IEnumerator LoadingScreen()
	{
		LoadingImg.SetActive(true);
		yield return  new WaitForSeconds(0.5f);
		Application.LoadLevel("tournexpansion");
	}



	/// <summary>
	/// Each levelNumber picks exactly one mission singleton. At most one branch runs, because the
	/// if blocks test separate values.
	/// </summary>
	void easylevelnumber()
	{

		

		// Example: with levelNumber 3, only this method's third block runs. It shows the "losing
		// 0-2" text and sets Mission3's difficulty to 1.
		if(levelNumber == 1)
		{

			BlackBoard.GetComponentInChildren<Text>().text = "Score 7 goals vs Easy Opponent";
			Mission1SingletonScript.MissionSing.difficulty = 1;
			
		}

		if(levelNumber == 2)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 3 goals in 1:30 minutes";
			Mission2SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 3)
		{
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Easy Opponent while losing 0-2";
			Mission3SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 4)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Easy opponent after 1:30 minute";
			Mission4SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 5)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win with 2 goal difference or more";
			Mission5SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 6)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Easy Opponent with 2 pucks in the field";
			Mission6SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 7)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Easy dual mallet Opponent";
			Mission7SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 8)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 7 goals vs Easy Opponent to win";
			Mission8SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 9)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 2-0 to win";
			Mission9SingletonScript.MissionSing.difficulty = 1;
			
		}
		 if(levelNumber == 10)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4 goals in 1:30 minute and then score 1 to win";
			Mission10SingletonScript.MissionSing.difficulty = 1;
			
		}
	
	
	}

	/// <summary>
	/// Mirrors easylevelnumber with difficulty 2, and tightens the numeric targets in the text, for
	/// example a 0-4 deficit instead of 0-2.
	/// </summary>
	void normallevelnumber()
	{
		
		
		
		if(levelNumber == 1)
		{
			
			BlackBoard.GetComponentInChildren<Text>().text = "Score 7 goals vs Normal Opponent";
			Mission1SingletonScript.MissionSing.difficulty = 2;
			
		}
		
		if(levelNumber == 2)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4 goals in 1:30 minutes";
			Mission2SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 3)
		{
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Normal Opponent while losing 0-4";
			Mission3SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 4)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Normal opponent after 1:30 minute";
			Mission4SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 5)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win with 4 goal difference or more";
			Mission5SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 6)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Normal Opponent with 2 pucks in the field";
			Mission6SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 7)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Normal dual mallet Opponent";
			Mission7SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 8)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 10 goals vs Normal Opponent to win";
			Mission8SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 9)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4-0 to win";
			Mission9SingletonScript.MissionSing.difficulty = 2;
			
		}
		if(levelNumber == 10)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4 goals in 1:15 minute and then score 1 to win";
			Mission10SingletonScript.MissionSing.difficulty = 2;
			
		}
		
		
	}

	/// <summary>
	/// Same layout with difficulty 3 and the hardest targets, for example a 6 goal difference or a
	/// 6-0 score.
	/// </summary>
	void hardlevelnumber()
	{
		
		
		
		if(levelNumber == 1)
		{
			
			BlackBoard.GetComponentInChildren<Text>().text = "Score 7 goals vs Hard Opponent";
			Mission1SingletonScript.MissionSing.difficulty = 3;
			
		}
		
		if(levelNumber == 2)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4 goals in 1:00 minute";
			Mission2SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 3)
		{
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Hard Opponent while losing 0-6";
			Mission3SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 4)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Hard opponent after 1:30 minute";
			Mission4SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 5)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win with 6 goal difference or more";
			Mission5SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 6)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Hard Opponent with 2 pucks in the field";
			Mission6SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 7)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Win vs Hard dual mallet Opponent";
			Mission7SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 8)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 14 goals vs Hard Opponent to win";
			Mission8SingletonScript.MissionSing.difficulty = 3;
			
		}
		if(levelNumber == 9)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 6-0 to win";
			Mission9SingletonScript.MissionSing.difficulty = 3;
			
		}
		// Only the time limit changes across levels for mission 10: 1:30 easy, 1:15 normal, 1:00
		// hard, with 4 goals and then 1 more each time.
		if(levelNumber == 10)
		{	
			BlackBoard.GetComponentInChildren<Text>().text = "Score 4 goals in 1 minute and then score 1 to win";
			Mission10SingletonScript.MissionSing.difficulty = 3;
			
		}
		
		
	}

}
