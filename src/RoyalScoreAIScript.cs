/*
 * Adds to score1 when a puck collides with this object and redraws the player score. Once score1
 * reaches targetScore it shows the win text, freezes time and opens the game-over screen; the main
 * puck is hidden and respawned after each goal.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Player's goal trigger: adds to score1 when a puck hits it; reaching targetScore ends the game as a
/// win.
/// </summary>
public class RoyalScoreAIScript : MonoBehaviour {
	public static RoyalScoreAIScript tableR2;
	public GameObject puck;
	public AudioClip goalSound8;
	public GameObject Score1;
	public GameObject winText;
	public int VibrationToggle;

	public int score1;
	public int targetScore;

	public GameObject GameOverscreen;
	public int MultiMat; // to multiply score by material type
	public int RoyalLevel;

	void Start () {
		score1 = 0;
		tableR2 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}

	public void SetScore(){
		Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString(); 
	}
	
	/// <summary>
	/// Points per goal: 1 normally, 2 when MultiMat is 2, 4 when it is 3; on RoyalLevel 48 one is
	/// taken off, so a plain goal adds 0 and a MultiMat 2 goal adds 1.
	/// </summary>
	void OnCollisionEnter(Collision collision){ 
		if (collision.gameObject.tag == "Puck"){
			audio.PlayOneShot(goalSound8);
			if (VibrationToggle == 1){ Handheld.Vibrate(); }


			if(MultiMat == 2){
				score1 += 1;
			} else if (MultiMat == 3){
				score1 += 3;
			}
		
			if(RoyalLevel == 48){
				score1 -= 1;
			}
				
			score1 += 1;
			setScore1text(); 
			GoalAnimation.GAnim.goalAnim = true;
			// Only the puck named Puck1 is respawned; other pucks still score but are left where
			// they are.
			if(collision.gameObject.name == "Puck1"){
				StartCoroutine(DieAndRespawn());
			}
		} 
	}

	IEnumerator DieAndRespawn(){
		puck.SetActive(false);
		// Parks the hidden puck off the table, then after two seconds of scaled time places it at
		// z 5.25 at rest; it comes back only if score1 is still below the target.
		puck.transform.position = new Vector3(0,0.045f,-15.25f);
		yield return new WaitForSeconds(2f);
		puck.transform.position = new Vector3(0,0.045f,5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		if(score1 < targetScore){
			puck.SetActive(true);

			PuckRoyalSound.instance.RoTestSfx = true;
		}
	}

	public void setScore1text(){
		Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString(); 
		if(score1 >= targetScore){
			winText.GetComponent<Text>().text = "You\nWin!";
			Time.timeScale = 0;
			GameOverscreen.SetActive(true);	
		}
	}

}
