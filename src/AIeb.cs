/*
 * Moves AIdraggerB against the puck on the x < 0 side, mirroring AIea. The same mode choice runs
 * in FixedUpdate once began is true, but the corner case fires for a puck beyond z 9 with x below
 * -4.5. In that case StuckCorner pulls back toward PointC2 at (-2, 1, 9). Home PointA is the
 * dragger's starting position, and Start sets diffX to 5.
 */
using UnityEngine;
using System.Collections;

public class AIeb : MonoBehaviour {
	
	public static AIeb EBinstance;
	public GameObject thePuck;
	public GameObject AIdraggerB;
	public float AIAttackSpeed;
	public float AIDefendSpeed;
	public float RecoilTime;
	
	//AIdragger
	Vector3 PointA;
	
	//AIdragger
	Vector3 PointB;
	
    //CornerStuck
    Vector3 PointC2;
    
	Vector3 PointPuck;
	
	public bool hit;
	bool recoiling;
	public bool began;
	public float diffX;
	
	void Start () {
	diffX = 5f;
		EBinstance = this;
		PointA = AIdraggerB.transform.position;
		hit = false;
		began = false;
		PointC2 = new Vector3(-2f, 1f, 9f);
	}
	
	void FixedUpdate () {
		if (hit && !recoiling)
		{
			// As in AIea, one timer runs per hit.
			recoiling = true;
			StartCoroutine(HitTimer());
		}
		//AIdragger
		if (began)
		{
			PointB = new Vector3 (thePuck.transform.position.x, 1, 8.5f);
			
			// The y is fixed at 1, so every move toward the puck pulls the dragger to height 1
			// whatever the puck's own height.
			PointPuck = new Vector3 (thePuck.transform.position.x, 1, thePuck.transform.position.z);
			if (hit)
			{
				//Move defence
				AIdefence();
			}
			else
			{
				//Corner-stuck
				if (thePuck.transform.position.z > 9 && thePuck.transform.position.x < -4.5)
				{
					StartCoroutine(StuckCorner());	
				}
				else if (thePuck.transform.position.z >= 0)
				{
					//Move offence
					AIoffence();
				}
				else
				{
					//Move defence
					AIdefence();
				}
			}
		}
	}
private IEnumerator HitTimer()
	{
		
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 hit stays set and the
		// dragger keeps defending.
		yield return new WaitForSeconds(RecoilTime);
		hit = false;
		recoiling = false;
		yield break;
	}
/// <summary>
/// Each pass makes two single moves of 12 * Time.deltaTime about 0.3 s apart. At 60 frames per
/// second that shifts the dragger about 0.2 units per move, in nudges rather than continuously.
/// </summary>
private IEnumerator StuckCorner()
	{
		do
		{
			AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointPuck, 12 * Time.deltaTime);
			yield return new WaitForSeconds (0.3f);
			
			if(thePuck.transform.position.x < -4.5)
			{
				AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointC2, 12 * Time.deltaTime);
			}
			yield return new WaitForSeconds (0.3f);
			
			if(thePuck.transform.position.z < 9)
			{
				break;
			}
		}
		while(thePuck.transform.position.z > 9 && thePuck.transform.position.x < -4.5);
	}

		//Defence for AI goal.
	void AIdefence()
	{
		// Only a puck at negative x is guarded; otherwise the dragger goes home.
		if (thePuck.transform.position.x < 0)
		{
			if (AIdraggerB.transform.position.z <= 5)
			{
				AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
			}
			if (AIdraggerB.transform.position.z > 5)
			{
				// A puck between -diffX and 0 is tracked along z 8.5 through PointB. One further
				// out, say x -7 with diffX 5, is held at (-5, 1, 8.5). A puck at exactly -diffX
				// matches no branch.
				if (thePuck.transform.position.x < 0 && thePuck.transform.position.x > -diffX)
				{
					//if gate is empty to the point
					AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointB, AIDefendSpeed * Time.deltaTime);
				}
				
				else if (thePuck.transform.position.x < -diffX)
				{
					//if puck is behind
					AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, new Vector3(-diffX, 1, 8.5f), AIDefendSpeed * Time.deltaTime);
				}
				else if (thePuck.transform.position.x > diffX)
				{
					AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, new Vector3(-1, 1, 8.5f), AIDefendSpeed * Time.deltaTime);
				}
			}
		}
		else
		{
			AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
		}
	}
	
	//Offence for AI goal.
	void AIoffence()
	{
		if (thePuck.transform.position.x < 0)
		{
			// Chases only below z 10; deeper pucks send the dragger home at AIDefendSpeed.
			if (thePuck.transform.position.z < 10)
			{
				AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointPuck, AIAttackSpeed * Time.deltaTime);
			}
			else
			{
				AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
			}
		}
		else
		{
			// Move defence
			AIdraggerB.transform.position = Vector3.MoveTowards(AIdraggerB.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
		}
	}
}
