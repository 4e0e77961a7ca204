/*
 * Picks a collision sound from the struck object's tag: paddles play soccerSound1, goal hitboxes
 * play nothing, and all else plays soccerSound2. SoTestSfx prevents one contact from sounding
 * repeatedly. It is cleared after a clip and during contact, then set again 0.1 seconds after an
 * open-gate entry or any exit. AudioS2 is silenced during contact and restored afterward.
 */
using UnityEngine;
using System.Collections;

public class PuckSoccerSound3 : MonoBehaviour {

	public static PuckSoccerSound3 instance;
	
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
			// Goal hitbox contact skips both clips and keeps SoTestSfx true for the next hit.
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
		// Coroutines cannot run on an inactive object, so the reset is skipped then.
		if (gameObject.activeInHierarchy) {
			StartCoroutine(SfxFix());}
	}
	
	IEnumerator SfxFix()
	{   
		yield return new WaitForSeconds(0.1f);
		SoTestSfx = true;
	}
}
