/*
 * Cycles the main camera through three fixed views, one per call, and sets a matching screen
 * orientation for each. hitbutton counts calls from 1 to 3 and resets to 0 on the third. The order
 * is therefore the 60° portrait view, then the low 45° landscape view, then the top-down 90°
 * portrait view. EventCam follows the same cycle and also switches an active timer's layout to the
 * new orientation.
 */
using UnityEngine;

public class CamScript : MonoBehaviour {
	
	/// <summary>
	/// Shared by both methods, so mixing NormalCam and EventCam calls continues one cycle rather
	/// than two.
	/// </summary>
	private int hitbutton;
	private Camera mainCam;
	/// <summary>
	/// Positions pair with the rotations below in the same order: top-down, angled, low.
	/// </summary>
	Vector3 firstView=new Vector3(0, 21.0f, 0);
	Vector3 secondView=new Vector3(0, 18.0f, -14.0f);
	Vector3 thirdView=new Vector3(0, 7.8f, -13.5f);
	Quaternion RfirstView=Quaternion.Euler(90, 0, 0);
	Quaternion RsecondView=Quaternion.Euler(60, 0, 0);
	Quaternion RthirdView=Quaternion.Euler(45, 0, 0);

	void Start () {
		mainCam = Camera.main;
		hitbutton = 0;
		}
	
	public void NormalCam () {
		hitbutton++;
		if (hitbutton == 1) {		
			mainCam.transform.position = secondView;
			mainCam.transform.rotation = RsecondView;
			Screen.orientation = ScreenOrientation.Portrait;
			}
		if (hitbutton == 2) {
			mainCam.transform.position = thirdView;
			mainCam.transform.rotation = RthirdView;
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			}
		if (hitbutton == 3) {
			mainCam.transform.position = firstView;
			mainCam.transform.rotation = RfirstView;
			Screen.orientation = ScreenOrientation.Portrait;
			// Resetting here makes the next call land on 1 again.
			hitbutton = 0;
			}
		}
	public void EventCam () {
		hitbutton++;
		if (hitbutton == 1) {		
			mainCam.transform.position = secondView;
			mainCam.transform.rotation = RsecondView; 
			Screen.orientation = ScreenOrientation.Portrait;
			// The timer layout switches only when a Timer-tagged object is found and active;
			// otherwise just the camera moves.
			if(GameObject.FindWithTag("Timer")!=null && GameObject.FindWithTag("Timer").activeInHierarchy){TurnOnTimer.timerswitch.timerPortrait();}
			}			
		if (hitbutton == 2) {
			mainCam.transform.position = thirdView;
			mainCam.transform.rotation = RthirdView;
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			// Landscape view, so the timer switches to its landscape layout.
			if(GameObject.FindWithTag("Timer")!=null && GameObject.FindWithTag("Timer").activeInHierarchy){TurnOnTimer.timerswitch.timerLandscape();}
			}
		if (hitbutton == 3) {
			mainCam.transform.position = firstView;
			mainCam.transform.rotation = RfirstView;
			Screen.orientation = ScreenOrientation.Portrait;
			if(GameObject.FindWithTag("Timer")!=null && GameObject.FindWithTag("Timer").activeInHierarchy){TurnOnTimer.timerswitch.timerPortrait();}
			hitbutton = 0;
				}
			}
}
