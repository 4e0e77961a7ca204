/*
 * Counts Player1 goals when a puck tagged Puck hits this object and updates the score text. Each
 * goal plays a sound, vibrates if VibrationToggle is 1, and raises the GoalAnimation and LedScript
 * goal flags. Reaching targetScore shows the win text, sets Time.timeScale to 0 and opens the
 * game-over screen. Only a puck named Puck1 is respawned.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LunaScoreAIScript : MonoBehaviour {

	public static LunaScoreAIScript tableL2;
	public GameObject puck;
	public AudioClip goalSound7;

	public GameObject Score1;



	public GameObject winText;
	public int VibrationToggle;
	
	public int score1;
	public int targetScore;

	public GameObject GameOverscreen;
	public bool BadMat;

	void Start () {
		score1 = 0;
		tableL2 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}

	public void SetScore() {
		Score1.GetComponent<Text> ().text = "Player1 : " + score1.ToString ();
	}

	void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot(goalSound7);
			if (VibrationToggle == 1) {
				Handheld.Vibrate ();
			}
			// With BadMat set, this decrement cancels the increment below, so the hit goes to
			// score2; e.g. score1 3 stays 3 while score2 rises by one.
			if(BadMat){
				score1--;
				LunaScoreP1Script.tableL1.score2++;
				LunaScoreP1Script.tableL1.setScore2text();
			}
			score1++;
			setScore1text();
			GoalAnimation.GAnim.goalAnim = true;
			LedScript.LedControl.goal = true;

			if(collision.gameObject.name == "Puck1") {
				StartCoroutine(DieAndRespawn());
			}
		}
	}

	IEnumerator DieAndRespawn() {  
		puck.SetActive (false);		
		
		// The puck waits at z -15.25 while inactive, then returns to z 5.25 with no spin or
		// velocity.
		puck.transform.position = new Vector3 (0f, 0.045f, -15.25f);
		yield return new WaitForSeconds(2);			
		puck.transform.position = new Vector3 (0f, 0.045f, 5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		
		if(score1 < targetScore) {
			puck.SetActive (true);
			puckLunaSound.instance.ArTestSfx = true;
		}	
	}

	void setScore1text() {
		Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString();
		
		if (score1 >= targetScore) {
			winText.GetComponent<Text>().text = "You\nWin!";	
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);
		}
	}


}
