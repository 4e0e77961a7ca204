using UnityEngine;

/// <summary>
/// Holds the strikers, draggers and second puck that the Egypt and Space missions switch on or off.
/// </summary>
public class EnableTwoMallet : MonoBehaviour {

	public static EnableTwoMallet instance;
	public GameObject Striker2, AIDragger;
	public GameObject StrikerEA, StrikerEB, AIDraggerEA, AIDraggerEB;
	public GameObject StrikerDP, AIDraggerDP, Puck2;

	void Awake () {
		instance = this;
	}
}
