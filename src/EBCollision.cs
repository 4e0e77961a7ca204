/*
 * Sets AIeb.EBinstance.hit whenever a Puck-tagged object collides here.
 */
using UnityEngine;

public class EBCollision : MonoBehaviour {

void OnCollisionEnter (Collision collision) {
if (collision.gameObject.tag == "Puck") {
AIeb.EBinstance.hit = true;
}
}
}
