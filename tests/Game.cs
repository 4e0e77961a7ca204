// Starts the program as the engine would, with its files in a fresh folder, and drives it.
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game {
	static bool registered;

	/// <summary>A fresh start at the given scene, with the game's files in a new empty folder.</summary>
	public static void Start(int scene = 0) {
		if (!registered) {
			Scenes.Register();
			registered = true;
		}
		Application.persistentDataPath = Directory.CreateTempSubdirectory("airhockey").FullName;
		Engine.Start(scene);
		Engine.Frame();
	}

	/// <summary>From the menu, a quick match on this table and type with the chosen marker.</summary>
	public static void QuickMatch(int table = 1, int type = 1, string marker = "EasySingleton") {
		Start();
		TableSingleton.tableoptions.tablechoice = table;
		TableSingleton.tableoptions.typechoice = type;
		Find("MenuScript").GetComponent<MenuScript>().QuickMatch(Find(marker));
		Engine.Frame(3);
	}

	/// <summary>The program started again on the files it has saved.</summary>
	public static void Restart() {
		Engine.Start(0);
		Engine.Frame();
	}

	/// <summary>From the menu to the events scene.</summary>
	public static void Events() {
		Find("MenuScript").GetComponent<MenuScript>().Events();
		Engine.Frame(2);
	}

	/// <summary>
	/// In the events scene: the mission's world, its level button, a difficulty (1 to 3) and
	/// start; then the match scene loads and the mission sets it up.
	/// </summary>
	public static void Mission(int mission, int difficulty) {
		string world = Scenes.worlds[(mission - 1) / 10];
		Call(EventChoiceButtons.instance, world.ToLower());
		Call(Find("EgyptLevelButtons").GetComponent<EgyptLevelButtons>(), "level" + mission);
		MonoBehaviour choice = Find(world + "EasyNormalHard").GetComponent<MonoBehaviour>();
		Call(choice, new[] { "easychoice", "normalchoice", "hardchoice" }[difficulty - 1]);
		Call(choice, "startchoice");
		Engine.Run(0.5f);
		Engine.Frame(3);
	}

	/// <summary>A fresh start that goes to the events scene and starts the mission.</summary>
	public static void StartMission(int mission, int difficulty) {
		Start();
		Events();
		Mission(mission, difficulty);
	}

	/// <summary>From the game-over screen back to the events scene, where the mission reports.</summary>
	public static void QuitGame() {
		Find("QuitRestart").GetComponent<QuitRestart>().QuitGame();
		Engine.Frame(3);
	}

	/// <summary>The player's first drag, which starts the opponents, and their first physics step.</summary>
	public static void Drag() {
		Engine.HoldPointer(new Vector3(0, -5, 0));
		Engine.Frame(2);
	}

	static void Call(object target, string method) => target.GetType().GetMethod(method).Invoke(target, null);

	public static void Goals(string goal, int count, string puck = "Puck1") {
		for (int i = 0; i < count; i++) {
			Hit(Find(goal), Find(puck));
			Engine.Run(2.1f);
		}
	}

	public static GameObject Find(string name) => GameObject.Find(name);

	public static bool Open(string button) => Find(button).GetComponent<Button>().interactable;

	public static string Text(string name) => Find(name).GetComponent<Text>().text;

	public static void Hit(GameObject target, GameObject by) => target.SendMessage("OnCollisionEnter", new Collision(by));

	public static void Trigger(GameObject target, GameObject by) => target.SendMessage("OnTriggerEnter", by.collider);
}
