// Issue: field items react to the puck, in a quick match with the item type chosen.
using UnityEngine;
using Xunit;
using static Game;

public class FieldItemsTests {
	/// <summary>
	/// Places Puck1 and sets its velocity, which is zero unless given.
	/// </summary>
	static GameObject Puck(Vector3 at, Vector3 velocity = default) {
		GameObject puck = Find("Puck1");
		puck.transform.position = at;
		puck.rigidbody.velocity = velocity;
		return puck;
	}

	[Fact]
	public void TeleportersMoveThePuckAsTheirExamplesSay() {
		QuickMatch(type: 7);
		// Teleporters keep the height of 0.045. On type 7, M1 sends (2, -3) to (-2, -1.6), while
		// M2 leaves (2, 0) where it is. On type 8, S1 and S3 send (1, -5) to (-0.6, 3) and (-1.4,
		// 3).
		Trigger(Find("TeleporterM1"), Puck(new Vector3(2, 0.045f, -3)));
		Assert.Equal(new Vector3(-2, 0.045f, -1.6f), Find("Puck1").transform.position);
		Trigger(Find("TeleporterM2"), Puck(new Vector3(2, 0.045f, 0)));
		Assert.Equal(new Vector3(2, 0.045f, 0), Find("Puck1").transform.position);

		QuickMatch(type: 8);
		Trigger(Find("TeleporterS1"), Puck(new Vector3(1, 0.045f, -5)));
		Assert.Equal(new Vector3(-0.6f, 0.045f, 3), Find("Puck1").transform.position);
		Trigger(Find("TeleporterS3"), Puck(new Vector3(1, 0.045f, -5)));
		Assert.Equal(new Vector3(-1.4f, 0.045f, 3), Find("Puck1").transform.position);
	}

	[Theory]
	[InlineData(2, "Propeller1", 70f)]
	[InlineData(4, "Speeder1", 50f)]
	[InlineData(5, "Slower1", 2f)]
	public void SpeedItemsSetThePuckSpeedKeepingItsDirection(int type, string item, float speed) {
		QuickMatch(type: type);
		GameObject puck = Puck(Vector3.zero, new Vector3(3, 0, 4));
		// Propellers react to collisions and the others to triggers. Trigger passes the puck's
		// collider, which GetComponent creates on first request.
		if (item == "Propeller1")
			Hit(Find(item), puck);
		else
			Trigger(Find(item), puck);
		// (3, 0, 4) has length 5, giving the direction (0.6, 0, 0.8). At speed 70 the expected
		// velocity is (42, 0, 56).
		Assert.Equal(new Vector3(0.6f, 0, 0.8f) * speed, puck.rigidbody.velocity);
	}

	[Fact]
	public void WhirlpoolPutsThePuckOnOneOfItsSpots() {
		QuickMatch(type: 9);
		WhirlPoolScript whirlpool = Find("Whirlpool").GetComponent<WhirlPoolScript>();
		// Twenty entries check that every landing spot is one of the whirlpool's listed x and z
		// values, with the height kept at 0.045.
		for (int i = 0; i < 20; i++) {
			Trigger(whirlpool.gameObject, Puck(new Vector3(0.5f, 0.045f, 0.5f)));
			Vector3 at = Find("Puck1").transform.position;
			Assert.Contains(at.x, whirlpool.SpotsX);
			Assert.Contains(at.z, whirlpool.SpotsZ);
			Assert.Equal(0.045f, at.y);
		}
	}

	[Theory]
	[InlineData(7, 6, "BarrierDragger", 4.7f)]
	[InlineData(1, 6, "BarrierDraggerB", 4.7f)]
	[InlineData(1, 14, "MovingGoalBar1", 3.65f)]
	public void MovingItemsTurnAtTheirEndsAndGoBack(int table, int type, string item, float end) {
		QuickMatch(table, type);
		Transform moving = Find(item).transform;
		float last = moving.position.x, highest = last;
		bool turned = false;
		// Watches x for up to 150 frames. The item has turned once x drops below the last frame's
		// value, and its highest x must reach the given end.
		for (int i = 0; i < 150 && !turned; i++) {
			Engine.Frame();
			highest = System.Math.Max(highest, moving.position.x);
			turned = moving.position.x < last;
			last = moving.position.x;
		}
		Assert.True(turned);
		Assert.True(highest >= end);
	}

	[Fact]
	public void APuckOnAGateButtonOpensTheGateForItsSeconds() {
		QuickMatch(type: 13);
		GateControlScriptSingle gate = GateControlScriptSingle.GateControl;
		// A striker on MechButton2 activates nothing. Only the puck presses a button.
		Trigger(Find("MechButton2"), Find("Striker1"));
		Assert.False(gate.Button2Activated);
		Assert.Equal(0, gate.OpenGate);

		Trigger(Find("MechButton1"), Find("Puck1"));
		Assert.Same(gate.GreenButton, Find("MechButton1").renderer.material);
		// One second after the press OpenGate is 1 and GatePart1 has moved to negative x. At 10.1
		// s OpenGate is 2, and the button is released and red again.
		Engine.Run(1f);
		Assert.Equal(1, gate.OpenGate);
		Assert.True(gate.GatePart1.transform.position.x < 0);
		Engine.Run(9.1f);
		Assert.Equal(2, gate.OpenGate);
		Assert.False(gate.Button1Activated);
		Assert.Same(gate.RedButton, Find("MechButton1").renderer.material);

		// MechButton3 belongs to the second gate controller. It also turns back to red after 10.1
		// s.
		Trigger(Find("MechButton3"), Find("Puck1"));
		GateControlScriptSingle2 gate2 = GateControlScriptSingle2.GateControl;
		Assert.True(gate2.Button3Activated);
		Assert.Same(gate2.GreenButton, Find("MechButton3").renderer.material);
		Engine.Run(10.1f);
		Assert.Same(gate2.RedButton, Find("MechButton3").renderer.material);
	}
}
