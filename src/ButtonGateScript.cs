using UnityEngine;

public class ButtonGateScript : MonoBehaviour {

 /// <summary>
 /// Each button activates only once; TheButtons is called just on that first activation.
 /// </summary>
 void OnTriggerEnter (Collider collision){
  if (collision.gameObject.tag == "Puck") {
   // The button is chosen by its object name, so renaming the object stops it from working.
   if (transform.name == "MechButton1"){ if (!GateControlScript.GateControl.Button1Activated){
   GateControlScript.GateControl.Button1Activated = true;
   GateControlScript.GateControl.TheButtons();
     }
    } 
   else if (transform.name == "MechButton2"){ if (!GateControlScript.GateControl.Button2Activated){
   GateControlScript.GateControl.Button2Activated = true;
   GateControlScript.GateControl.TheButtons();
   }
  }
 }
}

}
