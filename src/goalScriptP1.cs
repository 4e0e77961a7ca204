/*
 * Counts goals scored into this goal for player 2 or the AI. A collision with a Puck-tagged object
 * plays the current table's goal sound, optionally vibrates the device, adds points and updates
 * the labels. It then starts the goal animation and respawns the puck after two seconds. Reaching
 * targetScore shows the game-over screen and freezes time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class goalScriptP1 : MonoBehaviour {

	public static goalScriptP1 tableS1;
	public GameObject puck;
	public GameObject SoccerPuck;

	public AudioClip goalSound1;
	public AudioClip goalSound2;
	public AudioClip goalSound3;
	public AudioClip goalSound4;
	public AudioClip goalSound5;
	public AudioClip goalSound6;
	public AudioClip goalSound8;

	public GameObject ScoreAI;
	public GameObject p2Score;
	public GameObject winText;
	public int table;
	public int VibrationToggle;
	public int score2;
	/// <summary>
	/// Start resets this to 1, so another script must set 2 after Start for two-player text.
	/// </summary>
	public int oneOrTwoPlayer; // 1 for single, 2 for multiplayer
	public GameObject GameOverscreen;
	
	public int targetScore;
	public GameObject letters;

	/// <summary>
	/// Extra-points mode: 2 makes a goal worth 2 points, 3 makes it worth 4, and any other value
	/// gives 1.
	/// </summary>
	public int MultiMat;

	// Use this for initialization
	void Start () {//starting setiingssss
		targetScore = 7;
		oneOrTwoPlayer = 1;
		score2 = 0;
		tableS1 = this;
		table = 1;
		p2Score.GetComponent<Text>().text = "0";
		winText.GetComponent<Text>().text = string.Empty;
	}

	void OnCollisionEnter(Collision collision){
		if (collision.gameObject.tag == "Puck") { // Play appropriate sound for the table chosen and reset puck.
			// Tables 1 and 3 use goalSound3 and goalSound1, crossed from their numbers, and tables
			// 2 and 7 share goalSound2. Table 7 also raises the LED goal flag.
			if(table == 1){
				audio.PlayOneShot(goalSound3);}
			else if(table == 2){
				audio.PlayOneShot(goalSound2);}
			else if(table == 3){
				audio.PlayOneShot(goalSound1);}
			else if(table == 4){
				audio.PlayOneShot(goalSound4);}
			else if(table == 5){
				audio.PlayOneShot(goalSound5);}
			else if(table == 6){
				audio.PlayOneShot(goalSound6);}
			else if(table == 7){
				audio.PlayOneShot(goalSound2);
				LedScript.LedControl.goal = true;}
			else if(table == 8){
				audio.PlayOneShot(goalSound8);}

			if(VibrationToggle == 1){
				Handheld.Vibrate();}

			if(MultiMat ==2){
				score2 ++;
			}else if(MultiMat == 3){
				// Example: with MultiMat 3, score2 rises by 3 here and 1 below, so 5 becomes 9.
				score2 +=3;}

			score2 ++;
			setScore2text();

			GoalAnimation.GAnim.goalAnim = true;
			StartCoroutine(DieAndRespawn());

		}
	}


	private IEnumerator DieAndRespawn(){
		// The soccer table replaces the puck reference with SoccerPuck for this and later
		// respawns.
		if (table == 6){
			puck = SoccerPuck;
		} 
		puck.SetActive (false);
		yield return new WaitForSeconds(2);
		// The puck is reset on the z -5.25 side with no rotation or velocity. It reappears only
		// while score2 is below targetScore.
		puck.transform.position = new Vector3 (0, 0.045f, -5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		if (score2 < targetScore) {
			puck.SetActive (true);
			if (table == 6){
				PuckSoccerSound.instance.SoTestSfx = true;
			} else{
				PuckSound.tablec.SiTestSfx = true;}
		}
	}

	public void setScore2text(){
		p2Score.GetComponent<Text>().text = score2.ToString();
		ScoreAI.GetComponent<Text>().text = "AI : " + score2.ToString();
		if(score2 >= targetScore){
			if(oneOrTwoPlayer == 2){
				winText.GetComponent<Text>().text = "Player\n2\nWins!";}
			else{
				winText.GetComponent<Text>().text = "You\nlose";}
			// A time scale of 0 freezes physics and scaled-time waits until something restores it.
			Time.timeScale = 0.0f;
			GameOverscreen.SetActive(true);
			if(table == 5 || table == 6){
				letters.GetComponent<Text>().color = new Color(255,255,255);
			}

		}
	}
}
