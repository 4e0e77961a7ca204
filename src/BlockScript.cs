/*
 * When the puck hits a block, hides the block, plays the block sound and gives a point based on
 * the parent group's name.
 */
using UnityEngine;

public class BlockScript : MonoBehaviour {
 
void OnCollisionEnter(Collision collision){
if (collision.gameObject.tag == "Puck") {
gameObject.SetActive (false);
BlockSound.blocks.PlayBlockSound();
 // In loaded level 7 the point goes to the Royal score tables. Otherwise it goes to the goalScript
 // tables.
 if (transform.parent.name == "ArkaBlocks1"){ if(Application.loadedLevel==7){ RoyalScoreAIScript.tableR2.score1 += 1; RoyalScoreAIScript.tableR2.setScore1text();}
   else{ goalScriptP2.tableS2.score1 += 1;
   goalScriptP2.tableS2.setScore1text();}
   } 
   if (transform.parent.name == "ArkaBlocks2"){ if(Application.loadedLevel==7){ RoyalScoreP1Script.tableR1.score2 += 1; RoyalScoreP1Script.tableR1.setScore2text();  }
   else{ goalScriptP1.tableS1.score2 += 1;
   goalScriptP1.tableS1.setScore2text();}
   }
}
}

}
