/*
 * Alternates the puck between the bad and normal materials on random timers, and copies the
 * current state into LunaScoreAIScript.tableL2.BadMat.
 */
using UnityEngine;
using System.Collections;

public class BadPuckScript : MonoBehaviour {
 public GameObject Puck;
 public int SwapTime;
 public Material NormalMat;
 public Material BadMat;
 public int SwapNum;

 void Start () {
 SwapNum = 1;
 }
 
 void Update () {
 // State 1 starts a bad phase of 1 to 4 seconds. Setting the state to 0 keeps Update from starting
 // a second coroutine while one is waiting.
 if (SwapNum == 1) {

SwapTime = Random.Range(1,5);
 StartCoroutine(BadPuck()); SwapNum = 0;
}

if (SwapNum == 2) {
 SwapTime = Random.Range(1,10);
 StartCoroutine(NormalPuck()); SwapNum = 0;
}
}

IEnumerator NormalPuck () {
Puck.renderer.material = NormalMat;
LunaScoreAIScript.tableL2.BadMat = false;
yield return new WaitForSeconds (SwapTime);
SwapNum = 1;
}

IEnumerator BadPuck () {
Puck.renderer.material = BadMat;
LunaScoreAIScript.tableL2.BadMat = true;
yield return new WaitForSeconds (SwapTime);
SwapNum = 2;
}
}
