/*
 * Plays RoyalSound1 for paddle hits and RoyalSound2 for other surfaces, except goal hitboxes,
 * which are silent. RoTestSfx gates playback. A sound or ongoing contact clears it, and SfxFix
 * restores it 0.1 seconds later. AudioS2 is muted during contact and unmuted on exit.
 */
using UnityEngine;
using System.Collections;

public class PuckRoyalSound : MonoBehaviour {

	public static PuckRoyalSound instance;
	
	public AudioClip RoyalSound1;
	public AudioClip RoyalSound2;
	public AudioSource AudioS2;
	public bool RoTestSfx;

	void Start () {
		instance = this;
		RoTestSfx = true;
	}

	void OnCollisionEnter(Collision collision){
		
		if (RoTestSfx) {
			// A goal hitbox plays nothing and leaves RoTestSfx set, so the next contact can still
			// sound.
			if (collision.gameObject.tag == "Player1"
			    || collision.gameObject.tag == "Player2"
			    ) {
				audio.PlayOneShot (RoyalSound1);
				RoTestSfx = false;
			}
			else if (collision.gameObject.tag == "GoalHitbox1" 
			         || collision.gameObject.tag == "GoalHitbox2"
			         ) {
				//do nothing
			} 
			else {	
				audio.PlayOneShot (RoyalSound2);
				RoTestSfx = false;
			}
		}
		
		// This sits outside the RoTestSfx check, so every entry schedules a reset, even when no
		// sound played.
		if (gameObject.activeInHierarchy) {
			StartCoroutine (SfxFix ());
		}
	}
	
	
	void OnCollisionStay(Collision collision){
		if (collision.gameObject.tag == "Player1"
		    || collision.gameObject.tag == "Player2"
		    ) {
			AudioS2.volume = 0;
			RoTestSfx = false;
		}
		else {
			AudioS2.volume = 0;
			RoTestSfx = false;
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
		RoTestSfx = true;
	}
}
