// Issue: Space missions 11-20 (scene 4), from the events scene and back.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Plays Space missions and checks how goals change the match as it goes: the opponent's speed and
/// look, the other side's score and the puck speed cap. Player and Opponent read the two score
/// objects through static fields, valid once a mission has loaded. Steps within a test run in order
/// on one mission, so each assertion reads the state left by the goals before it.
/// </summary>
public class SpaceTests {
	static SpaceScoreAIScript Player => SpaceScoreAIScript.tableSP2;
	static SpaceScoreP1Script Opponent => SpaceScoreP1Script.tableSP1;

	[Fact]
	public void MissionElevenIsWonAtSevenAndEarnsItsMedal() {
		Start();
		Events();
		Assert.False(Open("Mission12"));
		// Difficulty 2 earns the silver medal, opens Mission12 and leaves SpaceTheme playing in
		// place of EgyptTheme.
		Mission(11, 2);
		Assert.Equal(4, Application.loadedLevel);
		Assert.Equal("Pluto : 0", Text("ScoreAI"));
		Goals("GoalP1", 1);
		Goals("GoalAI", 7);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Same(RatingsScript.rates.Silver, Find("Mission11Award").GetComponent<Image>().sprite);
		Assert.True(Open("Mission12"));
		Assert.NotNull(Find("SpaceTheme"));
		Assert.Null(Find("EgyptTheme"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void GoalsChangeTheOpponentOrTheOtherScoreInMissionsThirteenFourteenAndNineteen() {
		StartMission(13, 1);
		float defend = AI.instance.AIDefendSpeed;
		// In mission 13 two player goals set attack to 18 and add 2 to the defence speed.
		Goals("GoalAI", 2);
		Assert.Equal((18f, defend + 2), (AI.instance.AIAttackSpeed, AI.instance.AIDefendSpeed));

		StartMission(14, 1);
		// In mission 14 three opponent goals already show 6, and one more loses the match.
		Goals("GoalP1", 3);
		Assert.Equal("Saturn : 6", Text("ScoreAI"));
		Goals("GoalP1", 1);
		Assert.Equal("You\nlose", Text("winText"));

		StartMission(19, 3);
		// In mission 19 a goal wipes the other side's score. After three player goals, an opponent
		// goal leaves 0 to 1, and a player goal then makes it 1 to 0.
		Goals("GoalAI", 3);
		Goals("GoalP1", 1);
		Assert.Equal((0, 1), (Player.score1, Opponent.score2));
		Goals("GoalAI", 1);
		Assert.Equal((1, 0), (Player.score1, Opponent.score2));
	}

	[Fact]
	public void MissionTwentySpeedsTheOpponentToItsCapAndItsFirstWinOpensTableFive() {
		StartMission(20, 3);
		Material[] start = Find("Striker2").renderer.materials;
		// Player goals raise the attack speed in steps: 18 after four, 33 at eight and 36 at ten,
		// which also wins. The opponent's goal takes the player from 4 to 3, and the striker's
		// materials change at four and at eight.
		Goals("GoalAI", 4);
		Assert.Equal(18f, AI.instance.AIAttackSpeed);
		Assert.Equal(new[] { start[0], Player.normalMat }, Find("Striker2").renderer.materials);
		Goals("GoalP1", 1);
		Assert.Equal(3, Player.score1);
		Goals("GoalAI", 5);
		Assert.Equal(new[] { Player.normalMat, Player.angryMat }, Find("Striker2").renderer.materials);
		Assert.Equal(33f, AI.instance.AIAttackSpeed);
		Goals("GoalAI", 2);
		Assert.Equal(36f, AI.instance.AIAttackSpeed);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables2);
		Restart();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables2);
	}

	[Fact]
	public void ThePuckSpeedIsCappedAndMissionSeventeenRaisesTheCap() {
		StartMission(11, 1);
		GameObject puck = Find("Puck1");
		// The speed cap is 30: (60, 0, 80), of length 100, scales to (18, 0, 24), of length 30,
		// while (6, 0, 8) under the cap is kept.
		puck.rigidbody.velocity = new Vector3(60, 0, 80);
		Engine.Frame();
		Assert.Equal(new Vector3(18, 0, 24), puck.rigidbody.velocity);
		puck.rigidbody.velocity = new Vector3(6, 0, 8);
		Engine.Frame();
		Assert.Equal(new Vector3(6, 0, 8), puck.rigidbody.velocity);

		// Mission 17 raises the cap to 1000, so length 1000 passes and length 2000 scales back to
		// (600, 0, 800).
		StartMission(17, 1);
		puck = Find("Puck1");
		puck.rigidbody.velocity = new Vector3(600, 0, 800);
		Engine.Frame();
		Assert.Equal(new Vector3(600, 0, 800), puck.rigidbody.velocity);
		puck.rigidbody.velocity = new Vector3(1200, 0, 1600);
		Engine.Frame();
		Assert.Equal(new Vector3(600, 0, 800), puck.rigidbody.velocity);
	}

	[Fact]
	public void MissionTwelvePlaysTwoMallets() {
		StartMission(12, 1);
		// Mission 12 replaces the single opponent with EA and EB, which share an attack speed and
		// both begin once the player drags.
		Assert.Null(Find("Striker2"));
		Assert.NotNull(Find("StrikerEA"));
		Assert.NotNull(Find("AIDraggerEB"));
		Assert.Equal(AIea.EAinstance.AIAttackSpeed, AIeb.EBinstance.AIAttackSpeed);
		Vector3 a = Find("AIDraggerEA").transform.position;
		Drag();
		Assert.True(AIea.EAinstance.began && AIeb.EBinstance.began);
		Assert.NotEqual(a, Find("AIDraggerEA").transform.position);
	}
}
