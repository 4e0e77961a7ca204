using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Goal trigger for the opponent's scoring side: score2 counts the opponent's goals, and reaching
/// targetScore ends the match as a loss.
/// </summary>
public class EgyptScoreP1Script : MonoBehaviour {
	public static EgyptScoreP1Script tableE1;
    public GameObject puck;
    public GameObject puck2;
	public AudioClip goalSound4; 
	public GameObject ScoreAI;
	public GameObject winText;
	public int VibrationToggle;
	public int score2;
	public int targetScore;
	public GameObject GameOverscreen;
    public string EnemyName;
	// Use this for initialization
	void Start () {
        // Start resets the name to "AI". The mission scripts overwrite it on their first Update
        // after the load and then call SetScore to redraw the label.
        EnemyName = "AI";
		score2 =0;
		tableE1 = this;
		winText.GetComponent<Text>().text = string.Empty;
	}
    /// <summary>
    /// Redraws the opponent label without scoring, so a changed EnemyName or a preset score2
    /// appears at once.
    /// </summary>
    public void SetScore(){
        ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString();
    }
	
	void OnCollisionEnter (Collision collision) {
		//a puck entering the goal scores a point and is respawned
		if(collision.gameObject.tag == "Puck"){ 
			audio.PlayOneShot(goalSound4);
			
			if(VibrationToggle == 1)
			{
				Handheld.Vibrate();
			}
			score2 += 1;
		    setScore2text();
			
			GoalAnimation.GAnim.goalAnim = true;
			
			if(collision.gameObject.name == "Puck1"){
                StartCoroutine(DieAndRespawn());
            }
            else if(collision.gameObject.name == "Puck2"){
                StartCoroutine(DieAndRespawn2());
            }
		}	
	}
    IEnumerator DieAndRespawn(){
        puck.SetActive(false);
        yield return new WaitForSeconds(2);
        // The respawn is mirrored on the negative-z side, opposite to the player's trigger.
        puck.transform.position = new Vector3(0,.045f,-5.25f);
        puck.transform.rotation = Quaternion.identity;  
        puck.rigidbody.velocity = Vector3.zero;
        // Respawn is compared against this trigger's own targetScore. Missions may give the two sides
        // different targets, for example 4 here against 5 for the player.
        if(score2 < targetScore){
            puck.SetActive(true);
            PuckEgyptSound.instance.EgTestSfx = true;
        }
    }
    IEnumerator DieAndRespawn2(){
        puck2.SetActive(false);
        yield return new WaitForSeconds(2);
        puck2.transform.position = new Vector3(0,.045f,-5.25f);
        puck2.transform.rotation = Quaternion.identity;
        puck2.rigidbody.velocity = Vector3.zero;
        if(score2 < targetScore){
            puck2.SetActive(true);
            PuckEgyptSound2.instance.EgTestSfx = true;
        }
        
    }
	void setScore2text()
    {
		ScoreAI.GetComponent<Text>().text = EnemyName + " : " + score2.ToString();
		// Reaching the opponent's target shows the loss text and pauses the game.
		if(score2 >= targetScore)
		{
            winText.GetComponent<Text>().text = "You\nlose";
            Time.timeScale = 0;
            GameOverscreen.SetActive(true);
            
		}
    }
}
