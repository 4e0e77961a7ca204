// Issue: Arcade missions 31-40 (scene 6, "luna"), from the events scene and back.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Each mission here is reached through Game.Mission, which picks the world as
/// Scenes.worlds[(mission - 1) / 10]; for missions 31 to 40 that index is 3, so every case uses the
/// same world's buttons.
/// </summary>
public class ArcadeTests {
	[Fact]
	public void MissionThirtyOneIsWonAtSevenAndEarnsItsMedal() {
		Start();
		Events();
		// Mission32's button is not interactable before any win and becomes so after the hard win
		// on mission 31. The medal checked afterwards must be the very Gold sprite object.
		Assert.False(Open("Mission32"));
		Mission(31, 3);
		Assert.Equal(6, Application.loadedLevel);
		Assert.Equal("Tom : 0", Text("ScoreAI"));
		// Goals waits 2.1 s of game time after each hit, and seven goals at GoalAI end the match.
		Goals("GoalAI", 7);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Same(RatingsScript.rates.Gold, Find("Mission31Award").GetComponent<Image>().sprite);
		Assert.True(Open("Mission32"));
		Assert.NotNull(Find("ArcadeTheme"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ItemMissionsSwitchOnTheirItems() {
		StartMission(35, 1);
		Assert.NotNull(Find("BarrierDragger"));
		// Mission 35 places Puck1 at (0, 0.05, 4). Barrier1 counts as gone when it is missing or
		// inactive, because Find returns only objects active in the hierarchy.
		Assert.Equal(new Vector3(0, 0.05f, 4), Find("Puck1").transform.position);
		Assert.Null(Find("Barrier1"));

		StartMission(40, 1);
		Assert.NotNull(Find("Propeller1"));
		Assert.NotNull(Find("TeleporterS4"));
		Assert.Null(Find("Mill"));
		// Mill is shown only on difficulty 3. Once the match is won, five more frames must leave
		// its y angle unchanged.
		StartMission(40, 3);
		Assert.NotNull(Find("Mill"));
		Goals("GoalAI", 7);
		float turned = Find("Mill").transform.rotation.eulerAngles.y;
		Engine.Frame(5);
		Assert.Equal(turned, Find("Mill").transform.rotation.eulerAngles.y);
	}

	[Fact]
	public void AGoalFlashesTheLeds() {
		StartMission(31, 1);
		Hit(Find("GoalAI"), Find("Puck1"));
		Engine.Frame();
		Assert.Equal("LedOn", Find("Led1").renderer.material.name);
		Engine.Run(0.2f);
		Assert.Equal("LedOff", Find("Led2").renderer.material.name);
	}

	[Fact]
	public void APlayerGoalWithTheBadPuckCountsForTheOpponent() {
		StartMission(39, 1);
		Engine.Frame();
		BadPuckScript bad = Find("BadPuckScriptHolder").GetComponent<BadPuckScript>();
		// After one frame the puck wears BadMat. A player goal scored with it goes to the opponent
		// ("Ann : 1") and leaves score1 at 0.
		Assert.Same(bad.BadMat, Find("Puck1").renderer.material);
		Hit(Find("GoalAI"), Find("Puck1"));
		Assert.Equal("Ann : 1", Text("ScoreAI"));
		Assert.Equal(0, LunaScoreAIScript.tableL2.score1);
		Engine.Run(2.1f);
		// Waits up to 500 frames for NormalMat to return, so the second goal counts for the
		// player.
		for (int i = 0; i < 500 && Find("Puck1").renderer.material != bad.NormalMat; i++)
			Engine.Frame();
		Assert.False(LunaScoreAIScript.tableL2.BadMat);
		Hit(Find("GoalAI"), Find("Puck1"));
		Assert.Equal(1, LunaScoreAIScript.tableL2.score1);
	}

	[Fact]
	public void HardWinsOpenTheirTypeAndMissionFortyOpensTableSeven() {
		StartMission(32, 1);
		Assert.NotNull(Find("Barrier2"));
		Goals("GoalAI", 7);
		QuitGame();
		// A win on difficulty 1 leaves unlockedType3 at 0. Only the difficulty 3 win sets it.
		Assert.Equal(0, VolumeSingleton.gameoptions.unlockedType3);
		Mission(32, 3);
		Goals("GoalAI", 7);
		QuitGame();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedType3);

		Mission(40, 1);
		Goals("GoalAI", 7);
		QuitGame();
		// Restart starts scene 0 again on the same persistentDataPath, so both unlocks must have
		// been read back from the saved files.
		Restart();
		Assert.Equal((1, 1), (VolumeSingleton.gameoptions.unlockedType3, VolumeSingleton.gameoptions.unlockedTables4));
	}
}
