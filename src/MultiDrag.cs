using UnityEngine;

/// <summary>
/// Two players on one screen: each touch moves the striker of the half it is on, Striker1 near
/// and Striker2 far.
/// </summary>
public class MultiDrag : MonoBehaviour {

	void Update () {
		for (int i = 0; i < Input.touchCount; i++) {
			Vector3 touch = Input.GetTouch (i).position;
			Vector3 point = Camera.main.ScreenToWorldPoint (new Vector3 (touch.x, touch.y, Camera.main.transform.position.y));
			// Table 6 plays with the soccer strikers.
			GameObject striker = (point.z < 0) ? (GameObject.Find ("Striker1") ?? GameObject.Find ("Striker1Soccer"))
				: (GameObject.Find ("Striker2") ?? GameObject.Find ("Striker2Soccer"));
			striker.transform.position = new Vector3 (point.x, striker.transform.position.y, point.z);
		}
	}
}
