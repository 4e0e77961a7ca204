/*
 * Counts goals for the side shown as EnemyName, which Start sets to AI, when a puck tagged Puck
 * hits this object. Each goal plays a sound, vibrates if enabled and raises the GoalAnimation and
 * LedScript flags. Reaching targetScore shows the lose text, sets Time.timeScale to 0 and opens
 * the game-over screen. setScore2text is public because LunaScoreAIScript calls it after adding to
 * score2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LunaScoreP1Script : MonoBehaviour {

	public static LunaScoreP1Script tableL1;
	public GameObject puck;
	public AudioClip goalSound7;

	public GameObject ScoreAI;



	public GameObject winText;
	public int VibrationToggle;
	
	public int score2;
	public int targetScore;

	public GameObject GameOverscreen;
	public string EnemyName;

	void Start () {
		EnemyName = "AI";
		score2 = 0;
		tableL1 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}

	public void SetScore() {
		ScoreAI.GetComponent<Text> ().text = EnemyName+" : " + score2.ToString ();
	}

	void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot(goalSound7);
			if (VibrationToggle == 1) {
				Handheld.Vibrate ();
			}
			score2++;
			setScore2text();
			GoalAnimation.GAnim.goalAnim = true;
			LedScript.LedControl.goal = true;
			
			if(collision.gameObject.name == "Puck1") {
				StartCoroutine(DieAndRespawn());
			}
		}
	}

	IEnumerator DieAndRespawn() {  
		puck.SetActive (false);		
		
		yield return new WaitForSeconds(2);			
		// After the two-second wait the puck returns to z -5.25 with no spin or velocity.
		puck.transform.position = new Vector3 (0f, 0.045f, -5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		
		// The puck stays inactive once score2 reaches targetScore, ending play.
		if(score2 < targetScore) {
			puck.SetActive (true);
			puckLunaSound.instance.ArTestSfx = true;
		}	
	}
	public void setScore2text() {
		ScoreAI.GetComponent<Text>().text = EnemyName+" : " + score2.ToString();

		if (score2 >= targetScore) {
			winText.GetComponent<Text>().text = "You\nlose";	
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);
		}
	}
}
