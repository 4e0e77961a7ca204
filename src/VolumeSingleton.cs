/*
 * Keeps one persistent object holding the sound, vibration and goal-target options, table and mode
 * unlock flags, per-difficulty game and win counts, and rating and ad flags. Awake restores these
 * from a binary file in persistentDataPath before the duplicate check. OnLevelWasLoaded raises a
 * flag for scene 1, 2, 4, 5, 6 or 7. The next Update applies volume and vibration to that scene's
 * score scripts, clears the flag, and adjusts the camera's field of view for very wide or very
 * tall screens each frame. buttonstate pushes the stored values into the options scene's toggles,
 * sliders and Otabimg. Save and Load copy every persisted field through PlayerData.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class VolumeSingleton : MonoBehaviour {
	
	/// <summary>
	/// Static handle to the surviving instance; other scripts read and change the options and
	/// counters through it.
	/// </summary>
	public static VolumeSingleton gameoptions;
	
	public float volumelevel;
	/// <summary>
	/// Float because it is copied to and from a UI slider; Update truncates it into GoalsToWin.
	/// </summary>
	public float Goalcount;
	public int GoalsToWin;
	/// <summary>
	/// 1 means vibration on; the options toggle shows on only for exactly 1.
	/// </summary>
	public int VibrationSend;

	bool neverdone;
	bool neverdone2;
	
	bool neverdone3;
	bool neverdone4;
	bool neverdone5;
	bool neverdone6;
	
	public bool buttonstate;
	
	GameObject SoundSlider;
	GameObject GoalSlider;
	GameObject ToggleSound;
	GameObject ToggleVibration;
	
	//Code to save tables unlocked
	public int unlockedTables;
	public int unlockedTables2;
	public int unlockedTables3;
	public int unlockedTables4;
	public int unlockedTables5;
	public int unlockedType2;
	public int unlockedType3;
	public int unlockedType4;
	public int unlockedType5;
	public int unlockedType6;
	public int unlockedType7;
	public int unlockedType8;
	public int unlockedType9;
	public int unlockedType10;
	public int unlockedType11;
	public int unlockedType12;
	public int unlockedType13;
	public int unlockedType14;
	public int unlockedType15;
	
	public int easygames;
	public int easywins;
	
	public int normalgames;
	public int normalwins;
	
	public int hardgames;
	public int hardwins;
	
	public int vhardgames;
	public int vhardwins;

	public bool RatePressedOnce;
	public bool adPressed;
	
	public int adPressedSaved;

	// Use this for initialization
	void Awake () {
		
		// Load runs before the duplicate check, so even a copy that is about to be destroyed reads
		// the file and sets the global volume. With no file, every field keeps its inspector or
		// default value.
		Load ();

		AudioListener.volume = volumelevel;
		
		if(gameoptions == null) {
			DontDestroyOnLoad(gameObject);
			gameoptions = this;
		}else if (gameoptions != this){
			Destroy(gameObject);
		} //end if else

		// neverdone3 to neverdone6 are not reset here and start at the bool default, false.
		neverdone = false;
		neverdone2 = false;
		buttonstate = false;
	}
	
	/// <summary>
	/// Each scene index gets its own flag because each scene has its own pair of score scripts to
	/// receive the vibration setting.
	/// </summary>
	void OnLevelWasLoaded(int level) {
		if (level == 1)
			neverdone = true;

		if (level == 2)
			neverdone2 = true;

        if (level == 4)
            neverdone3 = true;
        if (level == 5)
            neverdone4 = true;
        if (level == 6)
            neverdone5 = true;
        if (level == 7)
            neverdone6 = true;

        // An aspect below 0.51 means a width under about half the height, such as 1080 by 2340
        // (about 0.46). The field of view is widened to 65 for it.
        if (Camera.main.aspect < 0.51)
        {
            Camera.main.fieldOfView = 65f;
        }


	}
	
	// Update is called once per frame
	void Update () {

        // Checked every frame so rotating the device takes effect. A LandscapeLeft aspect above
        // 1.9, such as 2340 by 1080 (about 2.17), gets 60. A tall Portrait screen gets 65, and
        // LandscapeRight or PortraitUpsideDown are left unchanged.
        if (Camera.main.aspect > 1.9 && Screen.orientation == ScreenOrientation.LandscapeLeft)
        {
            if (Camera.main.fieldOfView != 60f)
            {
                Camera.main.fieldOfView = 60f;
            }
        }

        if (Camera.main.aspect < 0.51 && Screen.orientation == ScreenOrientation.Portrait)
        {
            if (Camera.main.fieldOfView != 65f)
            {
                Camera.main.fieldOfView = 65f;
            }
        }

        //To change sound
        if (neverdone) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			goalScriptP1.tableS1.VibrationToggle = VibrationSend;
			goalScriptP2.tableS2.VibrationToggle = VibrationSend;
			
			//Goals needed to win
			GoalsToWin = (int)Goalcount;

            // Mode 12 leaves the goal scripts' own targetScore in place instead of the slider
            // value.
            if (TableSingleton.tableoptions.typechoice != 12)
            {
                goalScriptP1.tableS1.targetScore = GoalsToWin;
                goalScriptP2.tableS2.targetScore = GoalsToWin;
            }
			
			neverdone = false;
		}

		//To set volume in egypt
		if (neverdone2) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			EgyptScoreP1Script.tableE1.VibrationToggle = VibrationSend;
			EgyptScoreAIScript.tableE2.VibrationToggle = VibrationSend;
			
			neverdone2 = false;
		}

		if (neverdone3) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			SpaceScoreP1Script.tableSP1.VibrationToggle = VibrationSend;
			SpaceScoreAIScript.tableSP2.VibrationToggle = VibrationSend;
			
			neverdone3 = false;
		}
		
		if (neverdone4) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			SoccerScoreP1Script.tableSO1.VibrationToggle = VibrationSend;
			SoccerScoreAIScript.tableSO2.VibrationToggle = VibrationSend;
			
			neverdone4 = false;
		}

		if (neverdone5) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			LunaScoreP1Script.tableL1.VibrationToggle = VibrationSend;
			LunaScoreAIScript.tableL2.VibrationToggle = VibrationSend;
			
			neverdone5 = false;
		}

		if (neverdone6) {
			AudioListener.volume = volumelevel;
			
			//To change Vibration
			RoyalScoreP1Script.tableR1.VibrationToggle = VibrationSend;
			RoyalScoreAIScript.tableR2.VibrationToggle = VibrationSend;
			
			neverdone6 = false;
		}
		
		
		//Options code to pass on the sound level
		if (buttonstate) {
			// These lookups run when the flag is set and need the options scene's controls to be
			// active then.
			ToggleSound = GameObject.Find("ToggleSound");
			ToggleVibration = GameObject.Find("ToggleVibration");
			SoundSlider = GameObject.Find ("SoundSlider");
			GoalSlider = GameObject.Find ("GoalSlider");
			
			//Set slider
			if(volumelevel != 0f){
				ToggleSound.GetComponent<Toggle>().isOn = true;
			}else{
				ToggleSound.GetComponent<Toggle>().isOn = false;
			}
			
			if(VibrationSend == 1){
				ToggleVibration.GetComponent<Toggle>().isOn = true;
			}else{
				ToggleVibration.GetComponent<Toggle>().isOn = false;
			}
			
			SoundSlider.GetComponent<Slider>().value = volumelevel;
			GoalSlider.GetComponent<Slider>().value = Goalcount;
			
			//Set Unlocks
			Otabimg.imgoptions.unlocked = unlockedTables;
			Otabimg.imgoptions.unlocked2 = unlockedTables2;
			Otabimg.imgoptions.unlocked3 = unlockedTables3;
			Otabimg.imgoptions.unlocked4 = unlockedTables4;
			Otabimg.imgoptions.unlocked5 = unlockedTables5;
			// TabCheck runs after all five table unlock values are assigned so it sees the full
			// set. TypeCheck below does the same for the type unlocks.
			Otabimg.imgoptions.TabCheck();
			
			Otabimg.imgoptions.unlockedT2 = unlockedType2;
			Otabimg.imgoptions.unlockedT3 = unlockedType3;
			Otabimg.imgoptions.unlockedT4 = unlockedType4;
			Otabimg.imgoptions.unlockedT5 = unlockedType5;
			Otabimg.imgoptions.unlockedT6 = unlockedType6;
			Otabimg.imgoptions.unlockedT7 = unlockedType7;
			Otabimg.imgoptions.unlockedT8 = unlockedType8;
			Otabimg.imgoptions.unlockedT9 = unlockedType9;
			Otabimg.imgoptions.unlockedT10 = unlockedType10;
			Otabimg.imgoptions.unlockedT11 = unlockedType11;
			Otabimg.imgoptions.unlockedT12 = unlockedType12;
			Otabimg.imgoptions.unlockedT13 = unlockedType13;
			Otabimg.imgoptions.unlockedT14 = unlockedType14;
			Otabimg.imgoptions.unlockedT15 = unlockedType15;
			Otabimg.imgoptions.TypeCheck();

            // The rate button appears once the fourth table group is unlocked and only until
            // RatePressedOnce is set.
            if (unlockedTables4 == 1 && RatePressedOnce == false)
            {
                RateUsScript.instance.RateMeButton.SetActive(true);
            }
			
			buttonstate = false;
		}
		
	}

	/// <summary>
	/// File.Create replaces any previous file at the same path that Load reads. A field added here
	/// must also be added to PlayerData and Load, or it will not round-trip.
	/// </summary>
	public void Save(){

		BinaryFormatter bf = new BinaryFormatter();
		
		FileStream file = File.Create(Application.persistentDataPath + "/optionInfo.dat");
		
		PlayerData data = new PlayerData();
		
		data.volumelevel = volumelevel;
		data.Goalcount = Goalcount;
		data.VibrationSend = VibrationSend;
		data.unlockedTables = unlockedTables;
		data.unlockedTables2 = unlockedTables2;
		data.unlockedTables3 = unlockedTables3;
		data.unlockedTables4 = unlockedTables4;
		data.unlockedTables5 = unlockedTables5;
		data.unlockedType2 = unlockedType2;
		data.unlockedType3 = unlockedType3;
		data.unlockedType4 = unlockedType4;
		data.unlockedType5 = unlockedType5;
		data.unlockedType6 = unlockedType6;
		data.unlockedType7 = unlockedType7;
		data.unlockedType8 = unlockedType8;
		data.unlockedType9 = unlockedType9;
		data.unlockedType10 = unlockedType10;
		data.unlockedType11 = unlockedType11;
		data.unlockedType12 = unlockedType12;
		data.unlockedType13 = unlockedType13;
		data.unlockedType14 = unlockedType14;
		data.unlockedType15 = unlockedType15;
		data.easygames = easygames;
		data.easywins = easywins;
		data.normalgames = normalgames;
		data.normalwins = normalwins;
		data.hardgames = hardgames;
		data.hardwins = hardwins;
		data.vhardgames = vhardgames;
		data.vhardwins = vhardwins;
		data.RatePressedOnce = RatePressedOnce;
		data.adPressedSaved = adPressedSaved;
		
		bf.Serialize (file, data);
		file.Close ();
		
	}
	
	public void Load(){
		
		// With no file, Load returns without touching any field.
		if (File.Exists (Application.persistentDataPath + "/optionInfo.dat")) {
			BinaryFormatter bf = new BinaryFormatter ();
			// The binder limits which type names the stream may resolve to; any other name fails
			// before the cast below.
			bf.Binder = new PlayerDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/optionInfo.dat" , FileMode.Open);
			// A corrupt or foreign file is read as no file: the stream is closed and every field
			// keeps its value.
			PlayerData data;
			try {
				data = (PlayerData)bf.Deserialize(file);
			} catch (SerializationException) {
				return;
			} finally {
				file.Close();
			}
			
			volumelevel = data.volumelevel;
			Goalcount = data.Goalcount;
			VibrationSend = data.VibrationSend;
			unlockedTables = data.unlockedTables;
			unlockedTables2 = data.unlockedTables2;
			unlockedTables3 = data.unlockedTables3;
			unlockedTables4 = data.unlockedTables4;
			unlockedTables5 = data.unlockedTables5;
			unlockedType2 = data.unlockedType2;
			unlockedType3 = data.unlockedType3;
			unlockedType4 = data.unlockedType4;
			unlockedType5 = data.unlockedType5;
			unlockedType6 = data.unlockedType6;
			unlockedType7 = data.unlockedType7;
			unlockedType8 = data.unlockedType8;
			unlockedType9 = data.unlockedType9;
			unlockedType10 = data.unlockedType10;
			unlockedType11 = data.unlockedType11;
			unlockedType12 = data.unlockedType12;
			unlockedType13 = data.unlockedType13;
			unlockedType14 = data.unlockedType14;
			unlockedType15 = data.unlockedType15;
			easygames = data.easygames;
			easywins = data.easywins;
			normalgames = data.normalgames;
			normalwins = data.normalwins;
			hardgames = data.hardgames;
			hardwins = data.hardwins;
			vhardgames = data.vhardgames;
			vhardwins = data.vhardwins;
			RatePressedOnce = data.RatePressedOnce;
			adPressedSaved = data.adPressedSaved;
			
		}

	}
	
}

//Only lets the options file resolve to PlayerData
sealed class PlayerDataBinder : SerializationBinder {
	
	/// <summary>
	/// Matches on the type's full name only and ignores the assembly name. Any other name throws
	/// SerializationException, which Load catches and treats as no file.
	/// </summary>
	public override System.Type BindToType(string assemblyName, string typeName){
		if (typeName == typeof(PlayerData).FullName)
			return typeof(PlayerData);
		
		throw new SerializationException("Unexpected type in options file: " + typeName);
	}
	
}

/// <summary>
/// Plain container mirroring the fields VolumeSingleton persists. GoalsToWin, adPressed,
/// buttonstate and the scene flags are not part of it, so they are not saved.
/// </summary>
[System.Serializable]
class PlayerData{
	
	public float volumelevel;
	public float Goalcount;
	public int VibrationSend;
	public int unlockedTables;
	public int unlockedTables2;
	public int unlockedTables3;
	public int unlockedTables4;
	public int unlockedTables5;
	public int unlockedType2;
	public int unlockedType3;
	public int unlockedType4;
	public int unlockedType5;
	public int unlockedType6;
	public int unlockedType7;
	public int unlockedType8;
	public int unlockedType9;
	public int unlockedType10;
	public int unlockedType11;
	public int unlockedType12;
	public int unlockedType13;
	public int unlockedType14;
	public int unlockedType15;
	public int easygames;
	public int easywins;
	public int normalgames;
	public int normalwins;
	public int hardgames;
	public int hardwins;
	public int vhardgames;
	public int vhardwins;
	public bool RatePressedOnce;
	public int adPressedSaved;
	
}
