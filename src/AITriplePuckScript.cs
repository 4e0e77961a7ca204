/*
 * Steers an AI striker against three pucks, picking as target the active puck nearest its goal
 * line below z 10.5. Each fixed step rebuilds the aim points from that target and chooses a corner
 * routine, attack or defence. The public hit flag forces defence until HitTimer clears it after
 * RecoilTime. Start must run first to record the home point, and nothing moves until began is
 * true.
 */
using UnityEngine;
using System.Collections;

public class AITriplePuckScript : MonoBehaviour {

	/// <summary>
	/// Start sets this, so other scripts reach the latest instance without a reference.
	/// </summary>
	public  static AITriplePuckScript instance;
	public GameObject Puck1, Puck2, Puck3;
	private GameObject thePuck;
	public GameObject theAI;
	public float AIAttackSpeed, AIDefendSpeed, RecoilTime;
	/// <summary>
	/// PointA stores the AI's start position and is the retreat point for both moves. PointB is the
	/// puck's x on the line z 8.5.
	/// </summary>
	private Vector3 PointA, PointB;
	/// <summary>
	/// PointC1 and PointC2 are fixed escape points at x 2 and -2. PointPuck is the target's
	/// position with y forced to 1.
	/// </summary>
	private Vector3 PointC1, PointC2, PointPuck;
	public bool hit, began;
	bool recoiling;
	public float diffX;
	// Use this for initialization
	void Start () {
		// Any inspector value is replaced, so the AI guards x from -5 to 5.
		diffX = 5;
		instance = this;
		PointA = theAI.transform.position;
		hit = false;
		began = false;
		PointC1 = new Vector3(2, 1, 9);
		PointC2 = new Vector3(-2, 1, 9);
	}
	
	void FixedUpdate () {
		// Inactive pucks and pucks at z 10.5 or more are skipped. A tie keeps the previous target,
		// and the first steps fail if none has been picked yet.
		if(Puck1.activeInHierarchy && Puck1.transform.position.z < 10.5f && Ahead(Puck1, Puck2) && Ahead(Puck1, Puck3)){
			thePuck = Puck1;
		} else if(Puck2.activeInHierarchy && Puck2.transform.position.z < 10.5f && Ahead(Puck2, Puck1) && Ahead(Puck2, Puck3)){
			thePuck = Puck2;
		} else if(Puck3.activeInHierarchy && Puck3.transform.position.z < 10.5f && Ahead(Puck3, Puck1) && Ahead(Puck3, Puck2)){
			thePuck = Puck3;}
		
		// One HitTimer runs per hit, so hit clears RecoilTime after it was set.
		if(hit && !recoiling) {
			recoiling = true;
			StartCoroutine(HitTimer());}
		// Below z 0 the puck is handled by defence, from z 0 upward by attack. A puck beyond x
		// ±4.5 and above z 9 starts StuckCorner instead.
		if(began){
			PointB = new Vector3(thePuck.transform.position.x, 1, 8.5f); 
			PointPuck = new Vector3(thePuck.transform.position.x, 1, thePuck.transform.position.z);
			if(!hit){
				if(thePuck.transform.position.z > 9 && thePuck.transform.position.x < -4.5f || thePuck.transform.position.z > 9 && thePuck.transform.position.x > 4.5f){
					StartCoroutine(StuckCorner());
				}else if(thePuck.transform.position.z >= 0){
					AIoffence();
				} else{
					AIdefence();}
			} else{
				AIdefence();}}
	}
	
	IEnumerator HitTimer(){
		yield return new WaitForSeconds(RecoilTime);
		hit = false;
		recoiling = false;}

	// True when puck is nearer this goal than other, or other is off or at z 10.5 or more.
	bool Ahead(GameObject puck, GameObject other){
		return puck.transform.position.z > other.transform.position.z || !other.activeInHierarchy || other.transform.position.z >= 10.5f;}
	
	/// <summary>
	/// Alternates 0.3-second pauses with 12 units-per-second steps, first toward the puck and then
	/// toward the corner point on its side, until the puck leaves the corner zone. PointPuck
	/// changes only when FixedUpdate refreshes it.
	/// </summary>
	IEnumerator StuckCorner(){
		do{
			do{
				theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointPuck, 12 * Time.deltaTime);
				yield return new WaitForSeconds(0.3f);
				if(thePuck.transform.position.x < -4.5){
					theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointC2, 12 * Time.deltaTime);}
				if(thePuck.transform.position.x > 4.5){
					theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointC1, 12 * Time.deltaTime);}
				yield return new WaitForSeconds(0.3f);
			} while(thePuck.transform.position.z > 9 && thePuck.transform.position.x < -4.5 || thePuck.transform.position.z > 9 && thePuck.transform.position.x > 4.5);
		} while(thePuck.transform.position.z > 9 && thePuck.transform.position.x < -4.5 || thePuck.transform.position.z > 9 && thePuck.transform.position.x > 4.5); }
	
	/// <summary>
	/// Home is the goal while the AI sits at z 5 or below. The following test sees the position
	/// after that move. Beyond z 5 the AI tracks the puck's x on z 8.5, clamped to ±diffX, so a
	/// puck at x -8 gives (-5, 1, 8.5). A puck exactly at ±diffX matches no branch.
	/// </summary>
	void AIdefence() {
		if(theAI.transform.position.z <= 5 ) {
			theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointA, AIDefendSpeed * Time.deltaTime);}
		if(theAI.transform.position.z > 5) {
			if(thePuck.transform.position.x < diffX && thePuck.transform.position.x > -diffX){
				theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointB, AIDefendSpeed * Time.deltaTime);
			}else if(thePuck.transform.position.x < -diffX) {
				theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, new Vector3(-diffX, 1, 8.5f), AIDefendSpeed * Time.deltaTime);
			}else if(thePuck.transform.position.x > diffX) {
				theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, new Vector3(diffX, 1, 8.5f), AIDefendSpeed * Time.deltaTime);}}}
	
	/// <summary>
	/// Chases at attack speed while the puck is below z 10, and otherwise returns home at defence
	/// speed.
	/// </summary>
	void AIoffence() {
		if(thePuck.transform.position.z < 10) {
			theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointPuck, AIAttackSpeed * Time.deltaTime);
		} else { theAI.transform.position = Vector3.MoveTowards(theAI.transform.position, PointA, AIDefendSpeed * Time.deltaTime); } }
}
