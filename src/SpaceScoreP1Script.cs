/*
 * Counts the opponent's goals when a puck tagged "Puck" hits this object, using Gamelevel to
 * change how a goal scores. It updates the text, respawns the puck after two seconds, and freezes
 * the game on reaching targetScore. Mission scripts set EnemyName, targetScore, Gamelevel and
 * sometimes score2 through tableSP1, then call SetScore to redraw. Start resets EnemyName to "AI"
 * and score2 to 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Goal trigger on the player's side: each puck counts for the opponent, and reaching targetScore ends
/// the match as a loss.
/// </summary>
public class SpaceScoreP1Script : MonoBehaviour
{
	public static SpaceScoreP1Script tableSP1;

	public GameObject puck;
	public GameObject puck2;


	public AudioClip goalSound5;
	public GameObject ScoreAI;
	public GameObject winText;
	public int VibrationToggle;

	public int score2;
	public int targetScore;
	public GameObject GameOverscreen;
	public string EnemyName;
	public int Gamelevel;

	void Start ()
	{
		EnemyName = "AI";
		score2 = 0;
		tableSP1 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}

	/// <summary>
	/// SetScore only redraws the text and never checks targetScore, so a head start set before it
	/// cannot end the match.
	/// </summary>
	public void SetScore()
	{
		ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString();
	}
	
	void OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot (goalSound5);
			if (VibrationToggle == 1){
				Handheld.Vibrate();
			}

			// Gamelevel 14 adds this point on top of the one added below, so each goal is worth 2.
			if (Gamelevel == 14) {
				score2++;
			}

			// Gamelevel 20 takes one point from the player for each opponent goal. score1 is not
			// floored, so a goal at 0 gives -1.
			if (Gamelevel == 20) {
				SpaceScoreAIScript.tableSP2.score1--;
				SpaceScoreAIScript.tableSP2.setScore1text();
			}

			score2++;
			setScore2text();

			// Gamelevel 19 resets the player's score on every opponent goal, mirroring the rule in
			// the AI-side script.
			if (Gamelevel == 19) {
				SpaceScoreAIScript.tableSP2.score1 = 0;
				SpaceScoreAIScript.tableSP2.setScore1text();
			}

			GoalAnimation.GAnim.goalAnim = true;
			
			if (collision.gameObject.name == "Puck1") {
				
				StartCoroutine(DieAndRespawn());
			} else if (collision.gameObject.name == "Puck2") {
				
				StartCoroutine(DieAndRespawn2());
			}
				
		}
	}
	
	
	IEnumerator  DieAndRespawn ()
	{
		puck.SetActive (false);
		
		// The two-second wait runs on scaled time, so once a loss sets timeScale to 0 the puck
		// stays hidden.
		yield return new WaitForSeconds (2);
		
		// The puck returns at negative z, the mirror of the AI-side respawn.
		puck.transform.position = new Vector3 (0f, 0.045f, -5.25f); 
		puck.transform.rotation = Quaternion.identity; 
		puck.rigidbody.velocity = Vector3.zero;
		// Checking score2 after the wait keeps the puck off once the opponent has reached the
		// target.
		if (score2 < targetScore) {
			puck.SetActive (true);
		}
		
	}
	
	IEnumerator DieAndRespawn2 ()
	{
		puck2.SetActive (false);
		
		yield return new WaitForSeconds (2);
		
		puck2.transform.position = new Vector3 (0f, 0.045f, -5.25f); 
		puck2.transform.rotation = Quaternion.identity; 
		puck2.rigidbody.velocity = Vector3.zero;
		if (score2 < targetScore) {
			puck2.SetActive(true);
		}
	}
	


	public void setScore2text()
	{
		ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString();
		// Uses >=, so a double increment on level 14 that jumps past targetScore still ends the match.
		if (score2 >= targetScore) {
			winText.GetComponent<Text>().text = "You\nlose";
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);
		}
	}
}
