// Issue: Royal missions 41-50 (scene 7), from the events scene and back.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Plays Royal missions, either from the events scene or started directly in scene 7, and checks
/// scoring rules that vary by mission. The missions covered are a plain win to seven, a
/// multi-material puck, breakout tiles, button-operated gates and a smaller coin puck. Player reads
/// the score object through its static field, so it can only be used once a mission has loaded.
/// Unlocks are read from the options after QuitGame, and after Restart where they must have reached
/// the file.
/// </summary>
public class RoyalTests {
	static RoyalScoreAIScript Player => RoyalScoreAIScript.tableR2;

	[Fact]
	public void MissionFortyOneIsWonAtSevenAndEarnsItsMedal() {
		Start();
		Events();
		Assert.False(Open("Mission42"));
		// Difficulty 2 earns the silver medal, shown on the events screen after quitting, and
		// opens Mission42.
		Mission(41, 2);
		Assert.Equal(7, Application.loadedLevel);
		Assert.Equal("Caesar : 0", Text("ScoreAI"));
		Goals("GoalAI", 7);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Same(RatingsScript.rates.Silver, Find("Mission41Award").GetComponent<Image>().sprite);
		Assert.True(Open("Mission42"));
		Assert.NotNull(Find("RoyalTheme"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheMultiPuckScoresTwoOrFourByItsMaterial() {
		StartMission(43, 1);
		MultiPuckScript multi = MultiPuckScript.instance;
		foreach (int mat in new[] { 2, 3 }) {
			// Frames run, up to 5000, until a puck exists with the wanted material index, so both
			// cases are checked without setting the material by hand.
			for (int i = 0; i < 5000 && !(Player.MultiMat == mat && Find("Puck1") != null); i++)
				Engine.Frame();
			Assert.Same(mat == 2 ? multi.TwoMat : multi.FourMat, Find("Puck1").renderer.material);
			int before = Player.score1;
			Hit(Find("GoalAI"), Find("Puck1"));
			// Index 2 adds 2 and index 3 adds 4, measured as a difference so earlier goals don't
			// matter.
			Assert.Equal(mat == 2 ? 2 : 4, Player.score1 - before);
		}
	}

	[Fact]
	public void BreakoutTilesScoreToTwentyFourAndGoalsScoreNothing() {
		StartMission(48, 1);
		// In mission 48 a goal adds nothing; the player scores only for ArkaBlocks1 tiles, and the
		// opponent scores for an ArkaBlocks2 tile.
		Goals("GoalAI", 1);
		Assert.Equal(0, Player.score1);
		Hit(Find("ArkaBlocks2Block1"), Find("Puck1"));
		Assert.Equal(1, RoyalScoreP1Script.tableR1.score2);
		for (int i = 1; i <= 24; i++)
			Hit(Find("ArkaBlocks1Block" + i), Find("Puck1"));
		Assert.Equal(24, Player.score1);
		Assert.Equal("You\nWin!", Text("winText"));
	}

	[Fact]
	public void MissionFiftysButtonsOpenBothGatesAndItsFirstWinOpensTableEight() {
		StartMission(50, 3);
		// The puck triggering buttons 2 and 4 opens the first gate and turns button 4 green.
		Trigger(Find("MechButton2"), Find("Puck1"));
		Trigger(Find("MechButton4"), Find("Puck1"));
		Assert.Equal(1, GateControlScriptSingle.GateControl.OpenGate);
		Assert.True(GateControlScriptSingle2.GateControl.Button4Activated);
		Assert.Same(GateControlScriptSingle2.GateControl.GreenButton, Find("MechButton4").renderer.material);
		Goals("GoalAI", 7);
		QuitGame();
		// The restart shows that the first mission-50 win saved unlockedType13 and
		// unlockedTables5.
		Restart();
		Assert.Equal((1, 1), (VolumeSingleton.gameoptions.unlockedType13, VolumeSingleton.gameoptions.unlockedTables5));
	}

	[Fact]
	public void MissionFortySixPlaysTheCoinPuckAndAnEasyWinOpensNoType() {
		StartMission(46, 1);
		Assert.Equal(new Vector3(0.7f, 1, 0.7f), Find("Puck1").transform.localScale);
		Assert.Equal("CoinMat", Find("Puck1").renderer.material.name);
		Goals("GoalAI", 7);
		QuitGame();
		// A win at difficulty 1 leaves unlockedType15 at zero.
		Assert.Equal(0, VolumeSingleton.gameoptions.unlockedType15);
	}
}
