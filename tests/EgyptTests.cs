// Issue: Egypt missions 1-10 (scene 2), from the events scene and back.
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

public class EgyptTests {
	[Fact]
	public void MissionOneOnHardIsWonAtSevenAndEarnsGold() {
		Start();
		Events();
		Assert.False(Open("Mission2"));
		Mission(1, 3);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("Osiris : 0", Text("ScoreAI"));
		// The hard choice (3) gives the opponent an attack speed of 20.
		Assert.Equal(20f, AI.instance.AIAttackSpeed);
		// Six goals leave winText empty. Only the seventh writes the win and stops time.
		Goals("GoalAI", 6);
		Assert.Equal("", Text("winText"));
		Goals("GoalAI", 1);
		Assert.Equal("Player1 : 7", Text("Score1"));
		Assert.Equal("You\nWin!", Text("winText"));
		Assert.Equal(0f, Time.timeScale);

		QuitGame();
		// Quitting lands on level 3 with the mission's singleton gone and the theme switched from
		// SpaceTheme to EgyptTheme.
		Assert.Equal(3, Application.loadedLevel);
		Assert.Null(Find("Mission1Singleton"));
		Assert.Null(Find("SpaceTheme"));
		Assert.NotNull(Find("EgyptTheme"));
		Assert.Same(RatingsScript.rates.Gold, Find("Mission1Award").GetComponent<Image>().sprite);
		Assert.True(Open("Mission2"));
		Assert.Equal("2", Find("Mission2").GetComponentInChildren<Text>().text);
		// Gold on hard is stored in the JSON save as "m1save":3.
		Assert.Contains("\"m1save\":3", File.ReadAllText(Application.persistentDataPath + "/ProgressInfo.dat"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TimedMissionsEndWhenTheClockRunsOut() {
		StartMission(2, 3);
		// On hard the clock starts at 0:59. Three goals do not end mission 2. After 45 s the timer
		// text turns to Color(200, 0, 0). After 10 more seconds the match is lost and no medal
		// (status 0) is recorded.
		Assert.Equal("0:59", Text("TimerText"));
		Goals("GoalAI", 3);
		Engine.Run(45f);
		Assert.Equal(new Color(200, 0, 0), Find("TimerText").GetComponent<Text>().color);
		Assert.Equal("", Text("winText"));
		Engine.Run(10f);
		Assert.Equal("You\nlose", Text("winText"));
		Assert.Equal(0f, Time.timeScale);
		QuitGame();
		Assert.Equal(0, RatingsScript.rates.mission2Status);

		StartMission(4, 1);
		Goals("GoalAI", 2);
		Goals("GoalP1", 1);
		// Mission 4 is decided when its clock runs out. Leading 2–1 wins and gives status 1, while
		// 1–1 loses.
		Engine.Run(90f);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Equal(1, RatingsScript.rates.mission4Status);

		StartMission(4, 1);
		Goals("GoalAI", 1);
		Goals("GoalP1", 1);
		Engine.Run(90f);
		Assert.Equal("You\nlose", Text("winText"));
	}

	[Fact]
	public void MissionTenHasTwoPhasesAndItsFirstWinOpensTableFour() {
		StartMission(10, 3);
		// The fourth goal on mission 10 starts its second phase. Both scores read "-", the Timer
		// and TheGate go away, and TheGate comes back after 2.1 s. One more goal then wins.
		Goals("GoalAI", 3);
		Hit(Find("GoalAI"), Find("Puck1"));
		Engine.Frame();
		Assert.Equal("Player 1 : -", Text("Score1"));
		Assert.Equal("Ra : -", Text("ScoreAI"));
		Assert.Null(Find("Timer"));
		Assert.Null(Find("TheGate"));
		Engine.Run(2.1f);
		Assert.NotNull(Find("TheGate"));
		Goals("GoalAI", 1);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		// The first win sets unlockedTables to 1, and Restart reads that value back from the saved
		// files.
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables);
		Restart();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables);

		Events();
		Mission(10, 1);
		// On difficulty 1, four goals and then one conceded goal lose mission 10.
		Goals("GoalAI", 4);
		Goals("GoalP1", 1);
		Assert.Equal("You\nlose", Text("winText"));
	}

	[Fact]
	public void MissionNineNeedsAClean2To0Or4To0Or6To0() {
		StartMission(9, 2);
		// On difficulty 2, the targets are 4 for the player and 1 for the opponent. So 3–0
		// followed by one conceded goal loses, while on difficulty 1 a clean 2–0 wins.
		Assert.Equal((4, 1), (EgyptScoreAIScript.tableE2.targetScore, EgyptScoreP1Script.tableE1.targetScore));
		Assert.Equal("Horus : 0", Text("ScoreAI"));
		Goals("GoalAI", 3);
		Goals("GoalP1", 1);
		Assert.Equal("You\nlose", Text("winText"));
		QuitGame();
		Assert.Equal(0, RatingsScript.rates.mission9Status);

		Mission(9, 1);
		Goals("GoalAI", 2);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Equal(1, RatingsScript.rates.mission9Status);
	}

	[Fact]
	public void MissionsThreeAndSixChangeTheStartAndTheOpponent() {
		StartMission(3, 3);
		// Mission 3 on hard starts the opponent at 6, so a single conceded goal loses.
		Assert.Equal("Thoth : 6", Text("ScoreAI"));
		Goals("GoalP1", 1);
		Assert.Equal("You\nlose", Text("winText"));

		StartMission(6, 1);
		// Mission 6 adds Puck2 and swaps Striker2 for StrikerDP with speed 14. A goal with Puck2
		// counts for the player and Puck2 stays in play.
		Assert.NotNull(Find("Puck2"));
		Assert.Null(Find("Striker2"));
		Assert.NotNull(Find("StrikerDP"));
		Assert.Equal(14f, AIDoublePuckScript.instance.AIAttackSpeed);
		Goals("GoalAI", 1, "Puck2");
		Assert.Equal("Player1 : 1", Text("Score1"));
		Assert.NotNull(Find("Puck2"));
	}
}
