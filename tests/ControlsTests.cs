// Issue: in-match controls, camera views and ads.
using UnityEngine;
using Xunit;
using static Game;

public class ControlsTests {
	/// <summary>
	/// A tap reaches every script on the control through SendMessage("OnMouseDown"). Find returns
	/// null for a missing or inactive control, so that case fails here with a null reference.
	/// </summary>
	static void Press(string control) => Find(control).SendMessage("OnMouseDown");

	[Fact]
	public void PauseResumeAndRestartAQuickMatch() {
		QuickMatch();
		// The pause menu exists only while paused, and pausing freezes time with timeScale 0.
		Assert.Null(Find("PauseMenu"));
		Press("PauseButton");
		Assert.Equal(0f, Time.timeScale);
		Press("ResumeButton");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(Find("PauseMenu"));

		Press("PauseButton");
		GameObject oldPuck = Find("Puck1");
		Press("RestartButton");
		Assert.Null(Find("PauseMenu"));
		Assert.Equal(1f, Time.timeScale);
		// Destroy is queued until the end of a frame, so two frames pass before the check.
		// Assert.False uses the implicit bool, which is false once the object is destroyed.
		Engine.Frame(2);
		Assert.False(oldPuck);
		Assert.NotNull(Find("Puck1"));
		Assert.Equal(1, Application.loadedLevel);
		// easygames counts restarts. Setting it to 0 and calling Load brings back 1, which proves
		// the value was saved.
		Assert.Equal(1, VolumeSingleton.gameoptions.easygames);
		VolumeSingleton.gameoptions.easygames = 0;
		VolumeSingleton.gameoptions.Load();
		Assert.Equal(1, VolumeSingleton.gameoptions.easygames);

		// Seven goals at GoalP1, each followed by 2.1 s, end the match so that RegameButton can be
		// pressed.
		for (int i = 0; i < 7; i++) {
			Hit(Find("GoalP1"), Find("Puck1"));
			Engine.Run(2.1f);
		}
		// The orientation is set to landscape first, so the assertions can show that regame
		// returns it to Portrait.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Press("RegameButton");
		Assert.True(GoogleMobileAdsScript.adinstance.restarting);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		Engine.Frame(2);
		Assert.False(GoogleMobileAdsScript.adinstance.restarting);
		// No ad service runs here, so the interstitial logs its load failure. The restart still
		// completes: restarting is cleared, easygames reaches 2 and P2Score shows "0".
		Assert.Contains("Interstitial failed to load: No ad service", Engine.Log);
		Assert.Equal(2, VolumeSingleton.gameoptions.easygames);
		Assert.Equal("0", Text("P2Score"));
	}

	[Fact]
	public void QuitGoesBackToTheMenuWithoutTheMarker() {
		// The marker object chosen at start must be destroyed by quitting; the implicit bool turns
		// false. The menu then returns at level 0 with time running again.
		QuickMatch(marker: "HardSingleton");
		GameObject marker = Find("HardSingleton");
		Press("PauseButton");
		Press("QuitMatchButton");
		Engine.Frame();
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
		Assert.NotNull(Find("MenuScript"));
		Assert.False(marker);
	}

	[Fact]
	public void TheCameraButtonStepsThroughTheThreeViews() {
		QuickMatch();
		CamScript cam = Find("CamButton").GetComponent<CamScript>();
		Transform camera = Camera.main.transform;
		// Each NormalCam call moves to the next view: portrait at (0, 18, -14) tilted 60°,
		// landscape at (0, 7.8, -13.5) tilted 45°, then portrait from straight above at (0, 21,
		// 0).
		cam.NormalCam();
		Assert.Equal((new Vector3(0, 18, -14), Quaternion.Euler(60, 0, 0), ScreenOrientation.Portrait), (camera.position, camera.rotation, Screen.orientation));
		cam.NormalCam();
		Assert.Equal((new Vector3(0, 7.8f, -13.5f), Quaternion.Euler(45, 0, 0), ScreenOrientation.LandscapeLeft), (camera.position, camera.rotation, Screen.orientation));
		cam.NormalCam();
		Assert.Equal((new Vector3(0, 21, 0), Quaternion.Euler(90, 0, 0), ScreenOrientation.Portrait), (camera.position, camera.rotation, Screen.orientation));
	}

	[Fact]
	public void InAMissionTheCameraButtonMovesTheTimerAndRestartRaisesAnAd() {
		StartMission(2, 1);
		CamScript cam = Find("CamButton").GetComponent<CamScript>();
		// The second EventCam call reaches landscape, where the Timer moves to x = -480. The third
		// call puts it back at 0 with the top-down view.
		cam.EventCam();
		cam.EventCam();
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.Equal(-480f, Find("Timer").GetComponent<RectTransform>().anchoredPosition.x);
		cam.EventCam();
		Assert.Equal(0f, Find("Timer").GetComponent<RectTransform>().anchoredPosition.x);
		Assert.Equal(Quaternion.Euler(90, 0, 0), Camera.main.transform.rotation);

		// Mission 2 stops time after three goals. RestartGame sets restarting and resumes time at
		// once. Three frames later level 2 is loaded again with the opponent at 0 and restarting
		// cleared.
		Goals("GoalAI", 3);
		Assert.Equal(0f, Time.timeScale);
		Find("QuitRestart").GetComponent<QuitRestart>().RestartGame();
		Assert.True(GoogleMobileAdsScript.adinstance.restarting);
		Assert.Equal(1f, Time.timeScale);
		Engine.Frame(3);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("Amun : 0", Text("ScoreAI"));
		Assert.Equal(0, EgyptScoreAIScript.tableE2.score1);
		Assert.False(GoogleMobileAdsScript.adinstance.restarting);
	}

	[Fact]
	public void TheFieldOfViewFitsNarrowAndWideScreens() {
		QuickMatch();
		// An aspect of 0.5, narrower than the default 0.5625, gives a field of view of 65. A wide
		// landscape of 2 gives 60.
		Camera.main.aspect = 0.5f;
		Engine.Frame();
		Assert.Equal(65f, Camera.main.fieldOfView);
		Camera.main.aspect = 2f;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Engine.Frame();
		Assert.Equal(60f, Camera.main.fieldOfView);
	}
}
