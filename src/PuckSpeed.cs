using UnityEngine;

/// <summary>
/// Caps the puck's speed at puckMaxSpeed each physics step, keeping its direction.
/// </summary>
public class PuckSpeed : MonoBehaviour {

	public static PuckSpeed speedcontrol;
	public float puckMaxSpeed;

	void Awake () {
		speedcontrol = this;
	}

	void FixedUpdate () {
		if (rigidbody.velocity.magnitude > puckMaxSpeed) {
			rigidbody.velocity = rigidbody.velocity.normalized * puckMaxSpeed;
		}
	}
}
