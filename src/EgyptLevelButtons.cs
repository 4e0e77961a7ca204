/*
 * Runs a mission-select menu of fifty missions in five groups of ten: 1–10, 11–20, 21–30, 31–40
 * and 41–50. Each group has its own blackboard, start button, glow marker, scene tag and
 * EasyNormalHard instance. Each public levelN method first calls its group's ActiveIconColor
 * helper. That helper resets the reward, shows the group's panel, hides the previously selected
 * mission object and repaints the icons so only the chosen one is green. The levelN method then
 * writes the mission text, records the mission number, activates that mission's object and sets
 * its static difficulty to 1.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no state of its own beyond the public scene references and the two colours. The current
/// selection lives only in icon colours, in which mission object is active, and in the static
/// instances it writes to.
/// </summary>
public class EgyptLevelButtons : MonoBehaviour {

	/// <summary>
	/// Icons for missions 1–10. ActiveIconColor recolours only these ten, so each must be assigned
	/// and carry an Image, or the reset throws partway and leaves the colours half-updated.
	/// </summary>
	public GameObject Mission1;
	public GameObject Mission2;
	public GameObject Mission3;
	public GameObject Mission4;
	public GameObject Mission5;
	public GameObject Mission6;
	public GameObject Mission7;
	public GameObject Mission8;
	public GameObject Mission9;
	public GameObject Mission10;

	/// <summary>
	/// Icons for missions 11–20. Only ActiveIconColor2 repaints these.
	/// </summary>
	public GameObject Mission11;
	public GameObject Mission12;
	public GameObject Mission13;
	public GameObject Mission14;
	public GameObject Mission15;
	public GameObject Mission16;
	public GameObject Mission17;
	public GameObject Mission18;
	public GameObject Mission19;
	public GameObject Mission20;

	/// <summary>
	/// Icons for missions 21–30. Only ActiveIconColor3 repaints these.
	/// </summary>
	public GameObject Mission21;
	public GameObject Mission22;
	public GameObject Mission23;
	public GameObject Mission24;
	public GameObject Mission25;
	public GameObject Mission26;
	public GameObject Mission27;
	public GameObject Mission28;
	public GameObject Mission29;
	public GameObject Mission30;

	/// <summary>
	/// Icons for missions 31–40. Only ActiveIconColor4 repaints these.
	/// </summary>
	public GameObject Mission31;
	public GameObject Mission32;
	public GameObject Mission33;
	public GameObject Mission34;
	public GameObject Mission35;
	public GameObject Mission36;
	public GameObject Mission37;
	public GameObject Mission38;
	public GameObject Mission39;
	public GameObject Mission40;


	/// <summary>
	/// Icons for missions 41–50. Only ActiveIconColor5 repaints these.
	/// </summary>
	public GameObject Mission41;
	public GameObject Mission42;
	public GameObject Mission43;
	public GameObject Mission44;
	public GameObject Mission45;
	public GameObject Mission46;
	public GameObject Mission47;
	public GameObject Mission48;
	public GameObject Mission49;
	public GameObject Mission50;

	/// <summary>
	/// Per-mission objects. The matching levelN method activates one, and the group helper later
	/// finds and hides it by tag. The hiding step only works if the object carries its group's tag,
	/// for example "EgyptSingleton" for missions 1–10.
	/// </summary>
	public GameObject Mission1Singleton;
	public GameObject Mission2Singleton;
	public GameObject Mission3Singleton;
	public GameObject Mission4Singleton;
	public GameObject Mission5Singleton;
	public GameObject Mission6Singleton;
	public GameObject Mission7Singleton;
	public GameObject Mission8Singleton;
	public GameObject Mission9Singleton;
	public GameObject Mission10Singleton;
	public GameObject Mission11Singleton;
	public GameObject Mission12Singleton;
	public GameObject Mission13Singleton;
	public GameObject Mission14Singleton;
	public GameObject Mission15Singleton;
	public GameObject Mission16Singleton;
	public GameObject Mission17Singleton;
	public GameObject Mission18Singleton;
	public GameObject Mission19Singleton;
	public GameObject Mission20Singleton;
	public GameObject Mission21Singleton;
	public GameObject Mission22Singleton;
	public GameObject Mission23Singleton;
	public GameObject Mission24Singleton;
	public GameObject Mission25Singleton;
	public GameObject Mission26Singleton;
	public GameObject Mission27Singleton;
	public GameObject Mission28Singleton;
	public GameObject Mission29Singleton;
	public GameObject Mission30Singleton;
	public GameObject Mission31Singleton;
	public GameObject Mission32Singleton;
	public GameObject Mission33Singleton;
	public GameObject Mission34Singleton;
	public GameObject Mission35Singleton;
	public GameObject Mission36Singleton;
	public GameObject Mission37Singleton;
	public GameObject Mission38Singleton;
	public GameObject Mission39Singleton;
	public GameObject Mission40Singleton;
	public GameObject Mission41Singleton;
	public GameObject Mission42Singleton;
	public GameObject Mission43Singleton;
	public GameObject Mission44Singleton;
	public GameObject Mission45Singleton;
	public GameObject Mission46Singleton;
	public GameObject Mission47Singleton;
	public GameObject Mission48Singleton;
	public GameObject Mission49Singleton;
	public GameObject Mission50Singleton;



	/// <summary>
	/// Tint for the selected icon. Every helper applies it last, after resetting its group.
	/// </summary>
	public Color green;
	/// <summary>
	/// Tint that every helper applies to all ten icons of the group before highlighting the chosen
	/// one.
	/// </summary>
	public Color normal;

	/// <summary>
	/// One description panel per group. The helpers activate it before the levelN method reads its
	/// Text, because GetComponentInChildren only returns components on active objects.
	/// </summary>
	public GameObject BlackBoard;
	public GameObject BlackBoard2;
	public GameObject BlackBoard3;
	public GameObject BlackBoard4;
	public GameObject BlackBoard5;

	/// <summary>
	/// One start button per group. It stays hidden until the first mission of that group is picked.
	/// Nothing here hides it again.
	/// </summary>
	public GameObject StartButton1;
	public GameObject StartButton2;
	public GameObject StartButton3;
	public GameObject StartButton4;
	public GameObject StartButton5;

	/// <summary>
	/// One selection glow per group. Every helper moves it to the same fixed anchored position, so
	/// it does not follow the chosen icon.
	/// </summary>
	public GameObject GlowChoice;
	public GameObject GlowChoice2;
	public GameObject GlowChoice3;
	public GameObject GlowChoice4;
	public GameObject GlowChoice5;


	/// <summary>
	/// Selects mission 1. The same five steps repeat in all fifty levelN methods; only the icon,
	/// text, group objects and numbers change.
	/// </summary>
	public void level1 ()
	{

		// Must run first. It activates BlackBoard, so the Text lookup below can succeed. It also
		// hides the old tagged mission object before Mission1Singleton is switched on, so the new
		// one is not the object that gets found and hidden.
		ActiveIconColor (Mission1);

	
		// GetComponentInChildren returns the first active Text on BlackBoard or its children. A
		// second Text nested inside the board would not be written.
		BlackBoard.GetComponentInChildren <Text> ().text = "Score 7 goals vs Easy Opponent";
		// The level number is global across all fifty missions, not 1–10 within the group. Here 1
		// goes to the Egypt instance, while mission 11 writes 11 to the Space instance.
		EgyptEasyNormalHard.ENHinstance.levelNumber = 1;

		// Activating the object runs its Awake and OnEnable, if it has them, during this call.
		// That happens before the difficulty line below.
		Mission1Singleton.SetActive (true);

		// Written after activation, so any difficulty set while the object was enabling is
		// replaced by 1. The static MissionSing must already be non-null here, or this line
		// throws.
		Mission1SingletonScript.MissionSing.difficulty = 1;
	}
	public void level2 ()
	{
		ActiveIconColor (Mission2);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Score 3 goals in 1:30 minutes";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 2;
		Mission2Singleton.SetActive (true);
		
		Mission2SingletonScript.MissionSing.difficulty = 1;


	}
	
	/// <summary>
	/// Same pattern as level1. Only the icon, text, number and mission object differ.
	/// </summary>
	public void level3 ()
	{
		
		ActiveIconColor (Mission3);
	
		BlackBoard.GetComponentInChildren <Text> ().text = "Win vs Easy Opponent while losing 0-2";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 3;
		Mission3Singleton.SetActive (true);

		Mission3SingletonScript.MissionSing.difficulty = 1;

	}

	public void level4 ()
	{
		
		ActiveIconColor (Mission4);
	
		BlackBoard.GetComponentInChildren <Text> ().text = "Win vs Easy opponent after 1:30 minute";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 4;
		Mission4Singleton.SetActive (true);

		Mission4SingletonScript.MissionSing.difficulty = 1;

	}
	public void level5 ()
	{
		
		ActiveIconColor (Mission5);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Win with 2 goal difference or more";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 5;
		Mission5Singleton.SetActive (true);
		
		Mission5SingletonScript.MissionSing.difficulty = 1;
		
	}

	public void level6 ()
	{
		
		ActiveIconColor (Mission6);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Win vs Easy Opponent with 2 pucks in the field";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 6;
		Mission6Singleton.SetActive (true);
		
		Mission6SingletonScript.MissionSing.difficulty = 1;
		
	}

	public void level7 ()
	{
		
		ActiveIconColor (Mission7);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Win vs Easy dual mallet Opponent";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 7;
		Mission7Singleton.SetActive (true);
		
		Mission7SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level8 ()
	{
		
		ActiveIconColor (Mission8);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Score 7 goals vs Easy Opponent to win";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 8;
		Mission8Singleton.SetActive (true);
		
		Mission8SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level9 ()
	{
		
		ActiveIconColor (Mission9);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Score 2-0 to win";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 9;
		Mission9Singleton.SetActive (true);
		
		Mission9SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level10 ()
	{
		
		ActiveIconColor (Mission10);
		
		BlackBoard.GetComponentInChildren <Text> ().text = "Score 4 goals in 1:30 minute and then score 1 to win";
		EgyptEasyNormalHard.ENHinstance.levelNumber = 10;
		Mission10Singleton.SetActive (true);
		
		Mission10SingletonScript.MissionSing.difficulty = 1;
		
	}

	/// <summary>
	/// Opens the second group. It uses ActiveIconColor2, BlackBoard2 and SpaceEasyNormalHard, so it
	/// never touches the Egypt panel or icons.
	/// </summary>
	public void level11 ()
	{
		// Hides only an active object tagged "SpaceSingleton". A mission object still shown in
		// another group stays active.
		ActiveIconColor2 (Mission11);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 7 goals vs Easy Opponent";
		// Stores 11, not 1, matching the global numbering. Missions 12–20 store 12–20 in this same
		// instance.
		SpaceEasyNormalHard.ENHinstance.levelNumber = 11;
		Mission11Singleton.SetActive (true);
		
		Mission11SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level12 ()
	{
		ActiveIconColor2 (Mission12);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 7 goals vs Easy Dual Mallet Opponent";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 12;
		Mission12Singleton.SetActive (true);
		
		Mission12SingletonScript.MissionSing.difficulty = 1;
		
	}
	
	public void level13 ()
	{
		ActiveIconColor2 (Mission13);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 4 goals vs Easy Speeding-Up Opponent";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 13;
		Mission13Singleton.SetActive (true);
		
		Mission13SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level14 ()
	{
		ActiveIconColor2 (Mission14);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 7 goals. Opponent goals count for 2 (easy)";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 14;
		Mission14Singleton.SetActive (true);
		
		Mission14SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level15 ()
	{
		ActiveIconColor2 (Mission15);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score to 10 while losing 0-3";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 15;
		Mission15Singleton.SetActive (true);
		
		Mission15SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level16 ()
	{
		ActiveIconColor2 (Mission16);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 10 goals vs Easy Opponent to win";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 16;
		Mission16Singleton.SetActive (true);
		
		Mission16SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level17 ()
	{
		ActiveIconColor2 (Mission17);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Win vs Easy Opponent with faster Puck";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 17;
		Mission17Singleton.SetActive (true);
		
		Mission17SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level18 ()
	{
		ActiveIconColor2 (Mission18);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "Score 10 goals with 2 puck in the field (easy)";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 18;
		Mission18Singleton.SetActive (true);
		
		Mission18SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level19 ()
	{
		ActiveIconColor2 (Mission19);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "You (win with 2 / lose with 2) goals in a row";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 19;
		Mission19Singleton.SetActive (true);
		
		Mission19SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level20 ()
	{
		ActiveIconColor2 (Mission20);
		
		BlackBoard2.GetComponentInChildren <Text> ().text = "6 goals / Speeding-up AI score - 1 from you";
		SpaceEasyNormalHard.ENHinstance.levelNumber = 20;
		Mission20Singleton.SetActive (true);
		
		Mission20SingletonScript.MissionSing.difficulty = 1;
		
	}

	/// <summary>
	/// Opens the third group. It uses BlackBoard3, ActiveIconColor3 and SoccerEasyNormalHard, with
	/// level numbers 21–30.
	/// </summary>
	public void level21 ()
	{
		ActiveIconColor3 (Mission21);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Win an air hockey game to 7 (Easy)";
		// Mission 21 writes 21 to the Soccer instance. The Egypt and Space instances keep whatever
		// they last held.
		SoccerEasyNormalHard.ENHinstance.levelNumber = 21;
		Mission21Singleton.SetActive (true);
		
		Mission21SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level22 ()
	{
		ActiveIconColor3 (Mission22);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 7 goals vs big mallet opponent(Easy)";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 22;
		Mission22Singleton.SetActive (true);
		
		Mission22SingletonScript.MissionSing.difficulty = 1;
		
	}
	
	public void level23 ()
	{
		ActiveIconColor3 (Mission23);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 10 free kick goals within 2 minutes";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 23;
		Mission23Singleton.SetActive (true);
		
		Mission23SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level24 ()
	{
		ActiveIconColor3 (Mission24);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 10 goals with 3 puck in the field (easy)";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 24;
		Mission24Singleton.SetActive (true);
		
		Mission24SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level25 ()
	{
		ActiveIconColor3 (Mission25);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 7 goals without midfield restriction (easy)";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 25;
		Mission25Singleton.SetActive (true);
		
		Mission25SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level26 ()
	{
		ActiveIconColor3 (Mission26);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score to 10 while losing 1-4 (easy)";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 26;
		Mission26Singleton.SetActive (true);
		
		Mission26SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level27 ()
	{
		ActiveIconColor3 (Mission27);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Win a 2-half soccer game (easy)";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 27;
		Mission27Singleton.SetActive (true);
		
		Mission27SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level28 ()
	{
		ActiveIconColor3 (Mission28);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 6 goals vs Easy Speeding-Up Opponent";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 28;
		Mission28Singleton.SetActive (true);
		
		Mission28SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level29 ()
	{
		ActiveIconColor3 (Mission29);

		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 6 goals in 2:30 minutes";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 29;
		Mission29Singleton.SetActive (true);

		Mission29SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level30 ()
	{
		ActiveIconColor3 (Mission30);
		
		BlackBoard3.GetComponentInChildren <Text> ().text = "Score 7 goals vs Easy opponent with smaller goal area";
		SoccerEasyNormalHard.ENHinstance.levelNumber = 30;
		Mission30Singleton.SetActive (true);
		
		Mission30SingletonScript.MissionSing.difficulty = 1;
		
	}


	/// <summary>
	/// Opens the fourth group. It uses BlackBoard4, ActiveIconColor4 and ArcadeEasyNormalHard, with
	/// level numbers 31–40.
	/// </summary>
	public void level31 ()
	{
		ActiveIconColor4 (Mission31);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 31;
		Mission31Singleton.SetActive (true);

		Mission31SingletonScript.MissionSing.difficulty = 1;

	}
	public void level32 ()
	{
		ActiveIconColor4 (Mission32);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Barriers (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 32;
		Mission32Singleton.SetActive (true);

		Mission32SingletonScript.MissionSing.difficulty = 1;

	}

	public void level33 ()
	{
		ActiveIconColor4 (Mission33);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Spinners (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 33;
		Mission33Singleton.SetActive (true);

		Mission33SingletonScript.MissionSing.difficulty = 1;

	}
	public void level34 ()
	{
		ActiveIconColor4 (Mission34);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Teleporters (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 34;
		Mission34Singleton.SetActive (true);

		Mission34SingletonScript.MissionSing.difficulty = 1;

	}
	public void level35 ()
	{
		ActiveIconColor4 (Mission35);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Moving Barrier (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 35;
		Mission35Singleton.SetActive (true);

		Mission35SingletonScript.MissionSing.difficulty = 1;

	}

	public void level36 ()
	{
		ActiveIconColor4 (Mission36);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Speeders (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 36;
		Mission36Singleton.SetActive (true);

		Mission36SingletonScript.MissionSing.difficulty = 1;

	}
	public void level37 ()
	{
		ActiveIconColor4 (Mission37);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Teleporters (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 37;
		Mission37Singleton.SetActive (true);

		Mission37SingletonScript.MissionSing.difficulty = 1;

	}
	public void level38 ()
	{
		ActiveIconColor4 (Mission38);

		BlackBoard4.GetComponentInChildren <Text> ().text = "Score 7 goals + Snarers (Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 38;
		Mission38Singleton.SetActive (true);

		Mission38SingletonScript.MissionSing.difficulty = 1;

	}
	public void level39 ()
	{
		ActiveIconColor4 (Mission39);

		BlackBoard4.GetComponentInChildren <Text> ().text = "7 goals/Don't Score when puck is Lighten(Easy)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 39;
		Mission39Singleton.SetActive (true);

		Mission39SingletonScript.MissionSing.difficulty = 1;

	}
	public void level40 ()
	{
		ActiveIconColor4 (Mission40);

		// The newline escapes in this string put the second part two lines below "Surprise!
		// (Easy)" on the blackboard.
		BlackBoard4.GetComponentInChildren <Text> ().text = "Surprise! (Easy) \n \n ( ͡° ͜ʖ ͡°)";
		ArcadeEasyNormalHard.ENHinstance.levelNumber = 40;
		Mission40Singleton.SetActive (true);

		Mission40SingletonScript.MissionSing.difficulty = 1;

	}


	/// <summary>
	/// Opens the fifth group. It uses BlackBoard5, ActiveIconColor5 and RoyalEasyNormalHard, with
	/// level numbers 41–50.
	/// </summary>
	public void level41 ()
	{
		ActiveIconColor5 (Mission41);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals (Easy)";
		// Mission 41 writes 41 to the Royal instance. As in every group, the helper above has
		// already run, so the old Royal object is hidden before Mission41Singleton is shown.
		RoyalEasyNormalHard.ENHinstance.levelNumber = 41;
		Mission41Singleton.SetActive (true);
		
		Mission41SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level42 ()
	{
		ActiveIconColor5 (Mission42);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals + Spinners (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 42;
		Mission42Singleton.SetActive (true);
		
		Mission42SingletonScript.MissionSing.difficulty = 1;
		
	}
	
	public void level43 ()
	{
		ActiveIconColor5 (Mission43);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Goals Scored may count x2 or x4 (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 43;
		Mission43Singleton.SetActive (true);
		
		Mission43SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level44 ()
	{
		ActiveIconColor5 (Mission44);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals + Whirlpool teleporter (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 44;
		Mission44Singleton.SetActive (true);
		
		Mission44SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level45 ()
	{
		ActiveIconColor5 (Mission45);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals with Goal Blocks (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 45;
		Mission45Singleton.SetActive (true);
		
		Mission45SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level46 ()
	{
		ActiveIconColor5 (Mission46);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals with Coin Puck (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 46;
		Mission46Singleton.SetActive (true);
		
		Mission46SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level47 ()
	{
		ActiveIconColor5 (Mission47);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Whole table side is goal (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 47;
		Mission47Singleton.SetActive (true);
		
		Mission47SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level48 ()
	{
		ActiveIconColor5 (Mission48);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Airkanoid! Destroy all tiles to win (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 48;
		Mission48Singleton.SetActive (true);
		
		Mission48SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level49 ()
	{
		ActiveIconColor5 (Mission49);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Score 7 goals + Moving Goal (Easy)";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 49;
		Mission49Singleton.SetActive (true);
		
		Mission49SingletonScript.MissionSing.difficulty = 1;
		
	}
	public void level50 ()
	{
		ActiveIconColor5 (Mission50);
		
		BlackBoard5.GetComponentInChildren <Text> ().text = "Hit the buttons to open Gate for 30 sec";
		RoyalEasyNormalHard.ENHinstance.levelNumber = 50;
		Mission50Singleton.SetActive (true);
		
		Mission50SingletonScript.MissionSing.difficulty = 1;
		
	}

	/// <summary>
	/// Shared set-up for missions 1–10. It makes the group's panel visible, hides the previously
	/// chosen mission object and leaves only x tinted green. It expects x to be one of
	/// Mission1–Mission10. Any other object would also turn green, but the next call would not
	/// reset it.
	/// </summary>
	private void ActiveIconColor (GameObject x)
	{
		// Every selection in any group resets the reward to 1 before a mission starts.
		RatingsScript.rates.theReward = 1;
		// Activating the board here, before the caller sets its text, is what lets the caller's
		// GetComponentInChildren find the Text.
		BlackBoard.SetActive (true);
		// Shown on every call. Nothing here hides it again.
		StartButton1.SetActive (true);
		
		// Every group helper uses the same fixed position, so the glow lands at one spot whatever
		// icon is clicked.
		GlowChoice.GetComponent <RectTransform> ().anchoredPosition = new Vector2 (-144, -90);
		// FindWithTag returns one active object with the tag, or null, which the Unity object test
		// treats as false. With no prior selection, nothing is hidden.
		if (GameObject.FindWithTag ("EgyptSingleton")) {
			// FindWithTag is called a second time here. Once the object is deactivated, later
			// searches no longer see it. If two tagged objects were active, only one is hidden per
			// call.
			GameObject.FindWithTag ("EgyptSingleton").SetActive (false);
		}



		// Resets all ten icons before tinting one. Picking mission 3 and then mission 7 turns 3
		// back to normal, leaving only 7 green.
		Mission1.GetComponent <Image> ().color = normal;
		Mission2.GetComponent <Image> ().color = normal;
		Mission3.GetComponent <Image> ().color = normal;
		Mission4.GetComponent <Image> ().color = normal;
		Mission5.GetComponent <Image> ().color = normal;
		Mission6.GetComponent <Image> ().color = normal;
		Mission7.GetComponent <Image> ().color = normal;
		Mission8.GetComponent <Image> ().color = normal;
		Mission9.GetComponent <Image> ().color = normal;
		Mission10.GetComponent <Image> ().color = normal;


		// Runs after the reset, so the chosen icon ends up green even though the reset just
		// painted it normal.
		x.GetComponent <Image> ().color = green;
	}
	/// <summary>
	/// Same steps as ActiveIconColor for missions 11–20. It uses BlackBoard2, StartButton2,
	/// GlowChoice2 and the "SpaceSingleton" tag.
	/// </summary>
	private void ActiveIconColor2 (GameObject x)
	{
		
		RatingsScript.rates.theReward = 1;
		BlackBoard2.SetActive (true);

		StartButton2.SetActive (true);
		
		GlowChoice2.GetComponent <RectTransform> ().anchoredPosition = new Vector2 (-144, -90);
		// Searches only for the Space tag, so an Egypt mission object left active from an earlier
		// choice is not hidden by this call.
		if (GameObject.FindWithTag ("SpaceSingleton")) {
			GameObject.FindWithTag ("SpaceSingleton").SetActive (false);
		}


		Mission11.GetComponent <Image> ().color = normal;
		Mission12.GetComponent <Image> ().color = normal;
		Mission13.GetComponent <Image> ().color = normal;
		Mission14.GetComponent <Image> ().color = normal;
		Mission15.GetComponent <Image> ().color = normal;
		Mission16.GetComponent <Image> ().color = normal;
		Mission17.GetComponent <Image> ().color = normal;
		Mission18.GetComponent <Image> ().color = normal;
		Mission19.GetComponent <Image> ().color = normal;
		Mission20.GetComponent <Image> ().color = normal;

		// Tints x last, after Mission11–Mission20 have been reset.
		x.GetComponent <Image> ().color = green;
	}
	/// <summary>
	/// Same steps for missions 21–30. It uses BlackBoard3, StartButton3, GlowChoice3 and the
	/// "SoccerSingleton" tag.
	/// </summary>
	private void ActiveIconColor3 (GameObject x)
	{
		RatingsScript.rates.theReward = 1;
		BlackBoard3.SetActive (true);
	       StartButton3.SetActive(true);
		
		GlowChoice3.GetComponent <RectTransform> ().anchoredPosition = new Vector2 (-144, -90);
		// If no active object has the "SoccerSingleton" tag, this call hides nothing and goes on
		// to recolour the icons.
		if (GameObject.FindWithTag ("SoccerSingleton")) {
			GameObject.FindWithTag ("SoccerSingleton").SetActive (false);
		}


		Mission21.GetComponent <Image> ().color = normal;
		Mission22.GetComponent <Image> ().color = normal;
		Mission23.GetComponent <Image> ().color = normal;
		Mission24.GetComponent <Image> ().color = normal;
		Mission25.GetComponent <Image> ().color = normal;
		Mission26.GetComponent <Image> ().color = normal;
		Mission27.GetComponent <Image> ().color = normal;
		Mission28.GetComponent <Image> ().color = normal;
		Mission29.GetComponent <Image> ().color = normal;
		Mission30.GetComponent <Image> ().color = normal;

		x.GetComponent <Image> ().color = green;
	}
	/// <summary>
	/// Same steps for missions 31–40. It uses BlackBoard4, StartButton4, GlowChoice4 and the
	/// "ArcadeSingleton" tag.
	/// </summary>
	private void ActiveIconColor4 (GameObject x)
	{
		RatingsScript.rates.theReward = 1;
		BlackBoard4.SetActive (true);
		StartButton4.SetActive(true);

		GlowChoice4.GetComponent <RectTransform> ().anchoredPosition = new Vector2 (-144, -90);
		// Hides at most one active "ArcadeSingleton" object before level31–level40 activates its
		// own mission object.
		if (GameObject.FindWithTag ("ArcadeSingleton")) {
			GameObject.FindWithTag ("ArcadeSingleton").SetActive (false);
		}
		

		Mission31.GetComponent <Image> ().color = normal;
		Mission32.GetComponent <Image> ().color = normal;
		Mission33.GetComponent <Image> ().color = normal;
		Mission34.GetComponent <Image> ().color = normal;
		Mission35.GetComponent <Image> ().color = normal;
		Mission36.GetComponent <Image> ().color = normal;
		Mission37.GetComponent <Image> ().color = normal;
		Mission38.GetComponent <Image> ().color = normal;
		Mission39.GetComponent <Image> ().color = normal;
		Mission40.GetComponent <Image> ().color = normal;

		x.GetComponent <Image> ().color = green;
	}
	/// <summary>
	/// Same steps for missions 41–50. It uses BlackBoard5, StartButton5, GlowChoice5 and the
	/// "RoyalSingleton" tag.
	/// </summary>
	private void ActiveIconColor5 (GameObject x)
	{

		RatingsScript.rates.theReward = 1;
		BlackBoard5.SetActive (true);
		StartButton5.SetActive(true);

		GlowChoice5.GetComponent <RectTransform> ().anchoredPosition = new Vector2 (-144, -90);
		// Hides at most one active "RoyalSingleton" object, so only the mission just chosen in
		// this group stays shown.
		if (GameObject.FindWithTag ("RoyalSingleton")) {
			GameObject.FindWithTag ("RoyalSingleton").SetActive (false);
		}


		Mission41.GetComponent <Image> ().color = normal;
		Mission42.GetComponent <Image> ().color = normal;
		Mission43.GetComponent <Image> ().color = normal;
		Mission44.GetComponent <Image> ().color = normal;
		Mission45.GetComponent <Image> ().color = normal;
		Mission46.GetComponent <Image> ().color = normal;
		Mission47.GetComponent <Image> ().color = normal;
		Mission48.GetComponent <Image> ().color = normal;
		Mission49.GetComponent <Image> ().color = normal;
		Mission50.GetComponent <Image> ().color = normal;

		// Tints x green last, after Mission41–Mission50 have been reset to normal.
		x.GetComponent <Image> ().color = green;
	}
}
