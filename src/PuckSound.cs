using UnityEngine;
using System.Collections;

/// <summary>
/// Hit sounds for the quick-match puck: the paddle and wall clips of the table in play, silence
/// on goals, throttled so a burst of contacts sounds once.
/// </summary>
public class PuckSound : MonoBehaviour {

	public static PuckSound tablec;
	
	// One clip per table, table 1 first.
	public AudioClip[] paddleSounds;
	public AudioClip[] wallSounds;
	public int table;
	public bool SiTestSfx;

	void Start () {
		tablec = this;
		table = 1;
		SiTestSfx = true;
	}

	void OnCollisionEnter(Collision collision){
		
		if (SiTestSfx) {
			if (collision.gameObject.tag == "Player1"
				|| collision.gameObject.tag == "Player2"
				) {
				audio.PlayOneShot (paddleSounds[table - 1]);
				SiTestSfx = false;
			}
			else if (collision.gameObject.tag == "GoalHitbox1" 
				|| collision.gameObject.tag == "GoalHitbox2"
				) {
				//do nothing
			} 
			else {	
				audio.PlayOneShot (wallSounds[table - 1]);
				SiTestSfx = false;
			}
			
			if (gameObject.activeInHierarchy) {
				StartCoroutine (SfxFix ());
			}
		}
	}
	
	IEnumerator SfxFix()
	{   
		yield return new WaitForSeconds(0.1f);
		SiTestSfx = true;
	}
}
