/*
 * Shuttles BarrierM back and forth along x, between -4.8 and 4.8 at height 2, at 10 units per
 * second.
 */
using UnityEngine;

public class BarrierMoving : MonoBehaviour {
 public GameObject BarrierM;
 Vector3 Pos1;
 Vector3 Pos2;
 public int Cpoint;
 
 void Start () {
Pos1 = new Vector3(-4.8f,2,-0.7f);
Pos2 = new Vector3(4.8f,2,-0.7f);
Cpoint = 1;
 }
 
 void FixedUpdate () {
// Cpoint 1 heads toward Pos2 and Cpoint 2 toward Pos1. Direction flips once x passes 4.7 or -4.7.
if (BarrierM.transform.position.x <= -4.7) { Cpoint = 1; }
if (BarrierM.transform.position.x >= 4.7) { Cpoint = 2; }

if (Cpoint == 1) { BarrierM.transform.position = Vector3.MoveTowards (BarrierM.transform.position, Pos2, 10 * Time.deltaTime); }
if (Cpoint == 2) { BarrierM.transform.position = Vector3.MoveTowards (BarrierM.transform.position, Pos1, 10 * Time.deltaTime); }
}

}
