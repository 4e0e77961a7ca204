using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Goal trigger for the player's scoring side: each puck that reaches it adds to score1, and when
/// score1 reaches targetScore the match ends as a win.
/// </summary>
public class EgyptScoreAIScript : MonoBehaviour {
	public static EgyptScoreAIScript tableE2;
	public GameObject puck;
    public GameObject puck2;
	public AudioClip goalSound4; 
	public GameObject Score1;
	public GameObject winText;
	public int VibrationToggle;
	public int score1;
	public int targetScore;
	public GameObject GameOverscreen;
	// Use this for initialization
	void Start () {
		score1 = 0;
		// The mission scripts read score1 and set targetScore through this static, so it must be
		// assigned before their first Update after the level loads.
		tableE2 = this;
        winText.GetComponent<Text>().text = string.Empty;
	}

	
	void OnCollisionEnter (Collision collision) {
		//a puck entering the goal scores a point and is respawned
		if(collision.gameObject.tag == "Puck"){ 
			audio.PlayOneShot(goalSound4);
			if(VibrationToggle == 1)
			{
				Handheld.Vibrate();
			}
            score1 +=1;
            setScore1text();
			
			GoalAnimation.GAnim.goalAnim = true;
			
			// Each puck respawns through its own coroutine; a tagged puck with any other name
			// still scores but is never respawned.
			if(collision.gameObject.name == "Puck1"){
                StartCoroutine(DieAndRespawn());
            }
            else if(collision.gameObject.name == "Puck2"){
                StartCoroutine(DieAndRespawn2());
            }
		}	
	}
    /// <summary>
    /// The puck is hidden for two seconds and then reset on the positive-z side of the table, so
    /// play restarts with zero velocity.
    /// </summary>
    IEnumerator DieAndRespawn(){
        puck.SetActive(false);
        yield return new WaitForSeconds(2);
        puck.transform.position = new Vector3(0,.045f,5.25f);
        puck.transform.rotation = Quaternion.identity;  
        puck.rigidbody.velocity = Vector3.zero;
        // The puck stays inactive once the winning goal is scored. Example: with targetScore 5, the
        // fifth goal leaves the puck hidden.
        if(score1 < targetScore){
            puck.SetActive(true);
            PuckEgyptSound.instance.EgTestSfx = true;
        }
    }
    IEnumerator DieAndRespawn2(){
        puck2.SetActive(false);
        yield return new WaitForSeconds(2);
        puck2.transform.position = new Vector3(0,.045f,5.25f);
        puck2.transform.rotation = Quaternion.identity;                
        puck2.rigidbody.velocity = Vector3.zero;
        if(score1 < targetScore){
            puck2.SetActive(true);
            PuckEgyptSound2.instance.EgTestSfx = true;
        }
    }
    void setScore1text()
    {
        Score1.GetComponent<Text>().text = "Player1 : " + score1.ToString();
		// Uses >= rather than == so a preset or overshooting score still ends the match.
		if(score1 >= targetScore)
		{
            winText.GetComponent<Text>().text = "You\nWin!";
            // A time scale of zero pauses physics and scaled timers, so pending respawn waits do
            // not finish while the game-over screen is up.
            Time.timeScale = 0;
            GameOverscreen.SetActive(true);
            
		}
    }
}
