/*
 * On collision, plays the paddle clip or the other-surface clip through the object's own
 * AudioSource, ignoring goal hitboxes. A new sound starts only when none is playing, which keeps
 * the current clip from being cut off.
 */
using UnityEngine;

public class PuckSpaceSound : MonoBehaviour {

	public AudioClip SPpuckSound1;
	public AudioClip SPpuckSound2;

	void OnCollisionEnter(Collision collision){
		if (!audio.isPlaying) {
				if (collision.gameObject.tag == "Player1" ||
					collision.gameObject.tag == "Player2"
						) {
					audio.clip = SPpuckSound1;
						audio.Play ();
					}
				else if (collision.gameObject.tag == "GoalHitbox1" 
				|| collision.gameObject.tag == "GoalHitbox2"
				) {
					//do nothing
				} 
						else {	
					audio.clip = SPpuckSound2;
					audio.Play ();
						}
				}
		}
}
