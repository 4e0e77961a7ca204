/*
 * Counts a player goal whenever a Puck-tagged body hits this collider and updates the Player1
 * label. At targetScore it writes the win text, sets timeScale to 0 and opens the game-over
 * screen. The scored ball is hidden and brought back after two seconds. A per-puck coroutine
 * picked by object name does this, or the free-kick coroutine when StrikerFK is active. Start does
 * not set targetScore; mission scripts write it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Goal trigger that counts the player's goals, respawns the ball that went in and ends the match
/// as a win at targetScore.
/// </summary>
public class SoccerScoreAIScript : MonoBehaviour {

	/// <summary>
	/// Mission scripts read score1 and write targetScore through this static.
	/// </summary>
	public static SoccerScoreAIScript tableSO2;
	/// <summary>
	/// Player goals, reset in Start and compared with targetScore here and by the mission scripts.
	/// </summary>
	public int score1;
	public GameObject puck, puck2, puck3;
	public AudioClip goalSound6;
	public GameObject Score1, winText;
	public int VibrationToggle;
	public int targetScore;
	public GameObject GameOverscreen;
	public bool goal;
	public int Gamelevel;
	// Use this for initialization
	void Start () {
		goal = false;
		score1 = 0;
		tableSO2 = this;
		winText.GetComponent<Text> ().text = string.Empty;
	}

	public void SetScore(){
		this.Score1.GetComponent<Text>().text = ("Player1 : " + score1.ToString());
	}

	void OnCollisionEnter (Collision collision){
		if (collision.gameObject.tag == "Puck") {
			audio.PlayOneShot(goalSound6);
			if(VibrationToggle == 1){
				Handheld.Vibrate();
			}
			// On Gamelevel 28 each player goal speeds the AI by 1.5 in attack and defense, e.g. 16
			// becomes 17.5 after one goal.
			if(Gamelevel == 28){
				AI.instance.AIAttackSpeed += 1.5f;
				AI.instance.AIDefendSpeed += 1.5f;
			}
			// Counting before setScore1text lets the winning goal freeze the match in this same
			// collision.
			score1 = score1 + 1;
			setScore1text ();
			GoalAnimation.GAnim.goalAnim = true;
			if(!EnableComponents.instance.StrikerFK.activeInHierarchy){
				// A Puck-tagged object with any other name still counts but is neither hidden nor
				// respawned.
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
			else{
				goal = true;
				StartCoroutine (DieAndRespawnPenalty ());
			}
		}
	}

	IEnumerator DieAndRespawn(){
		puck.SetActive (false);
		// WaitForSeconds runs on scaled time, so once a win sets timeScale to 0 this coroutine
		// stays suspended and the ball stays hidden.
		puck.transform.position = new Vector3 (0, 0.045f, -15.25f);
		yield return new WaitForSeconds (2);
		// Respawns at z 5.25, the opposite sign of the -5.25 point SoccerScoreP1Script uses.
		puck.transform.position = new Vector3 (0, 0.045f, 5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck.SetActive (true);
			PuckSoccerSound.instance.SoTestSfx = true;
		}
	}

	IEnumerator DieAndRespawn2(){
		puck2.SetActive (false);
		puck2.transform.position = new Vector3 (0, 0.045f, -15.25f);
		yield return new WaitForSeconds (2);
		puck2.transform.position = new Vector3 (0, 0.045f, 5.25f);
		puck2.transform.rotation = Quaternion.identity;
		puck2.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck2.SetActive (true);
			PuckSoccerSound2.instance.SoTestSfx = true;
		}
	}

	IEnumerator DieAndRespawn3(){
		puck3.SetActive (false);
		puck3.transform.position = new Vector3 (0, 0.045f, -15.25f);
		yield return new WaitForSeconds (2);
		puck3.transform.position = new Vector3 (0, 0.045f, 5.25f);
		puck3.transform.rotation = Quaternion.identity;
		puck3.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck3.SetActive (true);
			PuckSoccerSound3.instance.SoTestSfx = true;
		}
	}

	public IEnumerator DieAndRespawnPenalty(){
		puck.SetActive (false);
		yield return new WaitForSeconds (2);
		// Free kicks restart from a random spot: x between -4 and 4, z between 0 and -5.
		puck.transform.position = new Vector3 (Random.Range(-4.0f,4.0f), 0.045f, Random.Range(0,-5.0f));
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		// Re-arms the free-kick AI and clears FreeKickCheck.Touched before the ball reappears.
		// goal is true only during the two-second wait.
		AIfreekick.instance.began = true;
		goal = false;
		FreeKickCheck.instance.Touched = false;
		if (score1 < targetScore) {
			puck.SetActive (true);
		}
	}

	/// <summary>
	/// Lets other code start the penalty coroutine, which has to run through StartCoroutine.
	/// </summary>
	public void FreeKickEnable(){
		StartCoroutine (DieAndRespawnPenalty ());
	}

	void setScore1text(){
		this.Score1.GetComponent<Text>().text = ("Player1 : " + score1.ToString());
		if(score1 >= targetScore){
			winText.GetComponent<Text> ().text = "You\nWin!";
			Time.timeScale = 0.0f;
			GameOverscreen.SetActive(true);
		}
	}
}
