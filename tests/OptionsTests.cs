// Issue: the options screen (scene 8) and the options file.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Exercises the options screen through its handler methods and checks that choices reach the next
/// quick match and survive a restart through the options file. SavedOptions writes known values
/// with Save and restarts, so a test can begin from a loaded file instead of defaults. Options
/// opens the screen, and HomeToQuickMatch leaves it through the home button into an easy match. The
/// last test cuts the file short or replaces it, and checks that loading falls back to the default
/// values without logging errors.
/// </summary>
public class OptionsTests {
	/// <summary>
	/// A serializable type unrelated to the options data, written to the options path to check that
	/// a file holding another type is ignored on load.
	/// </summary>
	[Serializable]
	class OtherData {
		public int volumelevel;
	}

	static void Options() {
		Find("MenuScript").GetComponent<MenuScript>().Options();
		// Lets three frames pass after asking for the options screen, before any of its controls
		// are looked up.
		Engine.Frame(3);
	}

	/// <summary>The home button back to the menu, then a quick match on easy.</summary>
	static void HomeToQuickMatch() {
		// Sends OnMouseDown as a click would; the menu (level 0) must be loaded after one frame
		// before QuickMatch is called on its script.
		Find("Thomebutton").SendMessage("OnMouseDown");
		Engine.Frame();
		Assert.Equal(0, Application.loadedLevel);
		Find("MenuScript").GetComponent<MenuScript>().QuickMatch(Find("EasySingleton"));
		Engine.Frame(3);
	}

	/// <summary>
	/// Sets values that differ from the defaults, saves them and restarts. Volume 0.5 and goal
	/// count 5 are later checked against AudioListener, the sliders and the match target.
	/// </summary>
	static void SavedOptions() {
		Start();
		VolumeSingleton options = VolumeSingleton.gameoptions;
		options.volumelevel = 0.5f;
		options.VibrationSend = 0;
		options.Goalcount = 5;
		options.unlockedTables = 1;
		options.unlockedTables4 = 1;
		options.unlockedType3 = 1;
		options.Save();
		Restart();
	}

	[Fact]
	public void TheOptionsScreenShowsTheSavedOptionsAndAPickReachesAQuickMatch() {
		SavedOptions();
		Assert.Equal(0.5f, AudioListener.volume);
		Options();
		Assert.True(Find("ToggleSound").GetComponent<Toggle>().isOn);
		Assert.False(Find("ToggleVibration").GetComponent<Toggle>().isOn);
		Assert.Equal(0.5f, Find("SoundSlider").GetComponent<Slider>().value);
		Assert.Equal(5f, Find("GoalSlider").GetComponent<Slider>().value);
		// The eight table buttons' interactable flags follow the unlock flags set in SavedOptions,
		// so the fifth, sixth and eighth buttons stay locked.
		Assert.Equal(new[] { true, true, true, true, false, false, true, false }, Array.ConvertAll(Otabimg.imgoptions.Tables, t => t.GetComponent<Button>().interactable));
		Assert.True(Open("Type1") && Open("Type3"));
		Assert.False(Open("Type2") || Open("Type15"));
		Assert.NotNull(Find("RateMeButton"));
		Otabimg picker = Otabimg.imgoptions;
		Assert.Equal(picker.picked, Find("Table1").GetComponent<Image>().color);

		// Presses on the locked table 5 and locked type 2 leave the stored choice at table 1, type
		// 1.
		picker.TablePress(5);
		picker.TypePress(2);
		Assert.Equal((1, 1), (TableSingleton.tableoptions.tablechoice, TableSingleton.tableoptions.typechoice));
		picker.TablePress(4);
		picker.TypePress(3);
		// After one frame the picked colour has moved to Table4, and Table1 is back to normal.
		Engine.Frame();
		Assert.Equal(picker.picked, Find("Table4").GetComponent<Image>().color);
		Assert.Equal(picker.normal, Find("Table1").GetComponent<Image>().color);

		HomeToQuickMatch();
		Assert.NotNull(Find("table4"));
		Assert.NotNull(Find("Barrier1"));
		// The match takes its target score and vibration setting from the saved options.
		Assert.Equal(5, goalScriptP2.tableS2.targetScore);
		Assert.Equal(0, goalScriptP2.tableS2.VibrationToggle);
	}

	[Fact]
	public void TheSoundGoalAndVibrationControlsReachTheNextMatchAndTheFile() {
		Start();
		Options();
		Otabimg controls = Otabimg.imgoptions;
		// Each control's value is set and its change handler is then called with the same value.
		Find("SoundSlider").GetComponent<Slider>().value = 0.4f;
		controls.SoundSliderChange(0.4f);
		Find("GoalSlider").GetComponent<Slider>().value = 3f;
		controls.GoalSliderChange(3f);
		Find("ToggleVibration").GetComponent<Toggle>().isOn = false;
		controls.VibrationToggleChange(false);
		Find("ToggleSound").GetComponent<Toggle>().isOn = false;
		// Sound off mutes AudioListener. Switching it back on restores the slider level 0.4
		// instead of full volume, as checked when the match starts.
		controls.SoundToggleChange(false);
		Assert.Equal(0f, AudioListener.volume);
		Find("ToggleSound").GetComponent<Toggle>().isOn = true;
		controls.SoundToggleChange(true);

		HomeToQuickMatch();
		Assert.Equal(0.4f, AudioListener.volume);
		Goals("GoalP2", 3);
		Assert.Equal("You\nWin!", Text("winText"));
		// Vibration was switched off, so the winning goals cause no vibrations.
		Assert.Equal(0, Engine.Vibrations);

		// After the restart the values come back from the file, which shows the handlers saved
		// them.
		Restart();
		Assert.Equal(0.4f, AudioListener.volume);
		Assert.Equal((3f, 0), (VolumeSingleton.gameoptions.Goalcount, VolumeSingleton.gameoptions.VibrationSend));
		Options();
		// With the slider at zero, switching sound on sets both AudioListener.volume and the
		// stored volumelevel to 1 instead of leaving the game silent.
		Find("SoundSlider").GetComponent<Slider>().value = 0f;
		Otabimg.imgoptions.SoundSliderChange(0f);
		Otabimg.imgoptions.SoundToggleChange(true);
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1f, VolumeSingleton.gameoptions.volumelevel);
	}

	[Fact]
	public void TheRateButtonOpensTheStoreOnceAndStaysHidden() {
		SavedOptions();
		Options();
		// RateMe opens the store URL, hides the button and records RatePressedOnce, and the
		// restart shows that flag was saved.
		RateUsScript.instance.RateMe();
		Assert.Equal("market://details", Engine.OpenedURL);
		Assert.Null(Find("RateMeButton"));
		Restart();
		Assert.True(VolumeSingleton.gameoptions.RatePressedOnce);
		Options();
		Assert.Null(Find("RateMeButton"));

		Start();
		Options();
		Assert.Null(Find("RateMeButton"));
	}

	[Fact]
	public void AFileCutShortOrHoldingAnotherTypeIsReadAsNoFile() {
		SavedOptions();
		string path = Application.persistentDataPath + "/optionInfo.dat";
		// Keeps only the first 100 bytes of the saved file, so it cannot be read in full.
		File.WriteAllBytes(path, File.ReadAllBytes(path)[..100]);
		Restart();
		Assert.Empty(Engine.Errors);
		// Loading the cut file logs no error and gives 1 and 7 in place of the saved 0.5 and 5.
		Assert.Equal((1f, 7f), (VolumeSingleton.gameoptions.volumelevel, VolumeSingleton.gameoptions.Goalcount));

		// An OtherData object with volumelevel 0 must not be taken for the options, so the volume
		// stays at 1.
		using (FileStream file = File.Create(path))
			new BinaryFormatter().Serialize(file, new OtherData { volumelevel = 0 });
		Restart();
		Assert.Empty(Engine.Errors);
		Assert.Equal(1f, VolumeSingleton.gameoptions.volumelevel);
	}
}
