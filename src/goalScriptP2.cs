/*
 * Counts goals scored into this goal for player 1. A Puck-tagged collision plays the current
 * table's sound, optionally vibrates the device, adds points, updates both labels, triggers the
 * goal animation and respawns the puck after two seconds. At targetScore it shows the result and
 * freezes time. A single-player win is also recorded in the saved win counts for the difficulty
 * whose marker object exists.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class goalScriptP2 : MonoBehaviour {
	
	public static goalScriptP2 tableS2;
	public GameObject puck;
	public GameObject SoccerPuck;
	
	public AudioClip goalSound1;
	public AudioClip goalSound2;
	public AudioClip goalSound3;
	public AudioClip goalSound4;
	public AudioClip goalSound5;
	public AudioClip goalSound6;
	public AudioClip goalSound8;
	
	public GameObject Score1;
	public GameObject p1Score;
	public GameObject winText;
	public int table;
	public int VibrationToggle;
	public int score1;
	/// <summary>
	/// Start resets this to 1, so two-player text depends on another script setting 2 after Start.
	/// </summary>
	public int oneOrTwoPlayer; // 1 for single, 2 for multiplayer
	public GameObject GameOverscreen;
	
	public int targetScore;
	public GameObject letters;

	/// <summary>
	/// Extra-points mode: 2 makes a goal worth 2 points, 3 makes it worth 4, and anything else
	/// gives 1.
	/// </summary>
	public int MultiMat;
	
	// Use this for initialization
	void Start () {//starting setiingssss
		targetScore = 7;
		oneOrTwoPlayer = 1;
		score1 = 0;
		tableS2 = this;
		table = 1;
		p1Score.GetComponent<Text>().text = "0";
		winText.GetComponent<Text>().text = string.Empty;
	}
	
	void OnCollisionEnter(Collision collision){
		if (collision.gameObject.tag == "Puck") { // Play appropriate sound for the table chosen and reset puck.
			// Tables 1 and 3 use goalSound3 and goalSound1, crossed from their numbers, and tables
			// 2 and 7 both use goalSound2. Table 7 also sets the LED goal flag.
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
				score1 ++;
			}else if(MultiMat == 3){
				// Example: with MultiMat 2, score1 gains 1 here and 1 below, so 4 becomes 6 and
				// reaches the default target of 7 on the next goal.
				score1 +=3;}

			score1 ++;
			setScore1text();
			
			GoalAnimation.GAnim.goalAnim = true;
			StartCoroutine(DieAndRespawn());
			
		}
	}
	
	
	private IEnumerator DieAndRespawn(){
		// For the soccer table the puck reference is replaced by SoccerPuck, which also affects
		// later respawns.
		if (table == 6) {
			puck = SoccerPuck;
		}
		puck.SetActive (false);
		yield return new WaitForSeconds(2);
		// The puck reappears on the z 5.25 side, the opposite of goalScriptP1's spawn, with
		// rotation and velocity cleared. It stays hidden once score1 has reached targetScore.
		puck.transform.position = new Vector3 (0, 0.045f, 5.25f);
		puck.transform.rotation = Quaternion.identity;
		puck.rigidbody.velocity = Vector3.zero;
		if (score1 < targetScore) {
			puck.SetActive (true);
			if (table == 6){
				PuckSoccerSound.instance.SoTestSfx = true;
			} else{
				PuckSound.tablec.SiTestSfx = true;}
		}
	}
	
	public void setScore1text(){
		p1Score.GetComponent<Text>().text = score1.ToString();
		// Score1 carries the text "Player1 : " while p1Score shows the bare number.
		Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString();
		if(score1 >= targetScore){
			if(oneOrTwoPlayer == 2){
				winText.GetComponent<Text>().text = "Player\n1\nWins!";}
			else{
				winText.GetComponent<Text>().text = "You\nWin!";
				// Each difficulty marker found by name adds one win, so several markers present at
				// once each count. Save then stores the totals.
				if(GameObject.Find("EasySingleton") != null){
					VolumeSingleton.gameoptions.easywins ++;
				} if(GameObject.Find("NormalSingleton") != null){
					VolumeSingleton.gameoptions.normalwins ++;
				} if(GameObject.Find("HardSingleton") != null){
					VolumeSingleton.gameoptions.hardwins ++;
				} if(GameObject.Find("VeryHardSingleton") != null){
					VolumeSingleton.gameoptions.vhardwins ++;
				}
				VolumeSingleton.gameoptions.Save();}
			// A time scale of 0 stops physics and scaled-time waits until something restores it.
			Time.timeScale = 0.0f;
			GameOverscreen.SetActive(true);
			if(table == 5 || table == 6){
				letters.GetComponent<Text>().color = new Color(255,255,255);
			}
			
		}
	}
}
