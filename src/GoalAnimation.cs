/*
 * While goalAnim is true, slides this object toward x -2 at 2 units per second, then snaps it back
 * to PointOne at x 3 and clears the flag.
 */
using UnityEngine;

public class GoalAnimation : MonoBehaviour {

	public static GoalAnimation GAnim;
	private Vector3 PointOne;
	private Vector3 PointTwo;
	public bool goalAnim;


	void Start () {
		PointOne = new Vector3 (3f, 0.5f, 0);
		PointTwo = new Vector3 (-2f, 0.5f, 0);
		goalAnim = false;
		GAnim=this;
	}

	void FixedUpdate(){
		if(goalAnim){transform.position = Vector3.MoveTowards (transform.position, PointTwo, 2.0f*Time.deltaTime);}
		// The exact comparison holds because MoveTowards lands on the target exactly.
		if(transform.position.x==-2f){transform.position=PointOne; goalAnim=false;}
	}

}
