/*
 * Sets AIea.EAinstance.hit whenever a Puck-tagged object collides here.
 */
using UnityEngine;

public class EACollision : MonoBehaviour {

void OnCollisionEnter (Collision collision) {
if (collision.gameObject.tag == "Puck") {
AIea.EAinstance.hit = true;
}
}
}
