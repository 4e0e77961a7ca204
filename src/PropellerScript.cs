using UnityEngine;

public class PropellerScript : MonoBehaviour {

				void OnCollisionEnter(Collision collision) {
					if (collision.gameObject.tag == "Puck") {
			// Keeps the puck's direction but sets its speed to 70.
			GameObject.FindWithTag ("Puck").rigidbody.velocity = GameObject.FindWithTag ("Puck").rigidbody.velocity.normalized * 70;
						}
				}
}
