using UnityEngine;

public class LightsCode : MonoBehaviour {

	public static LightsCode lights;   //selects the lights script
		//items to be used in this script
	public GameObject OptionTool;
	public GameObject MainLight;
	public GameObject Cylinder1;
	public GameObject Cylinder2;
	public GameObject Cylinder3;
	public GameObject Cylinder4;
	public GameObject Tab5;
	public Material MatTab4;
	public Material MatTab5;
	public LineRenderer Line1;
	public LineRenderer Line2;
	public LineRenderer Line3;
	public LineRenderer Line4;
	public Material RedMat;
	public Material CyanMat;
	public Material LimeMat;
	public Color NeonRed;
	public Color NeonCyan;
	public Color NeonLime;
	public GameObject LightSwitch;
	public GameObject RedLight;
	public GameObject CyanLight;
	public GameObject GreenLight;
	public Sprite CyanON;
	public Sprite CyanOFF;
	public Sprite RedON;
	public Sprite RedOFF;
	public Sprite LimeON;
	public Sprite LimeOFF;
	public Sprite LigON;
	public Sprite LigOFF;
	public bool lighten;
	
	/// <summary>
	/// Any value other than 1, 2 or 3 makes turning the light off skip the recolor, leaving Tab5 on
	/// its default materials.
	/// </summary>
	int neonChoice;  //will be used as a value to define which neon to use 1,2, or 3
	bool hidden;  //boolean to flip for options for the lights
	
	// Use this for initialization
	void Start () {
		lights = this;
		// Only the value is set; sprites and materials keep whatever the scene starts with until a
		// color button is pressed.
		neonChoice = 1;   //default neon choice is cyan 
		lighten = true;    //light attribute is true, it's lit
		// Nothing is deactivated here, so the first TableOptions call shows the buttons whatever
		// their state in the scene.
		hidden = true;      //options are hidden by default
	}
	
	//method for neon color red
	public void RedButton(){   
		neonChoice = 2;    //assigns neonChoice value
		RedLight.GetComponent<UnityEngine.UI.Image>().sprite = RedON;  //changes the sprite image to show selection for the red light
		CyanLight.GetComponent<UnityEngine.UI.Image>().sprite = CyanOFF;
		GreenLight.GetComponent<UnityEngine.UI.Image>().sprite = LimeOFF;
		// The rim pieces and strips change color at once even with the light on; only Tab5 waits
		// for the light to go off.
		Cylinder1.renderer.material = RedMat;   //changes the material for table to the red table materia;
		Cylinder2.renderer.material = RedMat;
		Cylinder3.renderer.material = RedMat;
		Cylinder4.renderer.material = RedMat;
		// The same start and end color gives each strip one flat color along its length.
		Line1.SetColors(NeonRed,NeonRed);      //line renderer for the redline go neonRed color
		Line2.SetColors(NeonRed,NeonRed);
		Line3.SetColors(NeonRed,NeonRed);
		Line4.SetColors(NeonRed,NeonRed);
		if(lighten==false){
			// renderer.materials returns a copy of the array, so the edited array must be assigned
			// back to take effect.
			Material[] mats = Tab5.renderer.materials; //reference to the tab5 renderer materials
			// Tab5 needs at least two material slots; slot 1 holds the neon glow only while the
			// light is off, and turning it on restores MatTab5.
			mats[0] = MatTab4;    //array of materials on Tab5 that are moved where they need to be in order for the redmat and tab4 material to acess the right area
			mats[1] = RedMat;
			Tab5.renderer.materials = mats;
		}
	}
	//method for neon color cyan
	public void CyanButton(){
		neonChoice = 1;    //assigns neonChoice value
		CyanLight.GetComponent<UnityEngine.UI.Image>().sprite = CyanON;//changes the sprite image to show selection for the cyan light
		RedLight.GetComponent<UnityEngine.UI.Image>().sprite = RedOFF;
		GreenLight.GetComponent<UnityEngine.UI.Image>().sprite = LimeOFF;
		Cylinder1.renderer.material = CyanMat;   //changes the material for table to the cyan table material
		Cylinder2.renderer.material = CyanMat;
		Cylinder3.renderer.material = CyanMat;
		Cylinder4.renderer.material = CyanMat;
		Line1.SetColors(NeonCyan,NeonCyan);      //line renderer for the cyan goes to neonCyan color
		Line2.SetColors(NeonCyan,NeonCyan);
		Line3.SetColors(NeonCyan,NeonCyan);
		Line4.SetColors(NeonCyan,NeonCyan);
		if(lighten==false){
			Material[] mats = Tab5.renderer.materials; //reference to the tab5 renderer materials
			mats[0] = MatTab4; //array of materials on Tab5 that are moved where they need to be in order for the cyanmat and tab4 material to acess the right area
			mats[1] = CyanMat;
			Tab5.renderer.materials = mats;
		}
	}
	
	//method for neon color green
	public void GreenButton(){
		neonChoice = 3;    //assigns neonChoice value	
		GreenLight.GetComponent<UnityEngine.UI.Image>().sprite = LimeON;   //changes the sprite image to show selection for the green light
		RedLight.GetComponent<UnityEngine.UI.Image>().sprite = RedOFF;
		CyanLight.GetComponent<UnityEngine.UI.Image>().sprite = CyanOFF;
		Cylinder1.renderer.material = LimeMat;     //changes the material for table to the lime table material
		Cylinder2.renderer.material = LimeMat;
		Cylinder3.renderer.material = LimeMat;
		Cylinder4.renderer.material = LimeMat;
		Line1.SetColors(NeonLime,NeonLime);        //line renderer for the lime goes to neonLime color
		Line2.SetColors(NeonLime,NeonLime);
		Line3.SetColors(NeonLime,NeonLime);
		Line4.SetColors(NeonLime,NeonLime);
		if(lighten==false){
			Material[] mats = Tab5.renderer.materials;  //reference to the tab5 renderer materials
			mats[0] = MatTab4;  //array of materials on Tab5 that are moved where they need to be in order for the limemat and tab4 material to acess the right area
			mats[1] = LimeMat;
			Tab5.renderer.materials = mats;
		}
	}
	//method for option light on or off
	public void lightOnButton(){
		if(lighten==true){   //if light is on then it willl be turned off and lighten is defined as false
			LightSwitch.GetComponent<UnityEngine.UI.Image>().sprite = LigOFF;//sets the image for the lights on button to a light turned off sprite
			MainLight.light.intensity=0.0f;      //main directional light intensity is set to 0 (off)
			// lighten must already be false when the color method is called below, since only then
			// does it put the neon material into Tab5's second slot.
			lighten=false;        //lighten is set to false
				if(neonChoice==1){         
					CyanButton();          //calls cyanButton method so the table also glows cyan while the light is off
				}
				else if(neonChoice==2){
					RedButton();      //redButton method called
				}
				else if (neonChoice==3){
					GreenButton();    //green button method called
				}
		}
		else if(lighten==false){  //if lighten is false then it will be turned on
			LightSwitch.GetComponent<UnityEngine.UI.Image>().sprite = LigON;//sets the image of the button to a lit bulb to show it's active
			// lighten starts true in Start whatever MainLight's intensity is.
			MainLight.light.intensity=0.25f;   //directional light is set back to 0.25
			Material[] mats = Tab5.renderer.materials;
			mats[0]= MatTab4;
			mats[1]=MatTab5;     //table materials are changed to it's default
			Tab5.renderer.materials = mats;
			lighten=true;//lighten is set to true
		}
	}
	//method for the desktop options for possible neon colors
	public void TableOptions(){
		if(hidden==true){//if the options are hidden then they will be shown
			LightSwitch.SetActive(true);    
			RedLight.SetActive(true);
			CyanLight.SetActive(true);
			GreenLight.SetActive(true);
			hidden = false;
		}
		else if(hidden==false){    //if they are not hidden then they will be hidden 
			LightSwitch.SetActive(false);
			RedLight.SetActive(false);
			CyanLight.SetActive(false);
			GreenLight.SetActive(false);
			hidden=true;
		}
	}
}
