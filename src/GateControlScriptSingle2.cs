/*
 * Runs the two-part gate at the z -10.03 end, mirroring the other gate with the x signs flipped
 * and buttons 3 and 4. Calling TheButtons turns each set button green, moves it and beeps. If the
 * gate is not already opening, it also sets OpenGate to 1 and starts a ten-second GateCounter.
 * Update slides the halves open or closed at 1.5 units per second by OpenGate. GateCounter closes
 * the gate, clears both flags and sets the buttons back to red.
 */
using UnityEngine;
using System.Collections;

public class GateControlScriptSingle2 : MonoBehaviour {

	public static GateControlScriptSingle2 GateControl;
	public GameObject GatePart1;
	public GameObject GatePart2;
	public GameObject GateButton1;
	public GameObject GateButton2;
	public Material GreenButton;
	public Material RedButton;
	public bool Button3Activated;
	public bool Button4Activated;
	/// <summary>
	/// 0 idle, 1 opening or open, 2 closing or closed; Update reads it every frame.
	/// </summary>
	public int OpenGate;
	/// <summary>
	/// Overwritten with 10 on each opening, before GateCounter reads it.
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
		Button3Activated = false;
		Button4Activated = false;
		OpenGate = 0;
		OGatePos1 = new Vector3 (3.0f, 0.768f, -10.03f);
		OGatePos2 = new Vector3 (-3.0f, 0.768f, -10.03f);
		CGatePos1 = new Vector3 (1.0f, 0.768f, -10.03f);
		CGatePos2 = new Vector3 (-1.0f, 0.768f, -10.03f);
	}
	public void TheButtons(){
		// A set flag turns its button green and moves it from z -9.655 to -9.8; this happens on
		// every call while the flag stays true.
		if (Button3Activated) {
						GateButton1.renderer.material = GreenButton;
						GateButton1.transform.position = new Vector3(4.845f, 0.5f, -9.8f);
						audio.PlayOneShot(BeepSound);
						}
		if (Button4Activated) {
						GateButton2.renderer.material = GreenButton;
						GateButton2.transform.position = new Vector3(-4.845f, 0.5f, -9.8f);
						audio.PlayOneShot(BeepSound);
						}
		if (Button3Activated|Button4Activated) {
						// Only the press that finds the gate not already opening starts the timer,
						// so pressing the second button does not extend the ten seconds.
						if (OpenGate!=1){
							OpenGate=1;
							audio.PlayOneShot(RoyalGateSound);
							GateSeconds=10;
							StartCoroutine(GateCounter ());}
				}
	}
	IEnumerator GateCounter(){
					// After the delay both flags clear and the buttons reset, letting the puck
					// press them again.
					yield return new WaitForSeconds(GateSeconds);
					OpenGate=2;
					audio.PlayOneShot(RoyalGateSound);
					Button3Activated=false;
					Button4Activated=false;
					GateButton1.renderer.material = RedButton;
					GateButton2.renderer.material = RedButton;
					GateButton1.transform.position = new Vector3(4.845f, 0.5f, -9.655f);
					GateButton2.transform.position = new Vector3(-4.845f, 0.5f, -9.655f);
			}

	void Update(){
				// The halves move apart toward x ±3 while opening and together toward x ±1 while
				// closing, stopping exactly on those points.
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
