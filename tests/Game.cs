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

	public static GameObject Find(string name) => GameObject.Find(name);

	public static string Text(string name) => Find(name).GetComponent<Text>().text;

	public static void Hit(GameObject target, GameObject by) => target.SendMessage("OnCollisionEnter", new Collision(by));

	public static void Trigger(GameObject target, GameObject by) => target.SendMessage("OnTriggerEnter", by.collider);
}
