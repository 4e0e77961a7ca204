/*
 * Drives the striker customisation menu. Player buttons choose which striker and which pair of
 * selection glows the colour buttons act on. Each colour button replaces one material slot on that
 * striker and moves a glow onto the pressed swatch. A light button swaps the main light for four
 * spotlights, and another button shows or hides the colour panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoccerLightsSingle : MonoBehaviour {

	public static SoccerLightsSingle lights;
	/// <summary>
	/// MainLight and the four spotlights are toggled as opposites by lightOnButton.
	/// </summary>
	public GameObject MainLight, Spotlight1, Spotlight2, Spotlight3, Spotlight4;
	/// <summary>
	/// StrikerActive receives every colour change. P1Button and P2Button set it to one of the two
	/// strikers.
	/// </summary>
	public GameObject StrikerP1, StrikerP2, StrikerActive;
	public Material White, Black, Red, Green, Blue, Yellow, LightBlue, DarkRed;
	public GameObject LightSwitch;
	public Sprite LigON, LigOFF;
	public GameObject Player1Button, Player2Button;
	/// <summary>
	/// True while the main light is lit and the spotlights are off. Start sets it true.
	/// </summary>
	public bool lighten;
	/// <summary>
	/// True while ColorChoice is hidden. Start sets it true, so the first TableOptions call shows
	/// the panel.
	/// </summary>
	private bool hidden;

	public GameObject ColorChoice;

	/// <summary>
	/// ActiveGlowA marks the chosen colour for material slot 0, and ActiveGlowB for slot 1.
	/// P1Button and P2Button point them at GlowA/GlowB or GlowA2/GlowB2.
	/// </summary>
	public GameObject ActiveGlowA, ActiveGlowB;
	public GameObject GlowA, GlowB, GlowA2, GlowB2;


	/// <summary>
	/// Defaults to player 1's striker and glows but changes no button colours or glow visibility.
	/// </summary>
	void Start(){//Initilise vars.
		StrikerActive = StrikerP1;
		ActiveGlowA = GlowA;
		ActiveGlowB = GlowB;

		lights = this;
		lighten = true;
		hidden = true;
	}

	public void P1Button(){//Player 1 pressed
		// Alpha differs, with the pressed button lowered below 1 and the other at full opacity, so
		// both buttons share one base colour.
		Player1Button.GetComponent<Image>().color = new Color(0.13333334f, 0.13333334f, 0.13333334f, 0.78431374f);
		Player2Button.GetComponent<Image>().color = new Color(0.13333334f, 0.13333334f, 0.13333334f, 1f);
		GlowA.SetActive (true);
		GlowB.SetActive (true);
		GlowA2.SetActive (false);
		GlowB2.SetActive (false);
		StrikerActive = StrikerP1;
		ActiveGlowA = GlowA;
		ActiveGlowB = GlowB;

	}

	/// <summary>
	/// Mirrors P1Button for player 2. Colour presses after this recolour StrikerP2 and move GlowA2
	/// and GlowB2.
	/// </summary>
	public void P2Button(){//Player 2 pressed
		Player2Button.GetComponent<Image>().color = new Color(0.13333334f, 0.13333334f, 0.13333334f, 0.78431374f);
		Player1Button.GetComponent<Image>().color = new Color(0.13333334f, 0.13333334f, 0.13333334f, 1f);
		GlowA.SetActive (false);
		GlowB.SetActive (false);
		GlowA2.SetActive (true);
		GlowB2.SetActive (true);
		StrikerActive = StrikerP2;
		ActiveGlowA = GlowA2;
		ActiveGlowB = GlowB2;

	}

	/// <summary>
	/// Lights on means main intensity 0.25 with spotlights off, and pressing switches to intensity
	/// 0 with all four spotlights on. The sprite shows the state the button will switch to next.
	/// </summary>
	public void lightOnButton(){//Lights button
		if (lighten) { // If lights are on.
			LightSwitch.GetComponent<Image>().sprite = LigOFF;
			MainLight.light.intensity = 0f;
			Spotlight1.SetActive (true);
			Spotlight2.SetActive (true);
			Spotlight3.SetActive (true);
			Spotlight4.SetActive (true);
			lighten = false;
		}else if(!lighten){ // If lights are off.
			LightSwitch.GetComponent<Image>().sprite = LigON;
			MainLight.light.intensity = 0.25f;
			Spotlight1.SetActive (false);
			Spotlight2.SetActive (false);
			Spotlight3.SetActive (false);
			Spotlight4.SetActive (false);
			lighten = true;
		}
	}

	//============================COLOR STRIKER FUNCTIONS======================================
	public void Red1(){
		// Renderer.materials returns a copy of the array. The edited array must be assigned back
		// or the striker keeps its old material.
		Material[] mats = StrikerActive.renderer.materials;
		// Index 0 is recoloured by every method ending in 1, and index 1 by those ending in 2. The
		// striker needs at least two materials.
		mats[0] = Red;
		StrikerActive.renderer.materials = mats; 
		// Swatches sit on a grid with columns at x -220, -74, 74 and 220. Slot 0 uses rows 160 and
		// 50, and slot 1 uses rows -120 and -230, so each colour has one spot per slot.
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220, 160);
	}
	public void Red2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = Red;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220, -120);
	}

	public void Blue1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = Blue;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(74, 160);
	}
	public void Blue2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = Blue;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(74, -120);
	}

	public void Green1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = Green;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220, 50);
	}
	public void Green2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = Green;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-220, -230);
	}

	public void Black1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = Black;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220, 160);
	}
	public void Black2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = Black;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(220, -120);
	}

	public void DarkRed1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = DarkRed;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(-74, 160);
	}
	public void DarkRed2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = DarkRed;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-74, -120);
	}

	public void LightBlue1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = LightBlue;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(-74, 50);
	}
	public void LightBlue2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = LightBlue;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(-74, -230);
	}

	public void Yellow1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = Yellow;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(74, 50);
	}
	public void Yellow2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = Yellow;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(74, -230);
	}

	public void White1(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[0] = White;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2(220, 50);
	}
	public void White2(){
		Material[] mats = StrikerActive.renderer.materials;
		mats[1] = White;
		StrikerActive.renderer.materials = mats; 
		ActiveGlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2(220, -230);
	}
	//=====================================END STRIKER FUNCTIONS=======================

	public void TableOptions(){ // Show/Hide function
		if (hidden) {
			ColorChoice.SetActive(true);
			hidden = false;
		}else{
			ColorChoice.SetActive(false);
			hidden = true;
		}
	}
	
}
