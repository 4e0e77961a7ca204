/*
 * Moves the soccer table's opponent paddle with the same three-way choice as the standard AI.
 * After a puck hit it defends for RecoilTime seconds, it escapes a far corner through StuckCorner,
 * and otherwise it attacks or defends depending on which side of z 0 the puck is. While `began` is
 * true it also keeps the Soccer2striker collider switched on. All movement uses MoveTowards at
 * speeds scaled by frame time.
 */
using UnityEngine;
using System.Collections;

public class AIsoccer : MonoBehaviour {
	
	public static AIsoccer instance;
	public GameObject thePuck;
	public GameObject theAI;
	public float AIAttackSpeed;
	public float AIDefendSpeed;
	public float RecoilTime;
	/// <summary>
	/// Home position taken from the paddle's starting placement in Start.
	/// </summary>
	private Vector3 PointA;
	private Vector3 PointB;
	/// <summary>
	/// Points on the z 9 line two units off centre, used to steer out of a corner.
	/// </summary>
	private Vector3 PointC1;
	private Vector3 PointC2;
	private Vector3 PointPuck;
	/// <summary>
	/// True from a puck collision until HitTimer expires; while true only AIdefence runs.
	/// </summary>
	private bool hit;
	public bool began;
	public float diffX;
	/// <summary>
	/// Its collider is turned back on during any FixedUpdate that finds it disabled while began is
	/// set.
	/// </summary>
	public GameObject Soccer2striker;
	
	void Start () {
		diffX=5;
		instance = this;
		PointA = theAI.transform.position;
		hit = false;
		began=false;
		PointC1=new Vector3(2f,1f,9f);
		PointC2=new Vector3(-2f,1f,9f);
	}	
	
	void OnCollisionEnter(Collision collision){
		if (collision.gameObject.tag == "Puck") {
			hit = true;
			StartCoroutine(HitTimer());
		}
	}
	
	IEnumerator HitTimer(){
		yield return new WaitForSeconds(RecoilTime);
		hit = false;
	}
	
	void FixedUpdate(){
		if(began){
			if(!Soccer2striker.collider.enabled){Soccer2striker.collider.enabled=true;}
		// PointB keeps the puck's x at z 8.5 for defence; PointPuck is the puck's spot at paddle
		// height 1.
		PointB = new Vector3 (thePuck.transform.position.x, 1.0f, 8.5f);
		PointPuck = new Vector3 (thePuck.transform.position.x, 1.0f, thePuck.transform.position.z);
		if(hit){AIdefence();}
		else if(thePuck.transform.position.z>9 && (thePuck.transform.position.x<-4.5 | thePuck.transform.position.x>4.5)){
			StartCoroutine(StuckCorner());
		}
		else if(thePuck.transform.position.z>=0){AIoffence();}
		else{AIdefence();}
		}
	}
	
	IEnumerator StuckCorner(){
		do{
				// Alternates one 12 * deltaTime step toward the puck and one toward the inner
				// corner point, with 0.3 s pauses, until the puck leaves the corner.
				theAI.transform.position=Vector3.MoveTowards(theAI.transform.position, PointPuck, 12*Time.deltaTime);
				yield return new WaitForSeconds(0.3f);
				if(thePuck.transform.position.x<-4.5){
					theAI.transform.position=Vector3.MoveTowards(theAI.transform.position, PointC2, 12*Time.deltaTime);
				}
				if(thePuck.transform.position.x>4.5){
					theAI.transform.position=Vector3.MoveTowards(theAI.transform.position, PointC1, 12*Time.deltaTime);
				}
				yield return new WaitForSeconds(0.3f);
			}while(thePuck.transform.position.z>9 && (thePuck.transform.position.x<-4.5 | thePuck.transform.position.x>4.5));
	}
	
	void AIdefence() {
		// The paddle returns to PointA when at or below z 5. Beyond z 5 it tracks the puck's x on
		// z 8.5, clamped to ±diffX, so a puck at x -6 gives the target (-5, 1, 8.5).
		if (theAI.transform.position.z <= 5) {
			theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointA, AIDefendSpeed*Time.deltaTime);
		}
		if (theAI.transform.position.z > 5) {
			if (thePuck.transform.position.x < diffX && thePuck.transform.position.x > -diffX) {
				theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointB, AIDefendSpeed*Time.deltaTime);
			} else if (thePuck.transform.position.x < -diffX) {
				theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, new Vector3 (-diffX, 1.0f, 8.5f), AIDefendSpeed*Time.deltaTime);
			} else if (thePuck.transform.position.x > diffX) {
				theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, new Vector3 (diffX, 1.0f, 8.5f), AIDefendSpeed*Time.deltaTime);
			}
		}
		
	}
	void AIoffence(){
		// Attack only while the puck is short of z 10; beyond that the paddle goes home at defend
		// speed.
		if(thePuck.transform.position.z<10){
			theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointPuck, AIAttackSpeed*Time.deltaTime);}
		else{
			theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointA, AIDefendSpeed*Time.deltaTime);
		}
	}
}
