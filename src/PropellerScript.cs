/*
 * Keeps a puck's direction on contact but sets its speed to exactly 70.
 */
using UnityEngine;

public class PropellerScript : MonoBehaviour {

				void OnCollisionEnter(Collision collision) {
					if (collision.gameObject.tag == "Puck") {
			collision.gameObject.rigidbody.velocity = collision.gameObject.rigidbody.velocity.normalized * 70;
						}
				}
}
