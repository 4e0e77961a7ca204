/*
 * Shuttles BarrierMB along x between -4.8 and 4.8 at height 2 and z 0, moving 10 units per second.
 */
using UnityEngine;

public class BarrierMovingB : MonoBehaviour {
 public GameObject BarrierMB;
 Vector3 Pos1;
 Vector3 Pos2;
 public int Cpoint2;

 void Start () {
Pos1 = new Vector3(-4.8f,2,0);
Pos2 = new Vector3(4.8f,2,0);
Cpoint2 = 1;
 }
 
void FixedUpdate () {
// Cpoint2 flips once x passes -4.7 or 4.7, so the barrier reverses just before each endpoint.
if (BarrierMB.transform.position.x <= -4.7) { Cpoint2 = 1; }
if (BarrierMB.transform.position.x >= 4.7) { Cpoint2 = 2; }

if (Cpoint2 == 1) { BarrierMB.transform.position = Vector3.MoveTowards (BarrierMB.transform.position, Pos2, 10 * Time.deltaTime); }
if (Cpoint2 == 2) { BarrierMB.transform.position = Vector3.MoveTowards (BarrierMB.transform.position, Pos1, 10 * Time.deltaTime); }
}

}
