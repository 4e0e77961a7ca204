/*
 * Keeps one persistent object holding the chosen table (tablechoice) and play mode (typechoice)
 * across scene loads. When scene index 1 loads, it raises a flag. The next Update then finds the
 * scene's tables, strikers, puck and board by name. It activates only the chosen table and reskins
 * the pieces, or hides them on table 6. It writes the table number into the puck-sound and both
 * goal-script instances and turns on one extra-item mode. Separately, buttonstate copies both
 * choices into the options scene's Otabimg instance once.
 */
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;

public class TableSingleton : MonoBehaviour {

	/// <summary>
	/// Static handle to the surviving instance; other scripts read tablechoice and typechoice
	/// through it.
	/// </summary>
	public static TableSingleton tableoptions;
	
	//Table Stuff
	GameObject table1;
	GameObject table2;
	GameObject table3;
	GameObject table4;
	GameObject table5;
	GameObject table6;
	GameObject table7;
	GameObject table8;
	GameObject board;
	GameObject striker1;
	GameObject striker2;
	GameObject puck;

	public Material mat1;
	public Material mat2;
	public Material mat3;
	public Material mat4;
	public Material mat5;
	public Material mat6;
	public Material mat7;
	public Material mat8;

	public Material strmat1;
	public Material strmat2;
	public Material strmat3;
	public Material strmat4;
	public Material strmat5;
	public Material strmat7;
	public Material strmat8;

	public Material PuckMat1;
	public Material PuckMat2;
	public Material PuckMat3;
	public Material PuckMat4;
	public Material PuckMat5;
	public Material PuckMat7;
	public Material PuckMat8;

	//Whether we need to change tables
	public bool neverdone;
	public bool buttonstate;

	/// <summary>
	/// Values 1 to 8 pick a table branch in Update; any other value leaves every table in its scene
	/// state.
	/// </summary>
	public int tablechoice;
	/// <summary>
	/// Values 2 to 15 each enable one extra-item mode; 1 or any other value enables none.
	/// </summary>
	public int typechoice;

	private GameObject SoccerStriker;
	private GameObject Tab7addon;
	private GameObject Tab8addon;
	
	void Awake(){
		
		// The first instance survives scene changes and keeps the player's choices. Any later
		// copy, such as one placed in a scene that is loaded again, destroys itself so the static
		// keeps pointing at the original.
		if(tableoptions == null) {
			DontDestroyOnLoad(gameObject);
			tableoptions = this;
		}else if (tableoptions != this){
			Destroy(gameObject);
		}

		neverdone = false;
	}
	
	void OnLevelWasLoaded(int level) {
		// Only scene index 1 triggers setup, and only on the next Update rather than here.
		if (level == 1)
			neverdone = true;

	}

	// Update is called once per frame
	void Update () {
		
		if (neverdone) {

			//Remove is during game set up
			if(tablechoice != 6){
				SoccerStriker = GameObject.Find("Striker2Soccer");
				SoccerStriker.SetActive (false);
			}
			
			if(tablechoice != 7){
				Tab7addon = GameObject.Find ("Table7Addon");
				Tab7addon.SetActive (false);
			}
			
			if(tablechoice != 8){
				Tab8addon = GameObject.Find ("Table8Addon");
				Tab8addon.SetActive (false);
			}
			
			// Lookups are repeated on every load of scene 1 because the previous scene's objects
			// no longer exist.
			table1 = GameObject.Find ("table1");
			table2 = GameObject.Find ("table2");
			table3 = GameObject.Find ("table3");
			table4 = GameObject.Find ("table4");
			table5 = GameObject.Find ("table5");
			table6 = GameObject.Find ("table6");
			table7 = GameObject.Find ("table7");
			table8 = GameObject.Find ("table8");
			board = GameObject.Find ("FieldBoard");
			
			striker1 = GameObject.Find ("Striker1");
			striker2 = GameObject.Find ("Striker2");

			puck = GameObject.Find ("Puck1");

			// Each branch activates exactly one of the eight tables and deactivates the other
			// seven. It then assigns the board, striker and puck materials and the table number
			// used by PuckSound and both goal scripts.
			if (tablechoice == 1) {
				table1.SetActive (true);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat1;
				striker1.renderer.material = strmat1;
				striker2.renderer.material = strmat1;
				puck.renderer.material = PuckMat1;
				
				PuckSound.tablec.table = 1;
				goalScriptP1.tableS1.table = 1;
				
				goalScriptP2.tableS2.table = 1;
				
			}else if (tablechoice == 2) {
				table1.SetActive (false);
				table2.SetActive (true);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat2;
				// On this table striker 1 keeps strmat1 while striker 2 takes strmat2.
				striker1.renderer.material = strmat1;
				striker2.renderer.material = strmat2;
				puck.renderer.material = PuckMat2;
				
				PuckSound.tablec.table = 2;
				goalScriptP1.tableS1.table = 2;
				
				goalScriptP2.tableS2.table = 2;
			}else if (tablechoice == 3) { 
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (true);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat3;
				striker1.renderer.material = strmat3;
				striker2.renderer.material = strmat3;
				puck.renderer.material = PuckMat3;
				PuckSound.tablec.table = 3;
				goalScriptP1.tableS1.table = 3;
				
				goalScriptP2.tableS2.table = 3;
			}else if (tablechoice == 4) { 
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (true);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat4;
				striker1.renderer.material = strmat4;
				striker2.renderer.material = strmat4;
				puck.renderer.material = PuckMat4;
				
				PuckSound.tablec.table = 4;
				goalScriptP1.tableS1.table = 4;
				
				goalScriptP2.tableS2.table = 4;
			}else if (tablechoice == 5) {
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (true);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat5;
				striker1.renderer.material = strmat5;
				striker2.renderer.material = strmat5;
				puck.renderer.material = PuckMat5;
				
				PuckSound.tablec.table = 5;
				goalScriptP1.tableS1.table = 5;
				
				goalScriptP2.tableS2.table = 5;
				
				// Only table 5 also turns on the lights option tool.
				LightsCode.lights.OptionTool.SetActive(true);
			}else if (tablechoice == 6) {
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (true);
				table7.SetActive (false);
				table8.SetActive (false);

				board.renderer.material = mat6;
				// Table 6 hides the standard strikers and puck instead of reskinning them and
				// leaves PuckSound's table untouched. SoccerTableSettings then sets up the soccer
				// pieces.
				striker1.SetActive (false);
				striker2.SetActive (false);
				puck.SetActive (false);
				
				goalScriptP1.tableS1.table = 6;
				
				goalScriptP2.tableS2.table = 6;
				
				SoccerTableSettings.SettingsSo.Table6Active();
			}else if (tablechoice == 7) {
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (true);
				table8.SetActive (false);

				board.renderer.material = mat7;
				striker1.renderer.material = strmat7;
				striker2.renderer.material = strmat7;
				puck.renderer.material = PuckMat7;
				
				PuckSound.tablec.table = 2;
				goalScriptP1.tableS1.table = 7;
				
				goalScriptP2.tableS2.table = 7;
			}else if (tablechoice == 8) {
				table1.SetActive (false);
				table2.SetActive (false);
				table3.SetActive (false);
				table4.SetActive (false);
				table5.SetActive (false);
				table6.SetActive (false);
				table7.SetActive (false);
				table8.SetActive (true);

				board.renderer.material = mat8;
				striker1.renderer.material = strmat8;
				striker2.renderer.material = strmat8;
				puck.renderer.material = PuckMat8;
				
				PuckSound.tablec.table = 8;
				goalScriptP1.tableS1.table = 8;
				goalScriptP2.tableS2.table = 8;
			}

			// Runs after the table branch, whatever table was chosen. For example, typechoice 12
			// calls ArkaBlocks, and VolumeSingleton also skips setting the goal target for that
			// mode.
			switch (typechoice) {
			
			case 2:
				ExtraItemEnabler.ExtraControl.Propellers ();
				break;
			case 3:
				ExtraItemEnabler.ExtraControl.Barriers ();
				break;
			case 4:
				ExtraItemEnabler.ExtraControl.Speeders ();
				break;
			case 5:
				ExtraItemEnabler.ExtraControl.Slowers ();
				break;
			case 6:
				ExtraItemEnabler.ExtraControl.BarrierM ();
				break;
			case 7:
				ExtraItemEnabler.ExtraControl.Teleporters ();
				break;
			case 8:
				ExtraItemEnabler.ExtraControl.Teleporters2 ();
				break;
			case 9:
				ExtraItemEnabler.ExtraControl.WhirlPools ();
				break;
			case 10:
				ExtraItemEnabler.ExtraControl.MultiPuck ();
				break;
			case 11:
				ExtraItemEnabler.ExtraControl.GateBlocks ();
				break;
			case 12:
				ExtraItemEnabler.ExtraControl.ArkaBlocks ();
				break;
			case 13:
				ExtraItemEnabler.ExtraControl.RoyalGate ();
				break;
			case 14:
				ExtraItemEnabler.ExtraControl.GoalTeleporters ();
				break;
			case 15:
				ExtraItemEnabler.ExtraControl.MiniPuck ();
				break;
			default:
				break;
			}
			
			// Clearing the flag makes setup run once per load of scene 1 instead of every frame.
			neverdone = false;
		}
		
		// Public one-shot flag. The choices are copied once, and the flag is cleared so later
		// frames do nothing until it is set again.
		if (buttonstate) {
			//Pass data onto options scene
			Otabimg.imgoptions.tablepick = tablechoice;
			Otabimg.imgoptions.typepick = typechoice;

			buttonstate = false;
		}
		
	}


}
