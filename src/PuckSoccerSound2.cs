/*
 * Chooses a hit sound by what the puck struck: soccerSound1 for Player1 or Player2, nothing for
 * either goal hitbox, soccerSound2 otherwise. SoTestSfx is the gate. A played clip or continuing
 * contact clears it, and SfxFix reopens it after 0.1 seconds. AudioS2 volume drops to 0 during
 * contact and returns to 1 when the objects separate.
 */
using UnityEngine;
using System.Collections;

public class PuckSoccerSound2 : MonoBehaviour {

	public static PuckSoccerSound2 instance;
	
	public AudioClip soccerSound1;
	public AudioClip soccerSound2;
	public AudioSource AudioS2;
	public bool SoTestSfx;
	
	void Start () {
		instance = this;
		SoTestSfx = true;
	}
	
	void OnCollisionEnter(Collision collision){
		
		if (SoTestSfx) {
			// A goal hitbox leaves SoTestSfx true, so it never blocks the next sound.
			if (collision.gameObject.tag == "Player1"
			    || collision.gameObject.tag == "Player2"
			    ) {
				audio.PlayOneShot (soccerSound1);
				SoTestSfx = false;
			}
			else if (collision.gameObject.tag == "GoalHitbox1" 
			         || collision.gameObject.tag == "GoalHitbox2"
			         ) {
				//do nothing
			} 
			else {	
				audio.PlayOneShot (soccerSound2);
				SoTestSfx = false;
			}
			
			if (gameObject.activeInHierarchy) {
				StartCoroutine (SfxFix ());
			}
		}
	}
	

	void OnCollisionStay(Collision collision){
		if (collision.gameObject.tag == "Player1"
		    || collision.gameObject.tag == "Player2"
		    ) {
			AudioS2.volume = 0;
			SoTestSfx = false;
		}
		else {
			AudioS2.volume = 0;
			SoTestSfx = false;
		}
	}
	
	void OnCollisionExit(Collision collision){
		if (collision.gameObject.tag == "Player1"
		    || collision.gameObject.tag == "Player2"
		    ) {
			AudioS2.volume = 1;
		}
		else {
			AudioS2.volume = 1;
		}
		// StartCoroutine fails on an inactive object, so the reset is started only while active.
		if (gameObject.activeInHierarchy) {
			StartCoroutine(SfxFix());}
	}
	
	IEnumerator SfxFix()
	{   
		yield return new WaitForSeconds(0.1f);
		SoTestSfx = true;
	}
}
