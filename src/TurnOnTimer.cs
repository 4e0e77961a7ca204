/*
 * Runs a countdown clock for timed matches and decides how those matches end. Start stores the
 * instance in a static field. turnOn shows the clock and starts it. Update then subtracts frame
 * time, turns the text red inside the last ten seconds, and at timeout sets the win or lose text,
 * freezes time and shows the game-over screen. Level 27 plays two halves instead: a coroutine
 * resets the puck and restarts a one-minute clock between them. Level 10 ends by score rather than
 * by clock: four points on tableE2's score1 clear a first phase, and one more point after the
 * reset wins.
 */
using UnityEngine;
using System.Collections;


public class TurnOnTimer : MonoBehaviour
{

	public static TurnOnTimer timerswitch;
	public GameObject theTimer;
	public GameObject TimerText;
	public float minutes;
	public float seconds;
	public bool timerTrigger;
	public GameObject winText;
	public GameObject GameOverscreen;
	bool colorchange;
	public int LevelPass;
	
	public GameObject TheGate;
	bool phase1clear=false;
	public int half;

	void Start ()
	{
		half=1;
		timerTrigger=false;
		colorchange=true;
		timerswitch=this;
	}
	public void turnOn()
	{
		theTimer.SetActive(true);
		timerTrigger=true;
		// The starting time is shown at once. For example, minutes 2 and seconds 5.7 display as
		// 2:05, because both values are floored and seconds is padded to two digits.
		TimerText.GetComponent<UnityEngine.UI.Text>().text=Mathf.Floor(minutes).ToString("0")+":"+Mathf.Floor(seconds).ToString("00");
	}
	
	void Update ()
	{
		
		if(timerTrigger==true)
		{
			seconds-=Time.deltaTime;
			// A minute is borrowed when seconds go negative. For example, 1 minute and -0.01
			// seconds become 0 minutes and 60 seconds.
			if(seconds<0)
			{
				minutes--;
				seconds=60f;
			}
			// colorchange keeps the colour from being set again every frame. Only the halftime
			// coroutine sets it back to true.
			if(minutes<=0 && seconds<=10 && colorchange==true)
			{
				TimerText.GetComponent<UnityEngine.UI.Text>().color=new Color(200,0,0);
				colorchange=false;
			}
			// The match ends at one second or less, not at zero. Level numbers not handled below
			// keep whatever winText already shows.
			if(minutes<=0 && seconds<=1  && LevelPass!=27)
			{
				if(LevelPass==2 || LevelPass==29)
				{
					winText.GetComponent<UnityEngine.UI.Text>().text="You\nlose";
				}
				if(LevelPass==4 )
				{
					// At level 4, score1 on tableE2 must be strictly greater than score2 on
					// tableE1. A tie counts as a loss.
					if(EgyptScoreAIScript.tableE2.score1>EgyptScoreP1Script.tableE1.score2)
					{
						Mission4SingletonScript.MissionSing.gameWon=true;
						winText.GetComponent<UnityEngine.UI.Text>().text="You\nWin!";
					}
					else
					{
						winText.GetComponent<UnityEngine.UI.Text>().text="You\nlose";
					}
				}
				if(LevelPass==10 || LevelPass==23)
				{
					winText.GetComponent<UnityEngine.UI.Text>().text="You\nlose";
				}
				
				Time.timeScale=0;
				GameOverscreen.SetActive(true);
				timerTrigger=false;
				
			}

			else if(minutes<=0 && seconds<=1  && LevelPass==27)
			{
				if(half==1)
				{
					// The clock stops for the break; the halftime coroutine restarts it at 1:00 and
					// sets half to 2.
					timerTrigger=false;
					StartCoroutine (SoccerGame27());
				}
				else if(half==2)
				{
					// The second half uses the same strict comparison, so a tie loses.
					if(SoccerScoreAIScript.tableSO2.score1>SoccerScoreP1Script.tableSO1.score2)
					{
						Mission27SingletonScript.MissionSing.gameWon=true;
						winText.GetComponent<UnityEngine.UI.Text>().text="You\nWin!";
					}
					else
					{
						winText.GetComponent<UnityEngine.UI.Text>().text="You\nlose";
					}
					Time.timeScale=0;
					GameOverscreen.SetActive(true);
					timerTrigger=false;
				}
			}
			// The display is refreshed on every running frame, including the frame on which the
			// clock stops.
			string minuteString=Mathf.Floor(minutes).ToString("0");
			string secondsString=Mathf.Floor(seconds).ToString("00");
			TimerText.GetComponent<UnityEngine.UI.Text>().text=minuteString+":"+secondsString;
			
			
		}
		// Level 10 checks scores every frame, whether or not the clock is running.
		if(LevelPass==10)
		{
			// Phase one: both scores reset to 0, the targets drop to 1 and 2, and the score labels
			// are blanked.
			if(EgyptScoreAIScript.tableE2.score1==4)
			{
				timerTrigger=false;
				theTimer.SetActive(false);
				EgyptScoreP1Script.tableE1.score2=0;
				EgyptScoreAIScript.tableE2.score1=0;
				EgyptScoreP1Script.tableE1.targetScore=1;
				EgyptScoreAIScript.tableE2.targetScore=2;
				EgyptScoreAIScript.tableE2.Score1.GetComponent<UnityEngine.UI.Text>().text="Player 1 : -";
				EgyptScoreP1Script.tableE1.ScoreAI.GetComponent<UnityEngine.UI.Text>().text="Ra : -";
				phase1clear=true;
				if(Mission10SingletonScript.MissionSing.difficulty==3)
				{
					// Only difficulty 3 adds the gate, and it appears one second later.
					StartCoroutine (SpawnGate());				
				}
			}
			// phase1clear means this check can only pass after the reset, and clearing it stops
			// the win from firing again.
			if(EgyptScoreAIScript.tableE2.score1==1 && phase1clear==true)
			{
				Mission10SingletonScript.MissionSing.gameWon=true;
				winText.GetComponent<UnityEngine.UI.Text>().text="You\nWin!";
				Time.timeScale=0;
				GameOverscreen.SetActive(true);
				phase1clear=false;
			}
		}
		
	}
	IEnumerator SpawnGate()
	{
		yield return new WaitForSeconds(1f);
		TheGate.SetActive(true);
	}
	IEnumerator SoccerGame27()
	{
		theTimer.SetActive(false);
		SoccerScoreP1Script.tableSO1.puck.SetActive(false);
		yield return new WaitForSeconds(1f);
		EnableComponents.instance.FirstSecHalf.GetComponent<UnityEngine.UI.Text>().text="Second Half";
		EnableComponents.instance.FirstSecHalf.SetActive(true);
		yield return new WaitForSeconds(2f);
		EnableComponents.instance.FirstSecHalf.SetActive(false);
		// The puck is centred, unrotated and stopped while still inactive, so it restarts the
		// second half at rest in the middle.
		SoccerScoreP1Script.tableSO1.puck.transform.position=new Vector3(0,.045f,0);
		SoccerScoreP1Script.tableSO1.puck.transform.rotation=Quaternion.identity;
		SoccerScoreP1Script.tableSO1.puck.rigidbody.velocity=Vector3.zero;
		SoccerScoreP1Script.tableSO1.puck.SetActive(true);
		seconds=0;
		minutes=1;
		theTimer.SetActive(true);
		timerTrigger=true;
		// This restores the text colour that the last-ten-seconds warning changed.
		TimerText.GetComponent<UnityEngine.UI.Text>().color=new Color(255,255,255);
		half=2;
		colorchange=true;
		
	}
	
	
	public void timerPortrait()
	{
		// Anchors the clock at the origin for portrait, and at (-480, -100) for landscape below.
		theTimer.GetComponent<RectTransform>().anchoredPosition=new Vector2(0,0);
	}
	public void timerLandscape()
	{
		theTimer.GetComponent<RectTransform>().anchoredPosition=new Vector2(-480,-100);
	}
	
	
	
	
	
	
	
	
	
	
	
}
