/*
 * Counts the player's goals when a puck tagged "Puck" hits this object. It applies mission rules
 * picked by Gamelevel, refreshes the score text, and respawns the puck after two seconds. Mission
 * scripts read tableSP2 to set targetScore and Gamelevel and to watch score1. SpaceScoreP1Script
 * also changes score1 directly and then calls setScore1text. Reaching the target freezes time and
 * shows the game-over screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Goal trigger on the computer's side: every puck that hits it scores for the player, and reaching
/// targetScore ends the match as a win.
/// </summary>
public class SpaceScoreAIScript : MonoBehaviour
{
	public static SpaceScoreAIScript tableSP2;

	public GameObject puck;
	public GameObject puck2;

	public AudioClip goalSound5;
	public GameObject Score1;
	public GameObject winText;
	public int VibrationToggle;
	public int score1;
	public int targetScore;
	public GameObject GameOverscreen;
	public int Gamelevel;

	public Material normalMat;
	public Material angryMat;
	public GameObject Striker2;

	void Start ()
	{
		score1 = 0;
		tableSP2 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}
	
	void OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot (goalSound5);
			if (VibrationToggle == 1){
				Handheld.Vibrate();
			}

			// Gamelevel 13 adds 1 to both AI speeds on every player goal, with no upper limit.
			if (Gamelevel == 13) {
				AI.instance.AIAttackSpeed += 1;
				AI.instance.AIDefendSpeed += 1;
			}

			if (Gamelevel == 20) {
				// Attack rises by 3 per goal while it is below 36. From 33, one goal lifts it to
				// 36, and further goals leave it there.
				if (AI.instance.AIAttackSpeed < 36) {
					AI.instance.AIAttackSpeed += 3;
					AI.instance.AIDefendSpeed += 2;
				}
				// These checks run after the increase, so the materials change only if attack
				// lands exactly on 18 or 30.
				if (AI.instance.AIAttackSpeed == 18) {
					Material[] mats = Striker2.renderer.materials;
					mats[1] = normalMat;
					Striker2.renderer.materials = mats;

				}

				if (AI.instance.AIAttackSpeed == 30) {
					Material[] mats = Striker2.renderer.materials;
					mats[0] = normalMat;
					mats[1] = angryMat;
					Striker2.renderer.materials = mats;
				}



			}

			// The score is raised before the respawn coroutines start, so their score1 < targetScore
			// check already sees this goal.
			score1++;
			setScore1text();

			// Gamelevel 19 wipes the opponent's score whenever the player scores.
			if (Gamelevel == 19) {
				SpaceScoreP1Script.tableSP1.score2 = 0;
				SpaceScoreP1Script.tableSP1.setScore2text();
			}

			GoalAnimation.GAnim.goalAnim = true;
			
			// Pucks are matched by name, so a puck with the "Puck" tag but another name scores
			// without being respawned.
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
		
		// WaitForSeconds uses scaled time, so after a win sets Time.timeScale to 0 the wait does
		// not finish while play is frozen.
		yield return new WaitForSeconds (2);
		
		// The puck returns at positive z, the opposite sign from the player-side script, with no
		// velocity or rotation.
		puck.transform.position = new Vector3 (0f, 0.045f, 5.25f); 
		puck.transform.rotation = Quaternion.identity; 
		puck.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck.SetActive (true);
		}
		
	}
	
	IEnumerator DieAndRespawn2 ()
	{
		puck2.SetActive (false);
		
		yield return new WaitForSeconds (2);
		
		puck2.transform.position = new Vector3 (0f, 0.045f, 5.25f); 
		puck2.transform.rotation = Quaternion.identity; 
		puck2.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck2.SetActive(true);
		}
	}


	public void setScore1text()
	{
		Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString();
		// The check uses >=, so a score pushed past the target by another script still ends the
		// match.
		if (score1 >= targetScore) {
			winText.GetComponent<Text>().text = "You\nWin!";
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);
		}
	}
}
