/*
 * Runs the table lighting switch and the striker color picker. Mission scripts and UI buttons
 * reach it through the static lights, which Start assigns. Each color method writes one material
 * slot of whichever striker StrikerActive references. It also moves a glow marker over the chosen
 * swatch. Callers therefore retarget StrikerActive before a call and set it back to StrikerP1
 * afterwards.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoccerLights : MonoBehaviour {

	public static SoccerLights lights;
	/// <summary>
	/// StrikerActive is the target of every color method. It starts as StrikerP1 and mission
	/// scripts swap it briefly to color other strikers.
	/// </summary>
	public GameObject MainLight, Spotlight1, Spotlight2, Spotlight3, Spotlight4, StrikerP1, StrikerP2, StrikerActive;
	public Material White, Black, Red, Green, Blue, Yellow, LightBlue, DarkRed;
	public GameObject LightSwitch;
	public Sprite LigON, LigOFF;
	/// <summary>
	/// True while the main light is lit, so the first lightOnButton call darkens the table.
	/// </summary>
	public bool lighten;

	bool hidden;
	public GameObject ColorChoice, GlowA, GlowB;
	// Use this for initialization
	void Start () {
		StrikerActive = StrikerP1;
		lights = this;
		lighten = true;
		hidden = true;
	}

	/// <summary>
	/// Toggles between two states. Lit: main intensity 0.25, all four spotlights off, LigON sprite.
	/// Dark: intensity 0, spotlights on, LigOFF sprite. The else-if matches whenever the first
	/// branch does not, so each call flips the state once.
	/// </summary>
	public void lightOnButton(){
		if(lighten){
			LightSwitch.GetComponent<Image>().sprite = LigOFF; 
			MainLight.light.intensity = 0.0f;
			Spotlight1.SetActive(true);
			Spotlight2.SetActive(true);
			Spotlight3.SetActive(true);
			Spotlight4.SetActive(true);
			lighten = false;
		}
		else if(!lighten){
			LightSwitch.GetComponent<Image>().sprite = LigON;
			MainLight.light.intensity = 0.25f;
			Spotlight1.SetActive(false);
			Spotlight2.SetActive(false);
			Spotlight3.SetActive(false);
			Spotlight4.SetActive(false);
			lighten = true;
		}
	}

	/// <summary>
	/// Methods ending in 1 write material slot 0 and move GlowA; those ending in 2 write slot 1 and
	/// move GlowB. StrikerActive's renderer therefore needs at least two materials.
	/// renderer.materials returns a copy, so the edited array has to be assigned back.
	/// </summary>
	public void Red1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = Red;
		StrikerActive.renderer.materials = colChange;
		// GlowA positions form a four-by-two grid. At y 160, x is -220, -74, 74 and 220 for Red,
		// DarkRed, Blue and Black. At y 50, the same x values are Green, LightBlue, Yellow and
		// White.
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220, 160);
	}

	public void Red2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = Red;
		StrikerActive.renderer.materials = colChange;
		// GlowB uses the same columns, at y -120 for Red, DarkRed, Blue and Black and at y -230
		// for Green, LightBlue, Yellow and White.
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-120);
	}

	public void Blue1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = Blue;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (74, 160);
	}

	public void Blue2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = Blue;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (74,-120);
	}

	public void Green1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = Green;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220, 50);
	}
	
	public void Green2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = Green;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-220,-230);
	}

	public void Black1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = Black;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 160);
	}

	public void Black2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = Black;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220,-120);
	}

	public void DarkRed1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = DarkRed;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-74, 160);
	}
	
	public void DarkRed2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = DarkRed;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-74,-120);
	}
	
	public void LightBlue1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = LightBlue;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-74, 50);
	}
	
	public void LightBlue2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = LightBlue;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-74,-230);
	}
	
	public void Yellow1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = Yellow;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (74, 50);
	}
	
	public void Yellow2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = Yellow;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (74,-230);
	}

	public void White1(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[0] = White;
		StrikerActive.renderer.materials = colChange;
		GlowA.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220, 50);
	}
	
	public void White2(){
		Material[] colChange = StrikerActive.renderer.materials;
		colChange[1] = White;
		StrikerActive.renderer.materials = colChange;
		GlowB.GetComponent<RectTransform>().anchoredPosition = new Vector2 (220,-230);
	}

	/// <summary>
	/// Shows or hides the ColorChoice panel. hidden starts true, so the first call shows it.
	/// </summary>
	public void TableOptions(){
		if(hidden){
			ColorChoice.SetActive(true);
			hidden = false;
		}else{
			ColorChoice.SetActive(false);
			hidden = true;
		}
	}
}
