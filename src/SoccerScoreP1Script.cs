/*
 * Counts goals against the player. Each Puck-tagged hit adds to score2 and rewrites the label as
 * EnemyName plus the score. At targetScore it writes the loss text, sets timeScale to 0 and opens
 * the game-over screen. Unlike the player side it has no free-kick branch: every ball is respawned
 * by its name.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Goal trigger for the opponent's goals; it mirrors the player script, and reaching targetScore ends the
/// match as a loss.
/// </summary>
public class SoccerScoreP1Script : MonoBehaviour {
	
	public static SoccerScoreP1Script tableSO1;
	/// <summary>
	/// Opponent goals, reset in Start and compared with targetScore after each goal and before each
	/// respawn.
	/// </summary>
	public int score2;
	public GameObject puck, puck2, puck3;
	public AudioClip goalSound6;
	public GameObject ScoreAI, winText;
	public int VibrationToggle;
	public int targetScore;
	public GameObject GameOverscreen;
	/// <summary>
	/// Reset to "AI" in Start; mission scripts overwrite it and call SetScore to refresh the label.
	/// </summary>
	public string EnemyName;
	// Use this for initialization
	void Start () {
		EnemyName = "AI";
		score2 = 0;
		tableSO1 = this;
		winText.GetComponent<Text> ().text = string.Empty;
	}
	
	public void SetScore(){
		this.ScoreAI.GetComponent<Text>().text = (EnemyName + " : " + score2.ToString());
	}
	
	void OnCollisionEnter (Collision collision){
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot(goalSound6);
			if(VibrationToggle == 1){
				Handheld.Vibrate();
			}
			score2 = score2 + 1;
			setScore2text ();
			GoalAnimation.GAnim.goalAnim = true;
			// A Puck-tagged object with another name still scores but is not respawned.
			if(collision.gameObject.name == "Puck1"){
				StartCoroutine (DieAndRespawn ());
			}
			else if(collision.gameObject.name == "Puck2"){
				StartCoroutine (DieAndRespawn2 ());
			}
			else if(collision.gameObject.name == "Puck3"){
				StartCoroutine (DieAndRespawn3 ());
			}
		}
	}
	
	IEnumerator DieAndRespawn(){
		// Unlike the player-side coroutine, the ball is only hidden before the wait, not moved. It
		// returns at z -5.25 with zero velocity if the opponent is still below targetScore.
		puck.SetActive (false);
		yield return new WaitForSeconds (2);
		puck.transform.position = new Vector3 (0, 0.045f, -5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		if (score2 < targetScore) {
			puck.SetActive (true);
			PuckSoccerSound.instance.SoTestSfx = true;
		}
	}

	IEnumerator DieAndRespawn2(){
		puck2.SetActive (false);
		yield return new WaitForSeconds (2);
		puck2.transform.position = new Vector3 (0, 0.045f, -5.25f);
		puck2.transform.rotation = Quaternion.identity;
		puck2.rigidbody.velocity = Vector3.zero;
		if (score2 < targetScore) {
			puck2.SetActive (true);
			PuckSoccerSound2.instance.SoTestSfx = true;
		}
	}
	
	IEnumerator DieAndRespawn3(){
		puck3.SetActive (false);
		yield return new WaitForSeconds (2);
		puck3.transform.position = new Vector3 (0, 0.045f, -5.25f);
		puck3.transform.rotation = Quaternion.identity;
		puck3.rigidbody.velocity = Vector3.zero;
		if (score2 < targetScore) {
			puck3.SetActive (true);
			PuckSoccerSound3.instance.SoTestSfx = true;
		}
	}
	
	void setScore2text(){
		this.ScoreAI.GetComponent<Text>().text = (EnemyName + " : " + score2.ToString());
		// A timeScale of 0 also holds every pending respawn coroutine at its WaitForSeconds.
		if(score2 >= targetScore){
			winText.GetComponent<Text> ().text = "You\nlose";
			Time.timeScale = 0.0f;
			GameOverscreen.SetActive(true);
		}
	}
}
