using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The options screen's table and type pickers and its sound, goal and vibration controls. Tables
/// 1-3 and type 1 are always open; the unlock flags that VolumeSingleton pushes in open the others.
/// </summary>
public class Otabimg : MonoBehaviour {

	public static Otabimg imgoptions;

	// Buttons in order: Tables[0] is table 1, Types[0] is type 1.
	public GameObject[] Tables;
	public GameObject[] Types;
	public Color normal;
	public Color picked;

	public int tablepick;
	public int typepick;

	// Tables 4 to 8
	public int unlocked, unlocked2, unlocked3, unlocked4, unlocked5;
	public int unlockedT2, unlockedT3, unlockedT4, unlockedT5, unlockedT6, unlockedT7, unlockedT8;
	public int unlockedT9, unlockedT10, unlockedT11, unlockedT12, unlockedT13, unlockedT14, unlockedT15;

	void Awake () {
		imgoptions = this;
	}

	void Start () {
		// Both singletons fill the screen on their next Update.
		VolumeSingleton.gameoptions.buttonstate = true;
		TableSingleton.tableoptions.buttonstate = true;
	}

	void Update () {
		// Marks the current choice, whether pressed here or pushed in by TableSingleton.
		for (int i = 0; i < Tables.Length; i++) {
			Tables[i].GetComponent<Image>().color = (i + 1 == tablepick) ? picked : normal;
		}
		for (int i = 0; i < Types.Length; i++) {
			Types[i].GetComponent<Image>().color = (i + 1 == typepick) ? picked : normal;
		}
	}

	bool TableOpen (int table) {
		int[] flags = {1, 1, 1, unlocked, unlocked2, unlocked3, unlocked4, unlocked5};
		return flags[table - 1] == 1;
	}

	bool TypeOpen (int type) {
		int[] flags = {1, unlockedT2, unlockedT3, unlockedT4, unlockedT5, unlockedT6, unlockedT7, unlockedT8,
			unlockedT9, unlockedT10, unlockedT11, unlockedT12, unlockedT13, unlockedT14, unlockedT15};
		return flags[type - 1] == 1;
	}

	public void TabCheck () {
		for (int i = 0; i < Tables.Length; i++) {
			Tables[i].GetComponent<Button>().interactable = TableOpen (i + 1);
		}
	}

	public void TypeCheck () {
		for (int i = 0; i < Types.Length; i++) {
			Types[i].GetComponent<Button>().interactable = TypeOpen (i + 1);
		}
	}

	public void TablePress (int table) {
		if (TableOpen (table)) {
			tablepick = table;
			TableSingleton.tableoptions.tablechoice = table;
		}
	}

	public void TypePress (int type) {
		if (TypeOpen (type)) {
			typepick = type;
			TableSingleton.tableoptions.typechoice = type;
		}
	}

	// The sound and goal sliders and the sound and vibration toggles call these with their new
	// value; each change is applied and saved at once.
	public void SoundSliderChange (float value) {
		SetVolume (value);
	}

	public void GoalSliderChange (float value) {
		VolumeSingleton.gameoptions.Goalcount = value;
		VolumeSingleton.gameoptions.Save ();
	}

	public void SoundToggleChange (bool isOn) {
		// Sound shows on only for a volume that is not 0, so switching it on with the slider at 0
		// gives full volume.
		float slider = GameObject.Find ("SoundSlider").GetComponent<Slider> ().value;
		SetVolume (!isOn ? 0f : slider != 0f ? slider : 1f);
	}

	public void VibrationToggleChange (bool isOn) {
		VolumeSingleton.gameoptions.VibrationSend = isOn ? 1 : 0;
		VolumeSingleton.gameoptions.Save ();
	}

	void SetVolume (float volume) {
		VolumeSingleton.gameoptions.volumelevel = volume;
		AudioListener.volume = volume;
		VolumeSingleton.gameoptions.Save ();
	}
}
