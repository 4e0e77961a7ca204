/*
 * Holds the optional table features of royal missions and switches them on when a mission calls
 * the matching method through the static ExtraControl, which Start assigns. Most methods only
 * activate objects; MiniPuck and LongGoals change scales and a material in place.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RoyalItemEnabler : MonoBehaviour {
	public static RoyalItemEnabler ExtraControl;
	public GameObject Propeller1, Propeller2, MultiPuckScriptHolder, Whirlpool, Blocks, ArkaBlocks1, ArkaBlocks2, Gate, RoyalPuck;
	public Material CoinMat;
	public GameObject Table8, GoalBox1, GoalBox2, GoalShine1, GoalShine2, MovingGateMechanism, GoalBlock1, GoalBlock2;

	// Use this for initialization
	void Start () {
		ExtraControl = this;
	}

	public void Propellers(){
		Propeller1.SetActive(true);
		Propeller2.SetActive(true);
	}

	public void MultiPuck(){
		MultiPuckScriptHolder.SetActive(true);
		StartCoroutine(PreparingPuck());
	}

	/// <summary>
	/// Waits one second after the holder is enabled before setting SwapNum, so
	/// MultiPuckScript.instance must be set by then.
	/// </summary>
	IEnumerator PreparingPuck(){
		yield return new WaitForSeconds(1f);
		MultiPuckScript.instance.SwapNum = 1;
	}

	public void WhirlPools(){
		Whirlpool.SetActive(true);
	}

	public void GateBlocks(){
		Blocks.SetActive(true);
	}

	public void ArkaBlocks(){
		ArkaBlocks1.SetActive(true);
		ArkaBlocks2.SetActive(true);
		GoalBlock1.SetActive(true);
		GoalBlock2.SetActive(true);
	}

	public void RoyalGate(){
		Gate.SetActive(true);
	}

	public void MiniPuck(){
		// Subtracts 0.3 from x and z on each call, so a puck at scale 1 becomes 0.7 and a second
		// call would make it 0.4.
		RoyalPuck.transform.localScale -= new Vector3(0.3f, 0, 0.3f);
		RoyalPuck.transform.renderer.material = CoinMat;
	}

	public void LongGoals(){
		// These additions also stack per call; goal boxes at x scale 1 become 9 after one call.
		Table8.transform.localScale += new Vector3(0,0,0.07f);
		GoalBox1.transform.localScale += new Vector3(8f, 0, 0);
		GoalBox2.transform.localScale += new Vector3(8f, 0, 0);
		GoalShine1.SetActive(true);
		GoalShine2.SetActive(true);
	}

	public void GateMechanism(){
		MovingGateMechanism.SetActive(true);
		GoalBlock1.SetActive(true);
		GoalBlock2.SetActive(true);
	}

	void Update () {
		// Degrees per second about y, so the turn does not follow the frame rate.
		Propeller1.transform.Rotate(0, 20 * Time.deltaTime, 0);
		Propeller2.transform.Rotate(0, -20 * Time.deltaTime, 0);
		Whirlpool.transform.Rotate(0, -8 * Time.deltaTime, 0);
	}
}
