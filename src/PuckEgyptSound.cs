/*
 * Plays a hit sound on collision: one clip for the Player1 or Player2 paddles, another for
 * anything else. EgTestSfx gates the sound. It is cleared after a play and during contact, and
 * SfxFix restores it 0.1 seconds later. AudioS2 is muted while touching and restored on exit.
 */
using UnityEngine;
using System.Collections;

public class PuckEgyptSound : MonoBehaviour {

	public static PuckEgyptSound instance;
	public AudioClip egpuckSound1;
	public AudioClip egpuckSound2;
	public AudioSource AudioS2;
	public bool EgTestSfx;

	void Start () {
		instance = this;
		EgTestSfx = true;
	}

	void OnCollisionEnter(Collision collision){
		
		if (EgTestSfx) {
			if (collision.gameObject.tag == "Player1" ||
			    collision.gameObject.tag == "Player2"
			    ) {
				audio.PlayOneShot (egpuckSound1);
				EgTestSfx = false;
			}
			else {
				audio.PlayOneShot (egpuckSound2);
				EgTestSfx = false;
			}
			// StartCoroutine cannot run on an inactive object, hence the check.
			if (gameObject.activeInHierarchy) {
				StartCoroutine (SfxFix ());
			}
		}
	}
	
	void OnCollisionStay(Collision collision){
		if (collision.gameObject.tag == "Player1" ||
		    collision.gameObject.tag == "Player2"
		    ) {
			AudioS2.volume = 0;
			EgTestSfx = false;
		}
		else {
			AudioS2.volume = 0;
			EgTestSfx = false;
		}
	}
	
	void OnCollisionExit(Collision collision){
		if (collision.gameObject.tag == "Player1" ||
		    collision.gameObject.tag == "Player2"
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
		EgTestSfx = true;
	}
	
}
