using UnityEngine;
using System.Collections;

/// <summary>
/// When goal is raised, flashes the LEDs for a moment by alternating two materials.
/// </summary>
public class LedScript : MonoBehaviour {

	public static LedScript LedControl;
	public GameObject[] Leds;
	public Material LedOn;
	public Material LedOff;
	public bool goal;

	void Awake () {
		LedControl = this;
	}

	void Update () {
		if (goal) {
			goal = false;
			StartCoroutine (Flash ());
		}
	}

	IEnumerator Flash () {
		for (int i = 0; i < 6; i++) {
			foreach (GameObject led in Leds) {
				led.renderer.material = (i % 2 == 0) ? LedOn : LedOff;
			}
			yield return new WaitForSeconds (0.2f);
		}
	}
}
