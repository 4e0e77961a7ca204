/*
 * Plays soccerSound1 for paddle hits and soccerSound2 for other surfaces, and stays silent on goal
 * hitboxes. SoTestSfx stops repeats. Playing or staying in contact clears it, and SfxFix sets it
 * again 0.1 seconds after an entry while open, or after any exit. AudioS2 is muted during contact
 * and restored on exit.
 */
using UnityEngine;
using System.Collections;

public class PuckSoccerSound : MonoBehaviour {

	public static PuckSoccerSound instance;
	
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
			// Goal hitbox hits fall through without clearing SoTestSfx, so a following contact
			// still sounds.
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
			
			// The reset only starts when the gate was open on entry and the object is active.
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
		if (gameObject.activeInHierarchy) {
			StartCoroutine(SfxFix());}
	}
	
	IEnumerator SfxFix()
	{   
		yield return new WaitForSeconds(0.1f);
		SoTestSfx = true;
	}
}
