using UnityEngine;

/// <summary>
/// On the free-kick ball: the player's hit takes the kick, and a second hit of a taken kick that
/// has not scored ends it so the next kick is set.
/// </summary>
public class FreeKickCheck : MonoBehaviour {

	public static FreeKickCheck instance;
	public bool Touched;

	void Awake () {
		instance = this;
	}

	void OnCollisionEnter(Collision collision){
		// Free kicks run only while the free-kick striker is on the field.
		if (EnableComponents.instance.StrikerFK.activeInHierarchy && collision.gameObject.tag == "Player1") {
			if (!Touched) {
				Touched = true;
			} else if (!SoccerScoreAIScript.tableSO2.goal) {
				SoccerScoreAIScript.tableSO2.FreeKickEnable();
			}
		}
	}
}
