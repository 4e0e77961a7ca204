/*
 * Runs the two-part gate at the z 10.03 end. When a button flag is set and TheButtons is called,
 * each pressed button turns green, shifts and beeps, and the gate opens for ten seconds. OpenGate
 * holds the state: 0 idle, 1 opening, 2 closing. Update slides both halves toward the open or
 * closed points at 1.5 units per second according to that state. GateCounter then closes the gate,
 * clears both flags and sets the buttons back to red.
 */
using UnityEngine;
using System.Collections;

public class GateControlScriptSingle : MonoBehaviour {

	public static GateControlScriptSingle GateControl;
	public GameObject GatePart1;
	public GameObject GatePart2;
	public GameObject GateButton1;
	public GameObject GateButton2;
	public Material GreenButton;
	public Material RedButton;
	public bool Button1Activated;
	public bool Button2Activated;
	/// <summary>
	/// 0 before any press, 1 while opening or open, 2 while closing or closed.
	/// </summary>
	public int OpenGate;
	/// <summary>
	/// Set to 10 on each opening before GateCounter reads it.
	/// </summary>
	public float GateSeconds;
	private Vector3 OGatePos1;
	private Vector3 OGatePos2;
	private Vector3 CGatePos1;
	private Vector3 CGatePos2;
	public AudioClip BeepSound;
	public AudioClip RoyalGateSound;

	void Start () {
		GateControl = this;
		Button1Activated = false;
		Button2Activated = false;
		OpenGate = 0;
		OGatePos1 = new Vector3 (-3.0f, 0.768f, 10.03f);
		OGatePos2 = new Vector3 (3.0f, 0.768f, 10.03f);
		CGatePos1 = new Vector3 (-1.0f, 0.768f, 10.03f);
		CGatePos2 = new Vector3 (1.0f, 0.768f, 10.03f);
	}
	public void TheButtons(){
		// Pressed buttons turn green and move from z 9.655 to 9.8; a second press while the gate
		// is open still does this and beeps.
		if (Button1Activated) {
						GateButton1.renderer.material = GreenButton;
						GateButton1.transform.position = new Vector3(-4.845f, 0.5f, 9.8f);
						audio.PlayOneShot(BeepSound);
						}
		if (Button2Activated) {
						GateButton2.renderer.material = GreenButton;
						GateButton2.transform.position = new Vector3(4.845f, 0.5f, 9.8f);
						audio.PlayOneShot(BeepSound);
						}
		if (Button1Activated|Button2Activated) {
						// Only the press that finds the gate not already opening starts the sound
						// and the timer, so an open gate's ten seconds are not restarted.
						if (OpenGate!=1){
							OpenGate=1;
							audio.PlayOneShot(RoyalGateSound);
							GateSeconds=10;
							StartCoroutine(GateCounter ());}
				}
	}
	IEnumerator GateCounter(){
					// After the wait the gate closes and both buttons revert, so they can be
					// pressed again.
					yield return new WaitForSeconds(GateSeconds);
					OpenGate=2;
					audio.PlayOneShot(RoyalGateSound);
					Button1Activated=false;
					Button2Activated=false;
					GateButton1.renderer.material = RedButton;
					GateButton2.renderer.material = RedButton;
					GateButton1.transform.position = new Vector3(-4.845f, 0.5f, 9.655f);
					GateButton2.transform.position = new Vector3(4.845f, 0.5f, 9.655f);
			}

	void Update(){
				// MoveTowards stops exactly at its target, so each half rests at its end point
				// until the state changes.
				if (OpenGate == 1) {
						GatePart1.transform.position = Vector3.MoveTowards (GatePart1.transform.position, OGatePos1, 1.5f * Time.deltaTime);
						GatePart2.transform.position = Vector3.MoveTowards (GatePart2.transform.position, OGatePos2, 1.5f * Time.deltaTime);
						}
				if (OpenGate == 2) {
						GatePart1.transform.position = Vector3.MoveTowards (GatePart1.transform.position, CGatePos1, 1.5f * Time.deltaTime);
						GatePart2.transform.position = Vector3.MoveTowards (GatePart2.transform.position, CGatePos2, 1.5f * Time.deltaTime);
						}
		}
}
