/*
 * Counts goals for the opponent. Each puck collision adds to score2 under the same MultiMat and
 * level 48 rules as the player script, shows EnemyName with the score, and ends the game once
 * score2 reaches targetScore.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Opponent's goal trigger: adds to score2 and shows a loss when score2 reaches targetScore.
/// </summary>
public class RoyalScoreP1Script : MonoBehaviour {
	public static RoyalScoreP1Script tableR1;
	public GameObject puck;
	public AudioClip goalSound8;
	public GameObject ScoreAI;
	public GameObject winText;
	public int VibrationToggle;

	public int score2;
	public int targetScore;

	public GameObject GameOverscreen;
	public string EnemyName;

	public int MultiMat; // to multiply score by material type
	public int RoyalLevel;

	void Start () {
		// Start resets the name to AI and the score to 0, so a name set before Start runs is
		// overwritten; SetScore redraws the label without checking the target.
		EnemyName = "AI";
		score2 = 0;
		tableR1 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}

	public void SetScore(){
		ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString(); 
	}

	void OnCollisionEnter(Collision collision){ 
		if (collision.gameObject.tag == "Puck"){
			audio.PlayOneShot(goalSound8);
			if (VibrationToggle == 1){ Handheld.Vibrate(); }

			if(MultiMat == 2){
				score2 += 1;
			} else if (MultiMat == 3){
				score2 += 3;
			}

			if(RoyalLevel == 48){
				score2 -= 1;
			}

			score2 += 1;
			setScore2text(); 
			GoalAnimation.GAnim.goalAnim = true;
			if(collision.gameObject.name == "Puck1"){
				StartCoroutine(DieAndRespawn());
			}
		} 
	}

	/// <summary>
	/// Unlike the player-side script, the puck is not moved while hidden and returns at z -5.25;
	/// with time frozen after a loss the two-second wait does not end.
	/// </summary>
	IEnumerator DieAndRespawn(){
		puck.SetActive(false);
		yield return new WaitForSeconds(2f);
		puck.transform.position = new Vector3(0,0.045f,-5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;

		if(score2 < targetScore){
			puck.SetActive(true);
			
			PuckRoyalSound.instance.RoTestSfx = true;
		}
	}

	public void setScore2text(){
		ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString();
		if(score2 >= targetScore){
			// Reaching targetScore here is a loss for the player.
			winText.GetComponent<Text>().text = "You\nlose";
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);
		}
	}
}
