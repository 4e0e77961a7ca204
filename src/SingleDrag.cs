using UnityEngine;

/// <summary>
/// While the pointer is held, moves player one's striker to the pointer's point on its own half.
/// The first drag starts the opponent.
/// </summary>
public class SingleDrag : MonoBehaviour {

	bool began;

	void Update () {
		if (Input.GetMouseButton (0)) {
			// Table 6 plays with the soccer striker in place of Striker1.
			GameObject striker = GameObject.Find ("Striker1") ?? GameObject.Find ("Striker1Soccer");
			Vector3 point = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, Camera.main.transform.position.y - striker.transform.position.y));
			striker.transform.position = new Vector3 (point.x, striker.transform.position.y, Mathf.Min (point.z, 0f));
			if (!began) {
				began = true;
				StartOpponent ();
			}
		}
	}

	/// <summary>
	/// Only the opponents of the running scene are live; the others' handles are null or gone.
	/// </summary>
	void StartOpponent () {
		if (AI.instance) AI.instance.began = true;
		if (AIsoccer.instance) AIsoccer.instance.began = true;
		if (AIDoublePuckScript.instance) AIDoublePuckScript.instance.began = true;
		if (AITriplePuckScript.instance) AITriplePuckScript.instance.began = true;
		if (AIea.EAinstance) AIea.EAinstance.began = true;
		if (AIeb.EBinstance) AIeb.EBinstance.began = true;
		if (AIfreekick.instance) AIfreekick.instance.began = true;
	}
}
