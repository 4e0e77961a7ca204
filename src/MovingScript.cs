/*
 * Moves two objects back and forth along x between -3.7 and 3.7 at 8 units per second, keeping
 * them at z -0.15 and 0.15 and y 0. Checkpoint picks the direction: 1 heads for the +x targets, 2
 * for the -x targets.
 */
using UnityEngine;

public class MovingScript : MonoBehaviour {

	public static MovingScript instance;
	public GameObject MovingMech1;
	public GameObject MovingMech2;
	public Vector3 Pos1a;
	public Vector3 Pos1b;
	public Vector3 Pos2a;
	public Vector3 Pos2b;
	public int Checkpoint;

	// Use this for initialization
	void Awake () {
		instance = this;
		Pos1a = new Vector3 (-3.7f, 0f, -0.15f);
		Pos1b = new Vector3 (3.7f, 0f, -0.15f);
		Pos2a = new Vector3 (-3.7f, 0f, 0.15f);
		Pos2b = new Vector3 (3.7f, 0f,  0.15f);
		Checkpoint = 0;
	}

	void Start () {
				// Start runs after Awake, so the first move is toward +x.
				Checkpoint = 1;
	}

	void FixedUpdate () {
		// The 3.65 thresholds sit 0.05 inside the 3.7 targets, so the direction flips before
		// MovingMech1 fully arrives. For example, at x 3.66 Checkpoint becomes 2. MovingMech2
		// follows MovingMech1's switch without its own check.
		if(MovingMech1.transform.position.x <= -3.65){
			Checkpoint = 1;
		}
		if (MovingMech1.transform.position.x >= 3.65) {
			Checkpoint = 2;
		}
		if (Checkpoint == 1) {
			MovingMech1.transform.position = Vector3.MoveTowards(MovingMech1.transform.position, Pos1b, Time.deltaTime * 8);
			MovingMech2.transform.position = Vector3.MoveTowards(MovingMech2.transform.position, Pos2b, Time.deltaTime * 8);
		}
		if (Checkpoint == 2) {
			MovingMech1.transform.position = Vector3.MoveTowards(MovingMech1.transform.position, Pos1a, Time.deltaTime * 8);
			MovingMech2.transform.position = Vector3.MoveTowards(MovingMech2.transform.position, Pos2a, Time.deltaTime * 8);
		}
	}
}
