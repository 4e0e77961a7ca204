/*
 * Drives the opponent paddle every physics step once `began` is true, moving it with MoveTowards
 * at the inspector speeds scaled by frame time. FixedUpdate picks one behaviour per step. For
 * RecoilTime seconds after touching the puck the paddle defends. When the puck sits deep in a far
 * corner it starts StuckCorner. Otherwise it attacks while the puck's z is at or past MidPoint and
 * defends below it. Defence and attack both fall back to PointA, the paddle's starting spot, when
 * the puck is out of reach.
 */
using UnityEngine;
using System.Collections;

public class AI : MonoBehaviour {
	
	public static AI instance;
	public GameObject thePuck;
	public GameObject theAI;
	public float AIAttackSpeed;
	public float AIDefendSpeed;
	public float RecoilTime;
	/// <summary>
	/// Captured in Start from the paddle's position, so it is wherever the paddle was placed in the
	/// scene.
	/// </summary>
	private Vector3 PointA;
	private Vector3 PointB;
	private Vector3 PointC1;
	private Vector3 PointC2;
	private Vector3 PointPuck;
	/// <summary>
	/// Set by a puck collision and cleared by HitTimer; while true, FixedUpdate forces defence.
	/// </summary>
	private bool hit;
	public bool began;
	public float diffX;
	public float MidPoint;

	void Start () {
		diffX=5;
		MidPoint=0;
		instance = this;
		PointA = theAI.transform.position;
		hit = false;
		began=false;
		// Corner escape targets on the z 9 line, two units either side of the centre.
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
			// PointB follows the puck's x on a fixed defensive line at z 8.5; PointPuck is the
			// puck position flattened to height 1.
			PointB = new Vector3 (thePuck.transform.position.x, 1.0f, 8.5f);
			PointPuck = new Vector3 (thePuck.transform.position.x, 1.0f, thePuck.transform.position.z);
			if(hit){AIdefence();}
			else if(thePuck.transform.position.z>9 && (thePuck.transform.position.x<-4.5 | thePuck.transform.position.x>4.5)){
				StartCoroutine(StuckCorner());
			}
			else if(thePuck.transform.position.z>=MidPoint){AIoffence();}
			else{AIdefence();}
		}
	}

	IEnumerator StuckCorner(){
		do{
		// Each pass makes one small step of 12 * deltaTime toward the puck, waits 0.3 s, then
		// steps toward the inner corner point on the puck's side and waits again.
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
		// Below z 5 the paddle heads home to PointA. Above z 5 it shadows the puck on z 8.5, with
		// its x clamped to ±diffX. For example, with diffX 5 and the puck at x 7, the target is
		// (5, 1, 8.5). A puck at exactly ±diffX matches no branch, so the paddle holds still.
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
		// The paddle chases the puck while the puck's z is under 10; at 10 or beyond it retreats
		// to PointA at defend speed.
		if(thePuck.transform.position.z<10){
		theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointPuck, AIAttackSpeed*Time.deltaTime);}
		else{
			theAI.transform.position = Vector3.MoveTowards (theAI.transform.position, PointA, AIDefendSpeed*Time.deltaTime);
					}
		}
}
