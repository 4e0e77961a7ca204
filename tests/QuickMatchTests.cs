// Issue: a quick match against the computer (scene 1), started from the menu.
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

/// <summary>
/// Starts quick matches from the menu with different table, type and difficulty choices. Each test
/// checks what that setup spawns, how goals, blocks and puck colours score, and when a match ends.
/// Goals come from the Hit and Goals helpers, and time passes through Engine.Frame and Engine.Run,
/// so respawn and LED checks depend on the simulated seconds. A win is checked on screen and also
/// in the easywins count after the options are reloaded.
/// </summary>
public class QuickMatchTests {
	[Fact]
	public void AMatchFromTheMenuIsWonAtTheTargetAndTheWinSaved() {
		QuickMatch();
		Vector3 opponent = Find("AIDragger").transform.position;
		// A pointer held at (1, -6) puts Striker1 at (1, 1, -6) in one frame: x is kept, y becomes
		// the world z, and the height is 1.
		Engine.HoldPointer(new Vector3(1, -6, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(1, 1, -6), Find("Striker1").transform.position);
		// Five more frames give the AI dragger time to leave its starting position.
		Engine.Frame(5);
		Assert.NotEqual(opponent, Find("AIDragger").transform.position);

		GameObject goal = Find("GoalP2");
		// One goal removes Puck1, starts the goal animation, plays one goal sound and vibrates
		// once. After 2.1 seconds the puck is back at z 5.25.
		Hit(goal, Find("Puck1"));
		Assert.Equal("Player1 : 1", Text("Score1"));
		Assert.Null(Find("Puck1"));
		Assert.True(GoalAnimation.GAnim.goalAnim);
		Assert.Equal("goalSound3", goal.audio.played.Single().name);
		Assert.Equal(1, Engine.Vibrations);
		Engine.Run(2.1f);
		Assert.Equal(new Vector3(0, 0.045f, 5.25f), Find("Puck1").transform.position);

		// Six more goals reach 7, which ends the match: time scale drops to 0, the game over
		// screen shows and no puck remains.
		Goals("GoalP2", 6);
		Assert.Equal("Player1 : 7", Text("Score1"));
		Assert.Equal("7", Text("P1Score"));
		Assert.Equal("You\nWin!", Text("winText"));
		Assert.Equal(0f, Time.timeScale);
		Assert.NotNull(Find("GameOverscreen"));
		Assert.Null(Find("Puck1"));
		// Clearing easywins before Load shows that the count of 1 came from the file.
		VolumeSingleton.gameoptions.easywins = 0;
		VolumeSingleton.gameoptions.Load();
		Assert.Equal(1, VolumeSingleton.gameoptions.easywins);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheTablesThatDifferSetUpTheirOwnPieces() {
		// Table 5 brings its own table model, materials and option tool, and table 7's addon is
		// absent.
		QuickMatch(table: 5);
		Assert.Null(Find("table1"));
		Assert.NotNull(Find("table5"));
		Assert.Equal("mat5", Find("FieldBoard").renderer.material.name);
		Assert.Equal("strmat5", Find("Striker2").renderer.material.name);
		Assert.NotNull(Find("OptionTool"));
		Assert.Equal(5, PuckSound.tablec.table);
		Assert.Null(Find("Table7Addon"));

		// Table 6 replaces the striker, puck and AI dragger with soccer versions. After a goal,
		// Puck1Soccer can still be found.
		QuickMatch(table: 6);
		Assert.Null(Find("Striker1"));
		Assert.Null(Find("Puck1"));
		Assert.Null(Find("AIDragger"));
		Assert.NotNull(Find("Table6Options"));
		Assert.Equal(6, goalScriptP1.tableS1.table);
		Vector3 opponent = Find("AIDraggerSoccer").transform.position;
		Engine.HoldPointer(new Vector3(0, -3, 0));
		Engine.Frame(5);
		Assert.Equal(new Vector3(0, 0, -3), Find("Striker1Soccer").transform.position);
		Assert.NotEqual(opponent, Find("AIDraggerSoccer").transform.position);
		Goals("GoalP2", 1, "Puck1Soccer");
		Assert.NotNull(Find("Puck1Soccer"));
		Assert.Equal("goalSound6", Find("GoalP2").audio.played.Single().name);

		QuickMatch(table: 7);
		// Table 7 keeps 7 in the goal script, but PuckSound holds 2 and the puck plays paddle2 and
		// wall2.
		Assert.Equal(2, PuckSound.tablec.table);
		Assert.Equal(7, goalScriptP2.tableS2.table);
		Assert.NotNull(Find("Table7Addon"));
		Assert.Null(Find("Table8Addon"));
		GameObject puck = Find("Puck1");
		Hit(puck, Find("Striker1"));
		// Of the four hits, only the striker and the table make a puck sound; the two GoalP1 hits,
		// 0.1 s apart, add nothing.
		Hit(puck, Find("GoalP1"));
		Engine.Run(0.1f);
		Hit(puck, Find("GoalP1"));
		Hit(puck, Find("table7"));
		Assert.Equal(new[] { "paddle2", "wall2" }, puck.audio.played.Select(c => c.name));
		Hit(Find("GoalP2"), puck);
		Engine.Frame();
		// The LED lights in the frame after a goal while the goal flag is already cleared, and it
		// is off again within 0.2 s.
		Assert.Equal("LedOn", Find("Led1").renderer.material.name);
		Assert.False(LedScript.LedControl.goal);
		Engine.Run(0.2f);
		Assert.Equal("LedOff", Find("Led1").renderer.material.name);
	}

	[Fact]
	public void BreakoutBlocksScoreForTheSideWhoseBlocksBreakToTwentyFour() {
		// Type 12 adds breakout blocks and a target of 24. A block broken in ArkaBlocks1 scores
		// for Player1, and one in ArkaBlocks2 scores for the AI.
		QuickMatch(type: 12);
		Assert.Equal(24, goalScriptP2.tableS2.targetScore);
		Assert.NotNull(Find("GoalBlock1"));
		GameObject block = Find("ArkaBlocks1Block1");
		Hit(block, Find("Puck1"));
		Assert.Null(Find("ArkaBlocks1Block1"));
		Assert.Equal("RoyalBlock", Find("BlockSound").audio.played.Single().name);
		Assert.Equal("Player1 : 1", Text("Score1"));
		Hit(Find("ArkaBlocks2Block1"), Find("Puck1"));
		Assert.Equal("AI : 1", Text("ScoreAI"));
	}

	[Fact]
	public void TypeChoicesSwitchOnTheirItems() {
		QuickMatch(type: 15);
		// Type 15 shrinks the puck to 0.7 across, keeps the target at 7 and adds no propellers,
		// while type 2 adds two.
		Assert.Equal(new Vector3(0.7f, 1, 0.7f), Find("Puck1").transform.localScale);
		Assert.Equal(7, goalScriptP2.tableS2.targetScore);
		Assert.Null(Find("Propeller1"));

		QuickMatch(type: 2);
		Assert.NotNull(Find("Propeller1"));
		Assert.NotNull(Find("Propeller2"));
	}

	[Fact]
	public void TheMultiPuckCountsOneTwoOrFourPointsByItsMaterial() {
		QuickMatch(type: 10);
		// After 1.1 seconds the puck carries the material for MultiMat 1, 2 or 3, and one goal
		// adds 1, 2 or 4 to match.
		Engine.Run(1.1f);
		int mat = goalScriptP2.tableS2.MultiMat;
		Assert.Equal(new[] { "OneMat", "TwoMat", "FourMat" }[mat - 1], Find("Puck1").renderer.material.name);
		Hit(Find("GoalP2"), Find("Puck1"));
		Assert.Equal(new[] { 1, 2, 4 }[mat - 1], goalScriptP2.tableS2.score1);
	}

	[Fact]
	public void AMatchIsLostAtTheGoalsToWinAndNoWinIsCounted() {
		Start();
		// Goal count and vibration are changed in memory without Save before the menu call, and
		// the match uses them.
		VolumeSingleton.gameoptions.Goalcount = 3;
		VolumeSingleton.gameoptions.VibrationSend = 0;
		Find("MenuScript").GetComponent<MenuScript>().QuickMatch(Find("NormalSingleton"));
		Engine.Frame(3);
		Goals("GoalP1", 3);
		Assert.Equal("You\nlose", Text("winText"));
		Assert.Equal("AI : 3", Text("ScoreAI"));
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0, Engine.Vibrations);
		// A loss leaves normalwins at zero.
		Assert.Equal(0, VolumeSingleton.gameoptions.normalwins);
	}

	[Fact]
	public void VeryHardHidesTheSmallScoresAndSpeedsUpTheOpponent() {
		QuickMatch(marker: "VeryHardSingleton");
		Assert.Null(Find("P1Score"));
		Assert.Null(Find("P2Score"));
		Assert.Equal((36f, 24f, 0.4f, 0.5f), (AI.instance.AIAttackSpeed, AI.instance.AIDefendSpeed, AI.instance.RecoilTime, AI.instance.diffX));
	}
}
