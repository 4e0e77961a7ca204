// The host's part: starts the menu and plays a quick match through the game's own scripts,
// printing what the screen's texts show.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	static string Show(string name) => GameObject.Find(name).GetComponent<Text>().text;

	static void Main() {
		Scenes.Register();
		Engine.Start(0);
		Engine.Frame();
		Console.WriteLine("Menu: quick match, easy");
		GameObject.Find("MenuScript").GetComponent<MenuScript>().QuickMatch(GameObject.Find("EasySingleton"));
		Engine.Frame(2);
		// Held at screen point (1, -6), SingleDrag moves Striker1 to table x 1, z -6 on player
		// one's half, and this first drag also starts the opponent.
		Engine.HoldPointer(new Vector3(1f, -6f, 0f));
		Engine.Frame();
		Engine.Run(0.5f);
		Console.WriteLine("Striker1 dragged to " + GameObject.Find("Striker1").transform.position + ", opponent at " + GameObject.Find("AIDragger").transform.position);
		GameObject puck = GameObject.Find("Puck1");
		GameObject playerGoal = GameObject.Find("GoalP2"), opponentGoal = GameObject.Find("GoalP1");
		// Runs until Time.timeScale reaches 0; shots 2, 5, 8 and so on send the puck into GoalP1,
		// the others into GoalP2.
		for (int shot = 0; Time.timeScale > 0f; shot++) {
			(shot % 3 == 2 ? opponentGoal : playerGoal).SendMessage("OnCollisionEnter", new Collision(puck));
			Console.WriteLine(Show("Score1") + "   " + Show("ScoreAI"));
			Engine.Run(2.1f);
		}
		// Newlines become spaces so the win text prints on one line.
		Console.WriteLine(Show("winText").Replace("\n", " "));
	}
}
