/*
 * Swaps the puck's material at random among three choices and sets MultiMat on two score scripts
 * to match. Setting SwapNum to 1 starts a cycle. Update picks a material and a delay, then runs
 * MultiPuck once. MultiPuck sets SwapNum back to 1 after the delay, so the cycle repeats. In scene
 * index 7 the Royal score scripts are told; in any other scene the goalScript pair is told.
 */
using UnityEngine;
using System.Collections;

public class MultiPuckScript : MonoBehaviour {

	public static MultiPuckScript instance;
	public GameObject Puck;
	public int SwapTime;
	public Material OneMat;
	public Material TwoMat;
	public Material FourMat;
	public int SwapNum;
	public int SwapMat;

	void Start () {
		instance = this;
		SwapNum = 0;
	}

	/// <summary>
	/// Later swaps apply to the object named Puck1Soccer.
	/// </summary>
	public void changePuck(){
		Puck = GameObject.Find ("Puck1Soccer");
	}

	// Update is called once per frame
	void Update () {

		if (SwapNum == 1) {
			// Integer Random.Range excludes its upper bound, so SwapTime is 2 to 4 seconds and
			// SwapMat is 1 to 3.
			SwapTime = Random.Range(2,5);
			SwapMat = 	Random.Range(1,4);
		StartCoroutine (MultiPuck());
		// Clearing SwapNum in the same frame stops Update from starting a second coroutine while
		// one is waiting.
		SwapNum = 0;
		}

	}

	IEnumerator MultiPuck () {
		if (SwapMat == 1) {
			Puck.renderer.material = OneMat;
			if(Application.loadedLevel == 7){
				RoyalScoreAIScript.tableR2.MultiMat = 1;
				RoyalScoreP1Script.tableR1.MultiMat = 1;

			}
			else{
				goalScriptP1.tableS1.MultiMat = 1;
				goalScriptP2.tableS2.MultiMat = 1;
				
			}
		}
		if (SwapMat == 2) {
			Puck.renderer.material = TwoMat;
			if(Application.loadedLevel == 7){
				RoyalScoreAIScript.tableR2.MultiMat = 2;
				RoyalScoreP1Script.tableR1.MultiMat = 2;
				
			}
			else{
				goalScriptP1.tableS1.MultiMat = 2;
				goalScriptP2.tableS2.MultiMat = 2;
				
			}
		}
		if (SwapMat == 3) {
			Puck.renderer.material = FourMat;
			if(Application.loadedLevel == 7){
				RoyalScoreAIScript.tableR2.MultiMat = 3;
				RoyalScoreP1Script.tableR1.MultiMat = 3;
				
			}
			else{
				goalScriptP1.tableS1.MultiMat = 3;
				goalScriptP2.tableS2.MultiMat = 3;
				
			}
		}
		yield return new WaitForSeconds(SwapTime);
		SwapNum = 1;

	}
}
