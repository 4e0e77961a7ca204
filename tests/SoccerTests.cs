// Issue: Soccer missions 21-30 (scene 5), from the events scene and back.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Plays Soccer missions and checks the rule each one adds: free kicks, three balls, a head-start
/// score, two timed halves, a speeding opponent and a smaller goal. Most tests start the mission
/// directly and score with the Goals and Hit helpers. Time is simulated with Engine.Run, so
/// respawn, timer and half-time checks depend on those durations. Results are read from the ratings
/// and options after QuitGame, and after Restart where they must reach the file.
/// </summary>
public class SoccerTests {
	static SoccerScoreAIScript Player => SoccerScoreAIScript.tableSO2;

	[Fact]
	public void MissionTwentyOneIsWonAtSevenAndEarnsItsMedal() {
		Start();
		Events();
		Assert.False(Open("Mission22"));
		// Difficulty 1 earns the bronze medal and opens Mission22.
		Mission(21, 1);
		Assert.Equal(5, Application.loadedLevel);
		Assert.Equal("Argen. : 0", Text("ScoreAI"));
		Drag();
		Goals("GoalAI", 7);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Same(RatingsScript.rates.Bronze, Find("Mission21Award").GetComponent<Image>().sprite);
		Assert.True(Open("Mission22"));
		Assert.NotNull(Find("SoccerTheme"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void FreeKicksRespawnAfterAGoalOrASecondTouchAndTimeOut() {
		// Mission 23 has no opponent striker or own-goal box, and the puck starts at z -2 for a
		// free kick taken against the keeper on AIDraggerFK.
		StartMission(23, 1);
		Assert.Null(Find("Striker2"));
		Assert.Null(Find("GoalHitBox1"));
		Assert.Equal(new Vector3(0, 0.05f, -2), Find("Puck1").transform.position);
		Assert.Equal(new[] { "Red", "Red" }, System.Array.ConvertAll(Find("StrikerFK").renderer.materials, m => m.name));
		Drag();
		Hit(Find("Puck1"), Find("Striker1"));
		Assert.True(FreeKickCheck.instance.Touched);
		// A touch and then a goal scores and removes the puck. After 2.1 s the puck returns within
		// x -4..4 and z -5..0, the touch flag is cleared and the keeper moves again.
		Hit(Find("GoalAI"), Find("Puck1"));
		Assert.True(Player.goal);
		Assert.Null(Find("Puck1"));
		Engine.Run(2.1f);
		Vector3 spot = Find("Puck1").transform.position;
		Assert.InRange(spot.x, -4f, 4f);
		Assert.InRange(spot.z, -5f, 0f);
		Assert.True(AIfreekick.instance.began);
		Assert.False(FreeKickCheck.instance.Touched);
		float keeper = Find("AIDraggerFK").transform.position.x;
		Engine.Frame();
		Assert.NotEqual(keeper, Find("AIDraggerFK").transform.position.x);

		// A second touch without a goal also removes the puck, which returns after 2.1 s without
		// adding to the score.
		Hit(Find("Puck1"), Find("Striker1"));
		Hit(Find("Puck1"), Find("Striker1"));
		Assert.Null(Find("Puck1"));
		Engine.Run(2.1f);
		Assert.NotNull(Find("Puck1"));
		Assert.False(FreeKickCheck.instance.Touched);
		Assert.Equal(1, Player.score1);

		// With one goal, running out the clock loses the match, and the mission 23 status stays 0.
		Engine.Run(120f);
		Assert.Equal("You\nlose", Text("winText"));
		QuitGame();
		Assert.Equal(0, RatingsScript.rates.mission23Status);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(1, 16f)]
	[InlineData(3, 24f)]
	public void MissionTwentyFourPlaysThreeBallsAgainstTheThreeBallOpponent(int difficulty, float attack) {
		StartMission(24, difficulty);
		Assert.NotNull(Find("StrikerTP"));
		Assert.Equal(attack, AITriplePuckScript.instance.AIAttackSpeed);
		Vector3 opponent = Find("AIDraggerTP").transform.position;
		Drag();
		Assert.NotEqual(opponent, Find("AIDraggerTP").transform.position);
		// A ball in the player's own box scores for the opponent and one in GoalAI scores for the
		// player. Each removed ball returns after 2.1 s on the side it left by: Puck2 at z -5.25
		// and Puck3 at 5.25.
		Hit(Find("GoalHitBox1"), Find("Puck2"));
		Hit(Find("GoalAI"), Find("Puck3"));
		Assert.Null(Find("Puck2"));
		Assert.Null(Find("Puck3"));
		Engine.Run(2.1f);
		Assert.Equal(new Vector3(0, 0.045f, -5.25f), Find("Puck2").transform.position);
		Assert.Equal(new Vector3(0, 0.045f, 5.25f), Find("Puck3").transform.position);
		Assert.Equal(1, Player.score1);
		Assert.Equal(1, SoccerScoreP1Script.tableSO1.score2);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void MissionsTwentySixAndTwentyEightChangeTheScoreAndTheOpponent() {
		StartMission(26, 2);
		// The opponent starts on 6, and eight player goals bring no result yet; the ninth shows
		// the win.
		Assert.Equal("Germany : 6", Text("ScoreAI"));
		Goals("GoalAI", 8);
		Assert.Equal("", Text("winText"));
		Goals("GoalAI", 1);
		Assert.Equal("You\nWin!", Text("winText"));

		StartMission(28, 1);
		float attack = AI.instance.AIAttackSpeed;
		// In mission 28 two goals raise the opponent's attack speed by 3.
		Goals("GoalAI", 2);
		Assert.Equal(attack + 3f, AI.instance.AIAttackSpeed);
	}

	[Fact]
	public void MissionTwentySevenPlaysTwoHalves() {
		StartMission(27, 1);
		Goals("GoalAI", 1);
		// At 58.5 s after the goal the first half has ended: timer and puck are gone. The banner
		// shows 1.5 s later and clears a second after that, with the puck back at the centre.
		Engine.Run(57.5f);
		Assert.Null(Find("Timer"));
		Assert.Null(Find("Puck1"));
		Engine.Run(1.5f);
		Assert.Equal("Second Half", Text("FirstSecHalf"));
		Engine.Run(1f);
		Assert.Null(Find("FirstSecHalf"));
		Assert.Equal(new Vector3(0, 0.045f, 0), Find("Puck1").transform.position);
		// A puck moved by hand stays where it is, and the clock reads 0:58 a second into the
		// second half.
		Find("Puck1").transform.position = new Vector3(1, 0.045f, 2);
		Engine.Run(1f);
		Assert.Equal(new Vector3(1, 0.045f, 2), Find("Puck1").transform.position);
		Assert.Equal("0:58", Text("TimerText"));
		Assert.Equal("", Text("winText"));
		// Running out the second half with the 1-0 lead wins, and mission 27 status becomes 1.
		Engine.Run(60f);
		Assert.Equal("You\nWin!", Text("winText"));
		QuitGame();
		Assert.Equal(1, RatingsScript.rates.mission27Status);
	}

	[Fact]
	public void MissionThirtyShrinksTheGoalAndItsFirstWinOpensTableSix() {
		StartMission(30, 1);
		// Mission 30 scales the goal posts to 0.9. Its first win sets unlockedTables3, and the
		// restart shows that value was saved.
		Assert.Equal(new Vector3(0.9f, 0.9f, 1), Find("FieldPost").transform.localScale);
		Goals("GoalAI", 7);
		QuitGame();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables3);
		Restart();
		Assert.Equal(1, VolumeSingleton.gameoptions.unlockedTables3);
	}
}
