/*
 * Drives a difficulty picker for missions 31 to 40. Each of the three choice handlers writes the
 * mission text for levelNumber into BlackBoard4's child Text. It also stores a difficulty of 1, 2
 * or 3 in that mission's MissionSing and slides GlowChoice4 under the picked button. startchoice
 * then keeps the ArcadeSingleton-tagged object alive and restores time scale. It also sets
 * gamestarting on GoogleMobileAdsScript.adinstance and loads the "luna" scene after a short
 * loading image.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ArcadeEasyNormalHard : MonoBehaviour {

	public static ArcadeEasyNormalHard ENHinstance;
	public GameObject LoadingImg;

	public GameObject easyButton;
	public GameObject normalButton;
	public GameObject hardButton;
	
	public GameObject playButton;

	public GameObject BlackBoard4; //Mission
	public GameObject GlowChoice4;
	/// <summary>
	/// Must be set before a choice is made and lie in 31 to 40. Any other value leaves the text and
	/// every mission's difficulty unchanged, so only the highlight moves.
	/// </summary>
	public int levelNumber;
	
	// Use this for initialization
	void Start () {
	ENHinstance = this;
	}

	/// <summary>
	/// Text and difficulty are written before the highlight moves. The three highlight spots sit at
	/// x -144, 0 and 144 on the same y of -90.
	/// </summary>
	public void easychoice()
	{
		easylevelnumber();
        GlowChoice4.GetComponent<RectTransform>().anchoredPosition = new Vector2(-144, -90);
	}
	
	/// <summary>
	/// Picking another button later simply overwrites the difficulty chosen before.
	/// </summary>
	public void normalchoice()
	{
		normallevelnumber();
        GlowChoice4.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -90);
	}
	
	public void hardchoice()
	{
		hardlevelnumber();
        GlowChoice4.GetComponent<RectTransform>().anchoredPosition = new Vector2(144, -90);
	}
	
	/// <summary>
	/// Only the first object found with the ArcadeSingleton tag is kept through the scene load.
	/// </summary>
	public void startchoice()
	{
		//playgame
		if (GameObject.FindWithTag("ArcadeSingleton"))
            {
				DontDestroyOnLoad(GameObject.FindWithTag("ArcadeSingleton"));
            }
		    	// The load waits on WaitForSeconds, which counts scaled time, so a timeScale of 0
		    	// would leave LoadingScreen stuck. Restoring 1 here lets the 0.5 s wait end.
		    	if(Time.timeScale == 0)
        	{
            	Time.timeScale = 1;
        	}
            // GoogleMobileAdsScript.adinstance must exist here, or this line throws before the
            // loading screen starts.
            GoogleMobileAdsScript.adinstance.gamestarting = true;
			StartCoroutine(LoadingScreen());

	}

	/// <summary>
	/// Shows LoadingImg for half a second of game time before Application.LoadLevel replaces the
	/// current scene with "luna", so the image is visible before the switch.
	/// </summary>
	IEnumerator LoadingScreen()
	{
		LoadingImg.SetActive(true);
		yield return new WaitForSeconds(0.5f);	
		Application.LoadLevel("luna");
	}
	
	/// <summary>
	/// Each block reads only its own mission's static MissionSing, so only the matching mission
	/// script needs to exist. If it does not, the access throws after the text has already been
	/// written.
	/// </summary>
	void easylevelnumber()
	{
		if(levelNumber == 31)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals (Easy)";
			Mission31SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 32)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Barriers (Easy)";
			Mission32SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 33)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Easy)";
			Mission33SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 34)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Easy)";
			Mission34SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 35)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Barrier (Easy)";
			Mission35SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 36)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Speeders (Easy)";
			Mission36SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 37)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Easy)";
			Mission37SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 38)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Snarers (Easy)";
			Mission38SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 39)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "7 goals/Don't Score when puck is Lighten(Easy)";
			Mission39SingletonScript.MissionSing.difficulty = 1;
		}
		if(levelNumber == 40)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Surprise! (Easy) \n \n ( ͡° ͜ʖ ͡°)";
			Mission40SingletonScript.MissionSing.difficulty = 1;
		}
	}
	
	/// <summary>
	/// Same table as easylevelnumber with Normal labels and difficulty 2.
	/// </summary>
	void normallevelnumber()
	{
		if(levelNumber == 31)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals (Normal)";
			Mission31SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 32)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Barriers (Normal)";
			Mission32SingletonScript.MissionSing.difficulty = 2;

		}
		if(levelNumber == 33)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Normal)";
			Mission33SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 34)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Normal)";
			Mission34SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 35)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Barrier (Normal)";
			Mission35SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 36)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Speeders (Normal)";
			Mission36SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 37)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Normal)";
			Mission37SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 38)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Snarers (Normal)";
			Mission38SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 39)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "7 goals/Don't Score when puck is Lighten(Normal)";
			Mission39SingletonScript.MissionSing.difficulty = 2;
		}
		if(levelNumber == 40)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Surprise! (Normal) \n \n ﴾ ° ̯ ° ﴿";
			Mission40SingletonScript.MissionSing.difficulty = 2;
		}
	}

	/// <summary>
	/// Same table again with Hard labels and difficulty 3, the value the mission scripts reward
	/// most and use to unlock options.
	/// </summary>
	void hardlevelnumber()
	{
		if(levelNumber == 31)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals (Hard)";
			Mission31SingletonScript.MissionSing.difficulty = 3;
		}
		
		if(levelNumber == 32)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Barriers (Hard)";
			Mission32SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 33)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Spinners (Hard)";
			Mission33SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 34)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Hard)";
			Mission34SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 35)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Moving Barrier (Hard)";
			Mission35SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 36)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Speeders (Hard)";
			Mission36SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 37)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Teleporters (Hard)";
			Mission37SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 38)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Score 7 goals + Snarers (Hard)";
			Mission38SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 39)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "7 goals/Don't Score when puck is Lighten(Hard)";
			Mission39SingletonScript.MissionSing.difficulty = 3;
		}
		if(levelNumber == 40)
		{
			BlackBoard4.GetComponentInChildren<Text>().text = "Surprise! (Hard) \n \n (ノ°益°)ノ彡┻━┻";
			Mission40SingletonScript.MissionSing.difficulty = 3;
		}
	}
}
