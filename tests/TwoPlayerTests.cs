// Issue: a two-player match, started from the menu with the two-player object.
using UnityEngine;
using Xunit;
using static Game;

/// <summary>
/// Starts matches with the TwoPlayers marker and checks that the AI and one-player pieces are
/// switched off. It then checks that each touch drives the striker in its own half. The winner is
/// named on screen, with no win counted and no options file written.
/// </summary>
public class TwoPlayerTests {
	[Fact]
	public void TwoPlayersTouchTheirHalvesAndTheWinnerIsNamed() {
		QuickMatch(marker: "TwoPlayers");
		Assert.False(Find("Striker2").GetComponent<AI>().enabled);
		Assert.Null(Find("AIDragger"));
		Assert.Null(Find("CamButton"));
		Assert.Null(Find("Score1"));
		Assert.Null(Find("ScoreAI"));
		Assert.False(Find("Main Camera").GetComponent<SingleDrag>().enabled);

		Engine.HoldPointer(new Vector3(2, -4, 0));
		Engine.Frame();
		// A single held pointer at (2, -4) leaves Striker1 at (0, 1, -8) instead of following the
		// pointer.
		Assert.Equal(new Vector3(0, 1, -8), Find("Striker1").transform.position);

		// With two touches, the lower one moves Striker1 and the upper one moves Striker2; x is
		// kept and y becomes z.
		Engine.Touch(new Vector3(-1, -3, 0), new Vector3(2, 5, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(-1, 1, -3), Find("Striker1").transform.position);
		Assert.Equal(new Vector3(2, 0, 5), Find("Striker2").transform.position);

		for (int i = 0; i < 7; i++) {
			Hit(Find("GoalP1"), Find("Puck1"));
			Engine.Run(2.1f);
		}
		Assert.Equal("Player\n2\nWins!", Text("winText"));
		Assert.Equal("7", Text("P2Score"));
		// Seven goals for player 2 add no easy win and create no options file.
		Assert.Equal(0, VolumeSingleton.gameoptions.easywins);
		Assert.False(System.IO.File.Exists(Application.persistentDataPath + "/optionInfo.dat"));
	}

	[Fact]
	public void OnTheSoccerTableTheSoccerOpponentIsStopped() {
		QuickMatch(table: 6, marker: "TwoPlayers");
		Assert.False(Find("Striker2Soccer").GetComponent<AIsoccer>().enabled);
		Assert.Null(Find("AIDraggerSoccer"));
		Engine.Touch(new Vector3(1, -2, 0), new Vector3(-1, 2, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(1, 0, -2), Find("Striker1Soccer").transform.position);
		Assert.Equal(new Vector3(-1, 0, 2), Find("Striker2Soccer").transform.position);
		Hit(Find("GoalP2"), Find("Puck1Soccer"));
		// The goal script records two players on the soccer table as well.
		Assert.Equal(2, goalScriptP2.tableS2.oneOrTwoPlayer);
	}
}
