/*
 * Moves AIdraggerA in response to the puck on the x >= 0 side of the table. Once began is true,
 * FixedUpdate picks one mode per physics step: defence while hit is set, StuckCorner when the puck
 * lies beyond z 9 and x 4.5, offence when its z is at least 0, and defence otherwise. PointB and
 * PointPuck are rebuilt from the puck each step, and the coroutine and both move methods read
 * those fields rather than the puck directly.
 */
using UnityEngine;
using System.Collections;

public class AIea : MonoBehaviour {

	public static AIea EAinstance;
	public GameObject thePuck;
	public GameObject AIdraggerA;
	public float AIAttackSpeed;
	public float AIDefendSpeed;
	public float RecoilTime;

	//AIdragger
	Vector3 PointA;
	
	//AIdragger
	Vector3 PointB;
	
    //CornerStuck
    Vector3 PointC1;
    
	Vector3 PointPuck;
	
	public bool hit;
	bool recoiling;
	public bool began;
	public float diffX;
	
	/// <summary>
	/// Home PointA is wherever AIdraggerA sits at start, and the diffX set here overrides any
	/// Inspector value.
	/// </summary>
	void Start () {
	diffX = 5f;
		EAinstance = this;
		PointA = AIdraggerA.transform.position;
		hit = false;
		began = false;
		PointC1 = new Vector3(2f, 1f, 9f);
	}
	
	void FixedUpdate () {
		if (hit && !recoiling)
		{
			// One timer runs per hit, so hit clears RecoilTime after it was set.
			recoiling = true;
			StartCoroutine(HitTimer());
		}
		//AIdragger
		if (began)
		{
			PointB = new Vector3 (thePuck.transform.position.x, 1, 8.5f);

			PointPuck = new Vector3 (thePuck.transform.position.x, 1, thePuck.transform.position.z);
			if (hit)
			{
				//Move defence
				AIdefence();
			}
			else
			{
				//Corner-stuck
				if (thePuck.transform.position.z > 9 && thePuck.transform.position.x > 4.5)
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

		yield return new WaitForSeconds(RecoilTime);
		hit = false;
		recoiling = false;
		yield break;
	}
/// <summary>
/// Makes one step of 12 * Time.deltaTime toward the puck and waits 0.3 s. It then steps toward
/// PointC1 if the puck's x is still above 4.5 and waits again. It loops until the puck's z drops
/// below 9 or the puck leaves the corner.
/// </summary>
private IEnumerator StuckCorner()
	{
		do
		{
			AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointPuck, 12 * Time.deltaTime);
			yield return new WaitForSeconds (0.3f);

			if(thePuck.transform.position.x > 4.5)
			{
				AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointC1, 12 * Time.deltaTime);
			}
			yield return new WaitForSeconds (0.3f);

			if(thePuck.transform.position.z < 9)
			{
				break;
			}
		}
		while(thePuck.transform.position.z > 9 && thePuck.transform.position.x > 4.5);
	}
	
	//Defence for AI goal.
	void AIdefence()
	{
		// For a puck at negative x the dragger just returns home.
		if (thePuck.transform.position.x >= 0)
			{
				if (AIdraggerA.transform.position.z <= 5)
				{
					AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
				}
				if (AIdraggerA.transform.position.z > 5)
				{
					if (thePuck.transform.position.x < diffX && thePuck.transform.position.x > 0)
					{
						//if gate is empty to the point
						AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointB, AIDefendSpeed * Time.deltaTime);
					}
					
					else if (thePuck.transform.position.x < -diffX)
					{
						//if puck is behind
						AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, new Vector3(1, 1, 8.5f), AIDefendSpeed * Time.deltaTime);
					}
					else if (thePuck.transform.position.x > diffX)
					{
						// Beyond diffX the dragger holds the edge point: with diffX 5 and the puck
						// at x 7 the target is (5, 1, 8.5). A puck at exactly 0 or diffX matches
						// no branch, so it holds still.
						AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, new Vector3(diffX, 1, 8.5f), AIDefendSpeed * Time.deltaTime);
					}
				}
			}
			else
			{
				AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
			}
	}

		//Offence for AI goal.
	void AIoffence()
	{
		if (thePuck.transform.position.x >= 0)
			{
				// From z 10 up the dragger stops chasing and heads home at AIDefendSpeed instead.
				if (thePuck.transform.position.z < 10)
				{
					AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointPuck, AIAttackSpeed * Time.deltaTime);
				}
				else
				{
					AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
				}
			}
			else
			{
				// Move defence
				AIdraggerA.transform.position = Vector3.MoveTowards(AIdraggerA.transform.position, PointA, AIDefendSpeed * Time.deltaTime);
			}
	}
}
