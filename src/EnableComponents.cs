using UnityEngine;

/// <summary>
/// Holds the soccer scene's objects that the soccer missions switch, move or resize.
/// </summary>
public class EnableComponents : MonoBehaviour {

	public static EnableComponents instance;
	public GameObject Striker1, Striker2, AIDragger, Puck, Puck2, Puck3;
	public GameObject StrikerFK, AIDraggerFK, StrikerTP, AIDraggerTP;
	public GameObject SeparBar, GoalHitBox1, FieldPost, FirstSecHalf;

	void Awake () {
		instance = this;
	}
}
