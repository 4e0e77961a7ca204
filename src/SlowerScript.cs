/*
 * Sets any puck entering this trigger to speed 2 along its current direction.
 */
using UnityEngine;

public class SlowerScript : MonoBehaviour {

	void OnTriggerEnter(Collider collision){
		if(collision.gameObject.tag == "Puck"){
			collision.gameObject.rigidbody.velocity = (collision.gameObject.rigidbody.velocity.normalized * 2f);
		}
	}
}
