/*
 * Holds references to optional table hazards and power-ups. Each public method switches one group
 * on, and some also adjust positions, scales or score targets depending on TableSingleton's
 * tablechoice. Start publishes the instance as ExtraControl for other scripts to call. Update
 * spins whichever rotating items are active at fixed rates.
 */
using UnityEngine;
using System.Collections;

public class ExtraItemEnabler : MonoBehaviour {

	public static ExtraItemEnabler ExtraControl;
	public GameObject Propeller1;
	public GameObject Propeller2;
	public GameObject Barrier1;
	public GameObject Barrier2;
	public GameObject Speeder1;
	public GameObject Speeder2;
	public GameObject Slower1;
	public GameObject Slower2;
	public GameObject BarrierMoving;
	public GameObject BarrierDragger;
	public GameObject BarrierMovingB;
	public GameObject BarrierDraggerB;
	public GameObject Puck;
	public GameObject Whirlpool;
	public GameObject Blocks1;
	public GameObject Blocks2;
	public GameObject TeleporterM1;
	public GameObject TeleporterM2;
	public GameObject TeleporterS1;
	public GameObject TeleporterS2;
	public GameObject TeleporterS3;
	public GameObject TeleporterS4;
	public GameObject MultiPuckScriptHolder;
	public GameObject ArkaBlocks1;
	public GameObject ArkaBlocks2;
	public GameObject GoalBlock1;
	public GameObject GoalBlock2;
	public GameObject Gate1;
	public GameObject Gate2;
	public GameObject GoalTeleporter;
	public GameObject MovingGoalBar1;
	public GameObject MovingGoalBar2;
	/// <summary>
	/// Candidate puck z positions used when the moving barrier is enabled.
	/// </summary>
	public float[] SpotBarrier = new float[] { -4f, 4f };

	void Start () {
		ExtraControl = this;
	}

	public void Propellers(){
		Propeller1.SetActive (true);
		Propeller2.SetActive (true);
	}
	public void Barriers(){
		Barrier1.SetActive (true);
		Barrier2.SetActive (true);
	}
	public void Speeders(){
		Speeder1.SetActive (true);
		Speeder2.SetActive (true);
	}
	public void Slowers(){
		Slower1.SetActive (true);
		Slower2.SetActive (true);
	}
	public void BarrierM(){
		// Table 7 uses the first moving barrier pair; every other table uses the B pair.
		if(TableSingleton.tableoptions.tablechoice == 7){
			this.BarrierMoving.SetActive (true);
			BarrierDragger.SetActive (true);
		}
		else{
		   this.BarrierMovingB.SetActive (true);
		   BarrierDraggerB.SetActive (true);
	    }
		// Integer Random.Range excludes its upper bound, so the index is 0 or 1 and the puck moves
		// to z -4 or 4, keeping its x and y.
		Puck.transform.position = new Vector3 (Puck.transform.position.x, Puck.transform.position.y, SpotBarrier[UnityEngine.Random.Range(0, SpotBarrier.Length)]);
	}
	public void WhirlPools(){
		Whirlpool.SetActive (true);
	}
	public void GateBlocks(){
		Blocks1.SetActive (true);
		Blocks2.SetActive (true);
	}
	public void Teleporters(){
		TeleporterM1.SetActive (true);
		TeleporterM2.SetActive (true);
	}
	public void Teleporters2(){
		TeleporterS1.SetActive (true);
		TeleporterS2.SetActive (true);
		TeleporterS3.SetActive (true);
		TeleporterS4.SetActive (true);
		// On table 5 each teleporter's local z scale grows by 0.8; the += adds to the current
		// scale, so a second call stretches it again.
		if (TableSingleton.tableoptions.tablechoice == 5) {
			TeleporterS1.transform.localScale += new Vector3(0, 0, 0.8f);
			TeleporterS2.transform.localScale += new Vector3(0, 0, 0.8f);
			TeleporterS3.transform.localScale += new Vector3(0, 0, 0.8f);
			TeleporterS4.transform.localScale += new Vector3(0, 0, 0.8f);
		}
		if (TableSingleton.tableoptions.tablechoice == 8) {
			// On table 8 the teleporters shift 0.1 in x, with S1 and S4 going one way and S2 and
			// S3 the other.
			TeleporterS1.transform.position += new Vector3(0.1f, 0f, 0f);
			TeleporterS2.transform.position += new Vector3(-0.1f, 0f, 0f);
			TeleporterS3.transform.position += new Vector3(-0.1f, 0f, 0f);
			TeleporterS4.transform.position += new Vector3(0.1f, 0f, 0f);
		}
	}
	public void MultiPuck(){
		MultiPuckScriptHolder.SetActive (true);
		// MultiPuckScript.instance is used only after a one-second wait following the holder's
		// activation.
		StartCoroutine(PreparingPuck());
	}
	IEnumerator PreparingPuck(){
		yield return new WaitForSeconds(1.0f);
		// Only table 6 calls changePuck; SwapNum is set to 1 on every table.
		if(TableSingleton.tableoptions.tablechoice==6){MultiPuckScript.instance.changePuck();}
		MultiPuckScript.instance.SwapNum=1;
	}

	public void ArkaBlocks(){
		ArkaBlocks1.SetActive (true);
		ArkaBlocks2.SetActive (true);
		GoalBlock1.SetActive(true);
		GoalBlock2.SetActive(true);
		// Both goal scripts' target score is raised to 24 while the block layout is in use.
		goalScriptP1.tableS1.targetScore = 24;
		goalScriptP2.tableS2.targetScore = 24;
	}
	public void MiniPuck(){
		// Shrinks the first Puck-tagged object found by 0.3 in x and z; each call shrinks it
		// again.
		GameObject.FindWithTag("Puck").transform.localScale-=new Vector3(0.3f, 0, 0.3f);
	}
	public void RoyalGate(){
		Gate1.SetActive (true);
		Gate2.SetActive (true);
	}
	public void GoalTeleporters(){
		GoalTeleporter.SetActive (true);
		GoalBlock1.SetActive(true);
		GoalBlock2.SetActive(true);
		// On tables other than 5 and 8, the goal bars are placed at z ±0.15 and MovingScript's
		// four end points are set to x ±3.7.
		if(TableSingleton.tableoptions.tablechoice!=8 && TableSingleton.tableoptions.tablechoice!=5){
			MovingGoalBar1.transform.position=new Vector3(0, 0, 0.15f);
			MovingGoalBar2.transform.position=new Vector3(0, 0, -0.15f);
			MovingScript.instance.Pos1a=new Vector3(-3.7f, 0, 0);
			MovingScript.instance.Pos1b=new Vector3(3.7f, 0, 0);
			MovingScript.instance.Pos2a=new Vector3(-3.7f, 0, 0);
			MovingScript.instance.Pos2b=new Vector3(3.7f, 0, 0);
		}
	}

	void Update(){
		if (Propeller1.activeInHierarchy) {
			// Degrees per second, so turning speed does not follow the frame rate.
			Propeller1.transform.Rotate (0, 20.0f * Time.deltaTime, 0);
			Propeller2.transform.Rotate (0, -20.0f * Time.deltaTime, 0);
				}
		// Each pair is tested through its first object only; the second is spun alongside it.
		if (Speeder1.activeInHierarchy) {
			Speeder1.transform.Rotate (0, 10.0f * Time.deltaTime, 0);
			Speeder2.transform.Rotate (0, 10.0f * Time.deltaTime, 0);
				}
		if (Slower1.activeInHierarchy) {
			// The slowers turn at only 1 degree per second, against 10 for the speeders.
			Slower1.transform.Rotate (0, 1.0f * Time.deltaTime, 0);
			Slower2.transform.Rotate (0, 1.0f * Time.deltaTime, 0);
				}
		if (Whirlpool.activeInHierarchy) {
			Whirlpool.transform.Rotate (0, -8.0f * Time.deltaTime, 0);
				}
	}

}
