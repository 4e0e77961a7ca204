/*
 * Plays one clip when the puck hits a Player1 or Player2 paddle and another clip for any other
 * surface. EgTestSfx blocks repeats. Playing a clip or staying in contact clears it, and SfxFix
 * sets it again 0.1 seconds after a hit or separation. AudioS2 goes silent during contact and back
 * to full volume when contact ends.
 */
using UnityEngine;
using System.Collections;

public class PuckEgyptSound2 : MonoBehaviour {

	public static PuckEgyptSound2 instance;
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
			// Coroutines cannot start on an inactive object, so the reset is skipped then.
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
