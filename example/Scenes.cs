// The host's part: builds each scene's objects in code, as the engine would load them from the
// scene files, with just the objects, names, tags and Inspector fields that the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Scenes {
	static readonly List<GameObject> built = new List<GameObject>();
	static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

	/// <summary>
	/// Binds each build index and scene name to its builder. Other scripts load and test these
	/// indices: the mission scripts treat level 6 as the Luna field and level 3 as the events menu.
	/// </summary>
	public static void Register() {
		Scene(0, "menu", Menu);
		Scene(1, "quickmatch", QuickMatch);
		Scene(2, "tournexpansion", Egypt);
		Scene(3, "events", Events);
		Scene(4, "SpaceField", Space);
		Scene(5, "soccer", Soccer);
		Scene(6, "luna", Luna);
		Scene(7, "Royal", Royal);
		Scene(8, "options", Options);
	}

	/// <summary>
	/// The registered callback clears the per-scene lists, runs the builder, then wires every
	/// script found on the built objects. Because wiring happens after the whole build, a script's
	/// public field can be filled by an object made later in the builder.
	/// </summary>
	static void Scene(int index, string name, Action build) {
		Engine.AddScene(index, name, () => {
			built.Clear();
			assets.Clear();
			build();
			// ToArray takes a snapshot first. Wire can call Get, which appends to built, and
			// changing the list while SelectMany still walks it would throw. Objects made during
			// wiring carry no scripts, so leaving them out of the walk loses nothing.
			foreach (MonoBehaviour script in built.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray())
				Wire(script);
		});
	}

	/// <summary>A new object of the scene, placed under parent if one is given.</summary>
	public static GameObject Obj(string name, string tag = "Untagged", GameObject parent = null, bool active = true) {
		// Names must be unique within a scene because Get and Wire find objects by name alone. A
		// Get for a name before its Obj call creates the object there, so the later Obj call
		// throws. Builders therefore make each named object before any Add pair or Get refers to
		// it.
		if (built.Any(o => o.name == name))
			throw new InvalidOperationException("Two objects named " + name);
		GameObject o = new GameObject(name) { tag = tag };
		if (parent != null)
			o.transform.parent = parent.transform;
		// Objects made inactive, such as items, game-over screens and mission markers, still go
		// into built, so Get finds them and Wire fills their scripts' fields.
		o.SetActive(active);
		built.Add(o);
		return o;
	}

	/// <summary>The scene's object of that name, active or not, made if the scene has none.</summary>
	public static GameObject Get(string name) => built.FirstOrDefault(o => o.name == name) ?? Obj(name);

	/// <summary>The scene's asset of that type and name, made on first use.</summary>
	static Object Asset(Type type, string name) {
		// The key joins the type's short name and the asset name, so a Sprite and a Material of
		// the same name stay apart. Example: Asset(typeof(Sprite), "Bronze") stores under
		// "SpriteBronze". The first call constructs the asset through a constructor taking the
		// name, and later calls in the same scene return that instance, so every award image in
		// the events scene shares one sprite.
		if (!assets.TryGetValue(type.Name + name, out Object a))
			assets[type.Name + name] = a = (Object)Activator.CreateInstance(type, name);
		return a;
	}

	public static Material Mat(string name) => (Material)Asset(typeof(Material), name);

	/// <summary>Adds a script and sets the Inspector fields given as name, value pairs.</summary>
	public static T Add<T>(GameObject o, params object[] fields) where T : MonoBehaviour, new() {
		T script = o.AddComponent<T>();
		// fields alternates a public field name and its value, e.g. "puck", "Puck1", "p2Score",
		// "P2Score". With an odd count, fields[i + 1] runs past the end and throws.
		for (int i = 0; i < fields.Length; i += 2) {
			// GetField without binding flags finds public fields only. A misspelt or non-public
			// name gives null, and SetValue then throws NullReferenceException.
			FieldInfo f = typeof(T).GetField((string)fields[i]);
			object value = fields[i + 1];
			// A string given for a non-string field names an object: goalScriptP1's puck gets
			// Get("Puck1"), which makes the object if none exists yet. A string field such as
			// adUnitId or StoreURL keeps the literal. Any other value, including arrays and
			// colours, is stored as given.
			f.SetValue(script, value is string s && f.FieldType != typeof(string) ? Get(s) : value);
		}
		return script;
	}

	/// <summary>
	/// Fills the public fields still empty: objects by the field's name, assets of that name, and
	/// engine parts on the object of that name.
	/// </summary>
	static void Wire(MonoBehaviour script) {
		// Only public instance fields are considered. Fields already holding a value, such as
		// those set by Add, are skipped, so explicit Add pairs win over lookup by name. Boxed
		// ints, floats and bools are never null, so value-type fields are never touched.
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			if (f.GetValue(script) != null)
				continue;
			// A GameObject field gets the object named like the field; for example,
			// EventChoiceButtons.EgyptTheme gets the EgyptTheme object. A Material, Sprite or
			// AudioClip field gets the scene's shared asset of that name. An engine component
			// field gets that component from the same-named object through a GetComponent made
			// generic by reflection. Game script types and arrays match none of these and stay
			// null. A missing name makes an empty active object through Get, as
			// EnableComponents.FieldPost does in the soccer scene.
			Type t = f.FieldType;
			if (t == typeof(GameObject))
				f.SetValue(script, Get(f.Name));
			else if (t == typeof(Material) || t == typeof(Sprite) || t == typeof(AudioClip))
				f.SetValue(script, Asset(t, f.Name));
			else if (typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(GameObject).Assembly)
				f.SetValue(script, typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(t).Invoke(Get(f.Name), null));
		}
	}

	static void Menu() {
		GameObject table = Obj("TableSingleton");
		Add<TableSingleton>(table, "tablechoice", 1, "typechoice", 1);
		Add<VolumeSingleton>(Obj("VolumeSingleton"), "volumelevel", 1f, "Goalcount", 7f, "VibrationSend", 1);
		// adUnitId is a string field, so Add keeps "interstitial" as text rather than looking up
		// an object.
		Add<GoogleMobileAdsScript>(Obj("GoogleMobileAdsScript"), "adUnitId", "interstitial");
		Add<MenuScript>(Obj("MenuScript"));
		// The easy, normal and hard markers carry no script, so only their names tell them apart.
		// All five markers share the Singleton tag.
		foreach (string marker in new[] { "EasySingleton", "NormalSingleton", "HardSingleton" })
			Obj(marker, "Singleton");
		Add<VeryHardSingleton>(Obj("VeryHardSingleton", "Singleton"));
		Add<TwoPlayers>(Obj("TwoPlayers", "Singleton"));
		Obj("MainCamera", "MainCamera");
	}

	static void QuickMatch() {
		// Makes table1 to table8; table5 is later named by LightsCode's Tab5 and given two
		// materials.
		for (int i = 1; i <= 8; i++)
			Obj("table" + i);
		Obj("FieldBoard");
		GameObject puck = Obj("Puck1", "Puck");
		Players();
		Add<PuckSound>(puck, "paddleSounds", Clips("paddle"), "wallSounds", Clips("wall"));
		Obj("Striker1Soccer", "Player1", active: false).renderer.materials = new Material[2];
		Obj("AIDraggerSoccer", active: false).transform.position = new Vector3(0, 1, 9);
		Add<PuckSoccerSound>(Obj("Puck1Soccer", "Puck", active: false));
		GameObject soccerStriker = Obj("Striker2Soccer", "Player2");
		soccerStriker.renderer.materials = new Material[2];
		// Striker2Soccer must already exist here, because the Soccer2striker pair would otherwise
		// create it through Get and the Obj call before it would throw. Opponent appends the
		// shared speed pairs after these.
		Opponent<AIsoccer>(soccerStriker, "thePuck", "Puck1Soccer", "theAI", "AIDraggerSoccer", "Soccer2striker", "Striker2Soccer");
		// Table6Options and Table6LightSwitch are made inline as values, both inactive, and found
		// again by name when SoccerLightsSingle is added.
		Add<SoccerTableSettings>(Obj("SoccerTableSettings"), "SoccerStriker1", "Striker1Soccer", "SoccerStriker2", "Striker2Soccer", "SoccerAIDragger", "AIDraggerSoccer", "SoccerPuck", "Puck1Soccer", "Table6Options", Obj("Table6Options", active: false), "LightSwitch", Obj("Table6LightSwitch", active: false));
		foreach (string name in new[] { "Spotlight1", "Spotlight2", "Spotlight3", "Spotlight4", "ColorChoice", "GlowA2", "GlowB2" })
			Obj(name, active: false);
		Add<SoccerLightsSingle>(Get("Table6Options"), "StrikerP1", "Striker1Soccer", "StrikerP2", "Striker2Soccer", "LightSwitch", "Table6LightSwitch");
		foreach (string name in new[] { "Score1", "ScoreAI", "P1Score", "P2Score", "winText", "letters", "CamButton" })
			Obj(name);
		GameObject gameOver = Obj("GameOverscreen", active: false);
		Add<Regame>(Obj("RegameButton", parent: gameOver));
		Add<QuitScript>(Obj("QuitButton", parent: gameOver));
		// Each goal holds both pucks and the score text of the other player: the P1 goal gets
		// P2Score, the P2 goal P1Score.
		Add<goalScriptP1>(Obj("GoalP1", "GoalHitbox1"), "puck", "Puck1", "SoccerPuck", "Puck1Soccer", "p2Score", "P2Score");
		Add<goalScriptP2>(Obj("GoalP2", "GoalHitbox2"), "puck", "Puck1", "SoccerPuck", "Puck1Soccer", "p1Score", "P1Score");
		GameObject addon7 = Obj("Table7Addon");
		Add<LedScript>(addon7, "Leds", new[] { Obj("Led1", parent: addon7), Obj("Led2", parent: addon7) });
		Obj("Table8Addon");
		GameObject optionTool = Obj("OptionTool", active: false);
		foreach (string name in new[] { "LightSwitch", "RedLight", "CyanLight", "GreenLight" })
			Obj(name, parent: optionTool, active: false);
		Add<LightsCode>(Obj("LightsCode"), "OptionTool", optionTool, "Tab5", "table5", "NeonRed", new Color(1, 0, 0), "NeonCyan", new Color(0, 1, 1), "NeonLime", new Color(0.5f, 1, 0));
		// MatTab4 and MatTab5 come from the per-scene asset cache, so any Material field named
		// MatTab4 on a script in this scene is wired to this same instance.
		Get("table5").renderer.materials = new[] { Mat("MatTab4"), Mat("MatTab5") };
		Items(puck);
		Controls();
	}

	/// <summary>The camera with the drag scripts, its view button and the pause menu of every match.</summary>
	static void Controls() {
		// The camera sits 21 units above the origin. SingleDrag runs from the start, and MultiDrag
		// is added disabled.
		GameObject camera = Obj("Main Camera", "MainCamera");
		camera.transform.position = new Vector3(0, 21, 0);
		Add<SingleDrag>(camera);
		Add<MultiDrag>(camera).enabled = false;
		// Every caller makes CamButton before Controls runs. Otherwise Get would create it here,
		// and the caller's later Obj call would throw.
		Add<CamScript>(Get("CamButton"));
		GameObject pauseMenu = Obj("PauseMenu");
		// The pause, resume and restart scripts all get the same PauseMenu object. The quit button
		// reuses QuitScript from the game-over screen.
		Add<PauseScript>(Obj("PauseButton"), "PauseMenu", pauseMenu);
		Add<ResumeScript>(Obj("ResumeButton", parent: pauseMenu), "PauseMenu", pauseMenu);
		Add<RestartScript>(Obj("RestartButton", parent: pauseMenu), "PauseMenu", pauseMenu);
		Add<QuitScript>(Obj("QuitMatchButton", parent: pauseMenu));
	}

	/// <summary>
	/// What every mission scene has: the puck with its sound, both strikers with the opponent on
	/// Striker2 moving AIDragger, the score texts, the game-over screen with QuitRestart, the
	/// clock and the controls.
	/// </summary>
	static GameObject MissionField<TPuckSound>() where TPuckSound : MonoBehaviour, new() {
		// Returns Puck1 so callers can add scene-specific scripts to it: Space adds PuckSpeed and
		// Soccer adds FreeKickCheck.
		GameObject puck = Obj("Puck1", "Puck");
		Add<TPuckSound>(puck);
		Players();
		foreach (string name in new[] { "Score1", "ScoreAI", "winText", "CamButton" })
			Obj(name);
		Add<QuitRestart>(Obj("QuitRestart", parent: Obj("GameOverscreen", active: false)));
		GameObject timer = Obj("Timer", "Timer", active: false);
		Obj("TimerText", parent: timer);
		// TurnOnTimer gets the inactive Timer, which holds its TimerText child, and an inactive
		// TheGate.
		Add<TurnOnTimer>(Obj("TurnOnTimer"), "theTimer", timer, "TheGate", Obj("TheGate", active: false));
		Controls();
		return puck;
	}

	/// <summary>
	/// Opponent appends these pairs last, and Add applies pairs in order, so a caller cannot
	/// override a speed. Every opponent starts at attack 16, defend 8 and recoil 0.5. The Luna
	/// mission scripts later overwrite AI.instance's values by difficulty, e.g. defend 6 at
	/// difficulty 1.
	/// </summary>
	static readonly object[] speeds = { "AIAttackSpeed", 16f, "AIDefendSpeed", 8f, "RecoilTime", 0.5f };

	/// <summary>Player one's striker, the opponent on Striker2 moving AIDragger after Puck1, and the goal animation.</summary>
	static void Players() {
		// Player one's striker at z = -8 and the AI dragger at z = 9 face each other across the
		// origin.
		Obj("Striker1", "Player1").transform.position = new Vector3(0, 1, -8);
		Obj("AIDragger").transform.position = new Vector3(0, 1, 9);
		Opponent<AI>(Obj("Striker2", "Player2"), "thePuck", "Puck1", "theAI", "AIDragger");
		Add<GoalAnimation>(Obj("GoalAnimation")).transform.position = new Vector3(3f, 0.5f, 0);
	}

	/// <summary>An opponent script with the Inspector's speeds, moving its dragger.</summary>
	static T Opponent<T>(GameObject o, params object[] fields) where T : MonoBehaviour, new() =>
		Add<T>(o, fields.Concat(speeds).ToArray());

	static void Egypt() {
		MissionField<PuckEgyptSound>();
		// Made here so the name Puck2 refers to this inactive puck with its sound when
		// EnableTwoMallet and the goal scripts look it up.
		Add<PuckEgyptSound2>(Obj("Puck2", "Puck", active: false));
		TwoMallets();
		Add<EgyptScoreAIScript>(Obj("GoalAI", "GoalHitbox2"), "puck", "Puck1", "puck2", "Puck2");
		Add<EgyptScoreP1Script>(Obj("GoalP1", "GoalHitbox1"), "puck", "Puck1", "puck2", "Puck2");
	}

	static void Space() {
		// MissionField returns Puck1, which gets PuckSpeed with a top speed of 30.
		Add<PuckSpeed>(MissionField<PuckSpaceSound>(), "puckMaxSpeed", 30f);
		Add<PuckSpaceSound>(Obj("Puck2", "Puck", active: false));
		Get("Striker2").renderer.materials = new Material[2];
		TwoMallets();
		Add<SpaceScoreAIScript>(Obj("GoalAI", "GoalHitbox2"), "puck", "Puck1", "puck2", "Puck2");
		Add<SpaceScoreP1Script>(Obj("GoalP1", "GoalHitbox1"), "puck", "Puck1", "puck2", "Puck2");
	}

	static void Soccer() {
		// FreeKickCheck goes on Puck1 at the centre. Puck2 and Puck3 wait inactive 5.25 units to
		// either side along z.
		Add<FreeKickCheck>(MissionField<PuckSoccerSound>()).transform.position = new Vector3(0, 0.045f, 0);
		Add<PuckSoccerSound2>(Obj("Puck2", "Puck", active: false)).transform.position = new Vector3(0, 0.045f, 5.25f);
		Add<PuckSoccerSound3>(Obj("Puck3", "Puck", active: false)).transform.position = new Vector3(0, 0.045f, -5.25f);
		foreach (string name in new[] { "StrikerFK", "AIDraggerFK", "StrikerTP", "AIDraggerTP" })
			Obj(name, name.StartsWith("Striker") ? "Player2" : "Untagged", active: false).transform.position = new Vector3(0, 1, 9);
		foreach (string name in new[] { "Striker1", "Striker2", "StrikerFK", "StrikerTP" })
			Get(name).renderer.materials = new Material[2];
		Add<TPCollision>(Get("StrikerTP"));
		Add<AIfreekick>(Obj("AIfreekick"), "theAI", "AIDraggerFK");
		Opponent<AITriplePuckScript>(Obj("AITriplePuck"), "theAI", "AIDraggerTP");
		Obj("SeparBar");
		// Spelt GoalHitBox1 so that EnableComponents' field of that name is wired to it. The P1
		// goal script is added to this same object through Get.
		Obj("GoalHitBox1", "GoalHitbox1");
		Obj("FirstSecHalf", active: false);
		// Puck is set explicitly because no object is named Puck. Striker1, AIDraggerFK, SeparBar
		// and the other fields are filled by name.
		Add<EnableComponents>(Obj("EnableComponents"), "Puck", "Puck1");
		foreach (string name in new[] { "Spotlight1", "Spotlight2", "Spotlight3", "Spotlight4", "ColorChoice" })
			Obj(name, active: false);
		Add<SoccerLights>(Obj("SoccerLights"), "StrikerP1", "Striker1", "StrikerP2", "Striker2");
		Add<SoccerScoreAIScript>(Obj("GoalAI", "GoalHitbox2"), "puck", "Puck1", "puck2", "Puck2", "puck3", "Puck3");
		Add<SoccerScoreP1Script>(Get("GoalHitBox1"), "puck", "Puck1", "puck2", "Puck2", "puck3", "Puck3");
	}

	static void Luna() {
		GameObject puck = MissionField<puckLunaSound>();
		// Every shared item starts inactive. After this scene loads, the mission scripts call
		// ArcadeItemEnabler methods such as Teleporters.
		FieldItems();
		Item("MillBase");
		Item("Mill");
		Add<BadPuckScript>(Item("BadPuckScriptHolder"), "Puck", puck);
		Add<ArcadeItemEnabler>(Obj("ArcadeItemEnabler"), "Puck", puck);
		GameObject leds = Obj("LunaLeds");
		Add<LedScript>(leds, "Leds", new[] { Obj("Led1", parent: leds), Obj("Led2", parent: leds) });
		Add<LunaScoreAIScript>(Obj("GoalAI", "GoalHitbox2"), "puck", "Puck1");
		Add<LunaScoreP1Script>(Obj("GoalP1", "GoalHitbox1"), "puck", "Puck1");
	}

	static void Royal() {
		GameObject puck = MissionField<PuckRoyalSound>();
		foreach (string name in new[] { "Blocks", "GoalBlock1", "GoalBlock2", "GoalShine1", "GoalShine2" })
			Item(name);
		Obj("Table8");
		Add<PropellerScript>(Item("Propeller1"));
		Add<PropellerScript>(Item("Propeller2"));
		Add<WhirlPoolScript>(Item("Whirlpool"));
		Add<MultiPuckScript>(Item("MultiPuckScriptHolder"), "Puck", puck);
		Blocks();
		GameObject gate = Item("Gate");
		// All four of Royal's gate buttons use ButtonGateScript2, under one inactive Gate item.
		Gates<ButtonGateScript2>(Obj("Gate1", parent: gate), Obj("Gate2", parent: gate));
		// The mechanisms and goal bars named here have no Obj call, so Get creates them as empty
		// active objects.
		Add<MovingScript>(Item("MovingGateMechanism"), "MovingMech1", "MovingGoalBar1", "MovingMech2", "MovingGoalBar2");
		Add<RoyalItemEnabler>(Obj("RoyalItemEnabler"), "RoyalPuck", puck);
		Add<RoyalScoreAIScript>(Obj("GoalAI", "GoalHitbox2"), "puck", "Puck1");
		Add<RoyalScoreP1Script>(Obj("GoalP1", "GoalHitbox1"), "puck", "Puck1");
	}

	/// <summary>The second puck's opponent and the two-mallet opponents, switched on by EnableTwoMallet.</summary>
	static void TwoMallets() {
		// Six extra strikers and draggers start inactive at z = 9. Only the strikers carry the
		// Player2 tag.
		foreach (string name in new[] { "StrikerDP", "AIDraggerDP", "StrikerEA", "AIDraggerEA", "StrikerEB", "AIDraggerEB" })
			Obj(name, name.StartsWith("Striker") ? "Player2" : "Untagged", active: false).transform.position = new Vector3(0, 1, 9);
		Add<DPcollision>(Get("StrikerDP"));
		Add<EACollision>(Get("StrikerEA"));
		Add<EBCollision>(Get("StrikerEB"));
		Opponent<AIDoublePuckScript>(Obj("AIDoublePuck"), "theAI", "AIDraggerDP");
		Opponent<AIea>(Obj("AIea"), "thePuck", "Puck1", "AIdraggerA", "AIDraggerEA");
		Opponent<AIeb>(Obj("AIeb"), "thePuck", "Puck1", "AIdraggerB", "AIDraggerEB");
		// EnableTwoMallet gets no pairs. Wire fills it by name with Striker2 and AIDragger from
		// Players, the six objects above, and the caller's Puck2.
		Add<EnableTwoMallet>(Obj("EnableTwoMallet"));
	}

	static GameObject Item(string name, GameObject parent = null) => Obj(name, parent: parent, active: false);

	/// <summary>The items the quick match and the arcade share: spinners, barriers, speeders, slowers and teleporters.</summary>
	static void FieldItems() {
		Add<PropellerScript>(Item("Propeller1"));
		Add<PropellerScript>(Item("Propeller2"));
		Item("Barrier1");
		Item("Barrier2");
		Add<SpeederScript>(Item("Speeder1"));
		Add<SpeederScript>(Item("Speeder2"));
		Add<SlowerScript>(Item("Slower1"));
		Add<SlowerScript>(Item("Slower2"));
		Item("BarrierMoving");
		// BarrierM is set to the BarrierDragger object that carries the script itself.
		// BarrierMoving is a separate inactive item.
		Add<BarrierMoving>(Item("BarrierDragger"), "BarrierM", "BarrierDragger");
		Add<TeleporterScript>(Item("TeleporterM1"));
		Add<TeleporterScript>(Item("TeleporterM2"));
		Add<TeleporterScript2>(Item("TeleporterS1"));
		Add<TeleporterScript2>(Item("TeleporterS2"));
		Add<TeleporterScript2b>(Item("TeleporterS3"));
		Add<TeleporterScript2b>(Item("TeleporterS4"));
	}

	static void Blocks() {
		// Two groups of 24 make 48 blocks, ArkaBlocks1Block1 to ArkaBlocks2Block24, each with its
		// own BlockScript under an inactive parent.
		foreach (string blocks in new[] { "ArkaBlocks1", "ArkaBlocks2" }) {
			GameObject parent = Item(blocks);
			for (int i = 1; i <= 24; i++)
				Add<BlockScript>(Obj(blocks + "Block" + i, parent: parent));
		}
		Add<BlockSound>(Obj("BlockSound"));
	}

	/// <summary>The gate at each end with its two buttons; buttons 1 and 2 run the first gate, 3 and 4 the second.</summary>
	static void Gates<TFirstButtons>(GameObject gate1, GameObject gate2) where TFirstButtons : MonoBehaviour, new() {
		// Each pass makes one button per gate: pass 1 makes MechButton1 and MechButton3, pass 2
		// makes MechButton2 and MechButton4.
		for (int i = 1; i <= 2; i++) {
			Add<TFirstButtons>(Obj("MechButton" + i, parent: gate1));
			Add<ButtonGateScript2>(Obj("MechButton" + (i + 2), parent: gate2));
		}
		Add<GateControlScriptSingle>(gate1, "GateButton1", "MechButton1", "GateButton2", "MechButton2");
		// Gate2Part1 and Gate2Part2 are created here by Get as empty active objects.
		Add<GateControlScriptSingle2>(gate2, "GatePart1", "Gate2Part1", "GatePart2", "Gate2Part2", "GateButton1", "MechButton3", "GateButton2", "MechButton4");
	}

	/// <summary>
	/// The order sets mission numbers: Events gives world w missions w*10+1 to w*10+10, so Arcade,
	/// at index 3, holds missions 31 to 40.
	/// </summary>
	public static readonly string[] worlds = { "Egypt", "Space", "Soccer", "Arcade", "Royal" };

	static void Events() {
		Obj("EventsMenu");
		for (int w = 0; w < 5; w++) {
			GameObject world = Obj(worlds[w] + "Object", parent: Obj(worlds[w] + "Theme"));
			// Only the first world has no suffix: w = 0 gives BlackBoard and GlowChoice, while w =
			// 2 gives BlackBoard3 and GlowChoice3.
			string board = w == 0 ? "" : (w + 1).ToString();
			Obj("BlackBoard" + board, parent: world, active: false);
			Obj("StartButton" + (w + 1), parent: world, active: false);
			Obj("GlowChoice" + board, parent: world);
			for (int m = w * 10 + 1; m <= w * 10 + 10; m++) {
				// Only each world's first mission, 1, 11, 21, 31 or 41, starts clickable.
				Obj("Mission" + m, parent: world).GetComponent<Button>().interactable = m % 10 == 1;
				Obj("Mission" + m + "Award", parent: world, active: false).GetComponent<Image>().sprite = (Sprite)Asset(typeof(Sprite), "Bronze");
				// Each mission's marker is inactive and tagged with its world; Mission34Singleton,
				// for example, is tagged ArcadeSingleton.
				GameObject mission = Obj("Mission" + m + "Singleton", worlds[w] + "Singleton", active: false);
				// The script class is found by name in the game's assembly, so each of the 50
				// missions needs a class such as Mission34SingletonScript. If the class is
				// missing, GetType gives null and MakeGenericMethod throws.
				typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(typeof(MenuScript).Assembly.GetType("Mission" + m + "SingletonScript")).Invoke(mission, null);
			}
		}
		Obj("LoadingImg", active: false);
		Add<EgyptEasyNormalHard>(Obj("EgyptEasyNormalHard"));
		Add<SpaceEasyNormalHard>(Obj("SpaceEasyNormalHard"));
		Add<SoccerEasyNormalHard>(Obj("SoccerEasyNormalHard"));
		Add<ArcadeEasyNormalHard>(Obj("ArcadeEasyNormalHard"));
		Add<RoyalEasyNormalHard>(Obj("RoyalEasyNormalHard"));
		Add<EgyptLevelButtons>(Obj("EgyptLevelButtons"), "green", new Color(0, 1, 0), "normal", new Color(1, 1, 1));
		GameObject buttons = Obj("EventChoiceButtons");
		// Wire fills EventChoiceButtons' EventsMenu and five Theme fields by name from the objects
		// made above.
		Add<EventChoiceButtons>(buttons);
		Add<AndroidEventBackButton>(buttons);
		Add<RatingsScript>(Obj("RatingsScript"));
		Obj("MainCamera", "MainCamera");
	}

	static void Options() {
		// Makes count objects named name1 to namecount, e.g. Table1 to Table8.
		GameObject[] Buttons(string name, int count) => Enumerable.Range(1, count).Select(i => Obj(name + i)).ToArray();
		Add<Otabimg>(Obj("Otabimg"), "Tables", Buttons("Table", 8), "Types", Buttons("Type", 15), "normal", new Color(1, 1, 1), "picked", new Color(0, 1, 0));
		Add<RateUsScript>(Obj("RateUsScript"), "StoreURL", "market://details");
		foreach (string name in new[] { "ToggleSound", "ToggleVibration", "SoundSlider", "GoalSlider" })
			Obj(name);
		Add<Thomebutton>(Obj("Thomebutton"));
		Obj("MainCamera", "MainCamera");
	}

	/// <summary>
	/// Clips are made fresh on each call rather than taken from the asset cache, giving paddle1 to
	/// paddle8 and wall1 to wall8.
	/// </summary>
	static AudioClip[] Clips(string name) => Enumerable.Range(1, 8).Select(i => new AudioClip(name + i)).ToArray();

	/// <summary>The field items of the quick match, each off until its type is chosen.</summary>
	static void Items(GameObject puck) {
		FieldItems();
		Item("BarrierMovingB");
		Add<BarrierMovingB>(Item("BarrierDraggerB"), "BarrierMB", "BarrierDraggerB");
		Add<WhirlPoolScript>(Item("Whirlpool"));
		Item("Blocks1");
		Item("Blocks2");
		Add<MultiPuckScript>(Item("MultiPuckScriptHolder"), "Puck", puck);
		Blocks();
		Item("GoalBlock1");
		Item("GoalBlock2");
		// In the quick match, the first gate's buttons use ButtonGateScript and the second gate's
		// use ButtonGateScript2.
		Gates<ButtonGateScript>(Item("Gate1"), Item("Gate2"));
		Add<MovingScript>(Item("GoalTeleporter"), "MovingMech1", "MovingGoalBar1", "MovingMech2", "MovingGoalBar2");
		Add<ExtraItemEnabler>(Obj("ExtraItemEnabler"), "Puck", puck);
	}
}
