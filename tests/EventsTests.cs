// Issue: mission select, medals and saved progress (scene 3).
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

public class EventsTests {
	/// <summary>
	/// Returns null when the award object is missing or inactive, otherwise its Image sprite.
	/// </summary>
	static Sprite Award(int mission) => Find("Mission" + mission + "Award")?.GetComponent<Image>().sprite;

	/// <summary>
	/// Stands in for a mission's report. It sets the fields RatingsScript reads, raises
	/// changesMade, then runs one frame so they are acted on.
	/// </summary>
	static void Won(int mission, int reward) {
		RatingsScript.rates.missionWon = mission;
		RatingsScript.rates.theReward = reward;
		RatingsScript.rates.changesMade = true;
		Engine.Frame();
	}

	[Fact]
	public void APickedMissionIsKeptIntoItsMatch() {
		Start();
		Events();
		Assert.Equal(3, Application.loadedLevel);
		// Choosing a world hides EventsMenu and swaps SpaceTheme for EgyptTheme.
		EventChoiceButtons.instance.egypt();
		Assert.Null(Find("EventsMenu"));
		Assert.Null(Find("SpaceTheme"));
		Assert.NotNull(Find("EgyptTheme"));
		EgyptLevelButtons levels = Find("EgyptLevelButtons").GetComponent<EgyptLevelButtons>();
		// Picking level2 and then level1 leaves only mission 1 highlighted green, with no
		// Mission2Singleton kept.
		levels.level2();
		levels.level1();
		Assert.Null(Find("Mission2Singleton"));
		Assert.Equal(levels.green, Find("Mission1").GetComponent<Image>().color);
		Assert.Equal(levels.normal, Find("Mission2").GetComponent<Image>().color);
		Assert.NotNull(Find("StartButton1"));
		Assert.Equal("Score 7 goals vs Easy Opponent", Find("BlackBoard").GetComponentInChildren<Text>().text);
		EgyptEasyNormalHard choice = EgyptEasyNormalHard.ENHinstance;
		choice.hardchoice();
		Assert.Equal(3, Mission1SingletonScript.MissionSing.difficulty);
		// hardchoice sets difficulty 3 and moves GlowChoice to x = 144.
		Assert.Equal(144f, Find("GlowChoice").GetComponent<RectTransform>().anchoredPosition.x);
		// Time is frozen first, so the check can show that startchoice resumes it. The scene stays
		// at 3 after 0.4 s and becomes 2 by 0.6 s.
		Time.timeScale = 0;
		choice.startchoice();
		Assert.True(GoogleMobileAdsScript.adinstance.gamestarting);
		Assert.Equal(1f, Time.timeScale);
		Assert.NotNull(Find("LoadingImg"));
		Engine.Run(0.4f);
		Assert.Equal(3, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(2, Application.loadedLevel);
		Assert.NotNull(Find("Mission1Singleton"));
		Assert.False(GoogleMobileAdsScript.adinstance.gamestarting);
	}

	[Fact]
	public void ABetterMedalIsKeptAndAllStatusesSaved() {
		Start();
		Events();
		Assert.False(Open("Mission3"));
		Won(1, 3);
		// A later, lower medal never replaces a better one: gold stays after silver, and silver
		// stays after bronze. Medalling mission 2 opens mission 3.
		Won(1, 2);
		Assert.Same(RatingsScript.rates.Gold, Award(1));
		Won(2, 2);
		Won(2, 1);
		Assert.Same(RatingsScript.rates.Silver, Award(2));
		Assert.True(Open("Mission3"));
		Restart();
		Events();
		// After a restart the statuses are read back as 3, 2 and 0, and mission 4 stays locked.
		Assert.Equal((3, 2, 0), (RatingsScript.rates.mission1Status, RatingsScript.rates.mission2Status, RatingsScript.rates.mission3Status));
		Assert.True(Open("Mission3"));
		Assert.False(Open("Mission4"));
	}

	[Fact]
	public void TheSavedProgressIsRedrawnInEveryWorld() {
		Start();
		// Saves one status for each world's first mission, and saved status 1, 2 or 3 shows
		// Bronze, Silver or Gold. The second mission of each world shows its world's unlocked
		// sprite and its number.
		File.WriteAllText(Application.persistentDataPath + "/ProgressInfo.dat", "{\"m1save\":2,\"m11save\":3,\"m21save\":1,\"m31save\":2,\"m41save\":3}");
		Events();
		RatingsScript rates = RatingsScript.rates;
		Assert.Same(rates.Silver, Award(1));
		Assert.Same(rates.Gold, Award(11));
		Assert.Same(rates.Bronze, Award(21));
		Assert.Same(rates.Silver, Award(31));
		Assert.Same(rates.Gold, Award(41));
		Assert.Null(Award(2));
		Assert.Same(rates.unLocked2, Find("Mission12").GetComponent<Image>().sprite);
		Assert.Same(rates.unLocked5, Find("Mission42").GetComponent<Image>().sprite);
		Assert.Equal("32", Find("Mission32").GetComponentInChildren<Text>().text);

		// A cut-off save file loads as no progress: status 0, no medal and no logged error.
		File.WriteAllText(Application.persistentDataPath + "/ProgressInfo.dat", "{\"m1save\":");
		Restart();
		Events();
		Assert.Equal(0, RatingsScript.rates.mission1Status);
		Assert.Null(Award(1));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheBackButtonGoesFromAWorldToTheWorldsThenToTheMenu() {
		Start();
		Events();
		EventChoiceButtons.instance.space();
		Engine.Frame();
		// The status is changed without changesMade. Escape back to the worlds must still redraw
		// it as Silver with the themes shown.
		RatingsScript.rates.mission1Status = 2;
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.NotNull(Find("EventsMenu"));
		Assert.NotNull(Find("EgyptTheme"));
		Assert.NotNull(Find("RoyalTheme"));
		Assert.Same(RatingsScript.rates.Silver, Award(1));
		Assert.Equal(3, Application.loadedLevel);
		// A second Escape from the worlds list returns to the menu.
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(0, Application.loadedLevel);
	}
}
