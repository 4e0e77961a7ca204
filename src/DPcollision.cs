/*
 * Sets AIDoublePuckScript.instance.hit whenever a Puck-tagged object collides here.
 */
using UnityEngine;

public class DPcollision : MonoBehaviour {

void OnCollisionEnter (Collision collision) {
if (collision.gameObject.tag == "Puck") {
AIDoublePuckScript.instance.hit = true;
}
}
}
