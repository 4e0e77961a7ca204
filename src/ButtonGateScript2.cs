/*
 * Turns a puck entering this trigger into a gate button press, choosing the gate by this object's
 * name. MechButton1 and MechButton2 report to GateControlScriptSingle; MechButton3 and MechButton4
 * report to GateControlScriptSingle2. A flag that is already set is left alone and TheButtons is
 * not called again, so repeat touches do nothing until the gate's timer clears the flags.
 */
using UnityEngine;

public class ButtonGateScript2 : MonoBehaviour {

	void OnTriggerEnter (Collider collision){
			if(collision.gameObject.tag=="Puck"){
				// Objects with any other name ignore the puck.
				if(transform.name=="MechButton1"){
					if(!GateControlScriptSingle.GateControl.Button1Activated){
				GateControlScriptSingle.GateControl.Button1Activated=true;
				GateControlScriptSingle.GateControl.TheButtons();
						}
					}
			else if (transform.name=="MechButton2"){
				if(!GateControlScriptSingle.GateControl.Button2Activated){
				GateControlScriptSingle.GateControl.Button2Activated=true;
				GateControlScriptSingle.GateControl.TheButtons();
						}
					}
			else if (transform.name=="MechButton3"){
					if(!GateControlScriptSingle2.GateControl.Button3Activated){
				GateControlScriptSingle2.GateControl.Button3Activated=true;
				GateControlScriptSingle2.GateControl.TheButtons();
						}
					}
				else if (transform.name=="MechButton4"){
					if(!GateControlScriptSingle2.GateControl.Button4Activated){
						GateControlScriptSingle2.GateControl.Button4Activated=true;
						GateControlScriptSingle2.GateControl.TheButtons();
						}
					}
				
			}
			
		}
}
