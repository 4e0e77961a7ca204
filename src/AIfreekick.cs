/*
 * Once began is true, sweeps theAI back and forth between (4, 1, 9) and (-4, 1, 9) at
 * AIDefendSpeed, switching target when its x reaches the current end.
 */
using UnityEngine;

public class AIfreekick : MonoBehaviour {
	
	public static AIfreekick instance;
	
	//AIdragger
	public Vector3 PointA;
	
	//AIdragger
	public Vector3 PointB;

	//AIdragger
	public Vector3 PointStart;	
	
	public GameObject theAI;
	public bool began;
	public float AIDefendSpeed;
	
	private int corner;
	public float diffX;
	void Start () {
		diffX = 4f;
		instance = this;

		PointStart = theAI.transform.position;

		PointA = new Vector3(diffX, 1, 9);
		PointB = new Vector3(-diffX, 1, 9);
		corner = 1;
	}
	
	void FixedUpdate () {
	if(began)
	{
		if(corner == 1)
		{
			theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
		}
		if(corner == 2)
		{
			theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointB, AIDefendSpeed * Time.deltaTime);
		}
		
		// Exact float equality works because Vector3.MoveTowards returns the target itself once it
		// is within one step.
		if(theAI.transform.position.x == diffX)
		{
			corner = 2;
		}
		if(theAI.transform.position.x == -diffX)
		{
			corner = 1;
		}
	}
	}
}
