/*
 * The first time the puck enters MechButton1 or MechButton2, marks that button activated on the
 * gate controller and calls TheButtons.
 */
using UnityEngine;

public class ButtonGateScript : MonoBehaviour {

 void OnTriggerEnter (Collider collision){
  if (collision.gameObject.tag == "Puck") {
   // Because of the flag check, each button triggers TheButtons only once.
   if (transform.name == "MechButton1"){ if (!GateControlScriptSingle.GateControl.Button1Activated){
   GateControlScriptSingle.GateControl.Button1Activated = true;
   GateControlScriptSingle.GateControl.TheButtons();
     }
    } 
   else if (transform.name == "MechButton2"){ if (!GateControlScriptSingle.GateControl.Button2Activated){
   GateControlScriptSingle.GateControl.Button2Activated = true;
   GateControlScriptSingle.GateControl.TheButtons();
   }
  }
 }
}

}
