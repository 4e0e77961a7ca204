/*
 * Marker for an Arcade mission played on the Luna field. When level 6 loads, the next Update sets
 * the AI speeds and a target of seven for difficulty 1 to 3, then calls Teleporters2 and redraws
 * the score, once. During the match it latches a win; when level 3 loads, it records mission 37,
 * shows the Arcade world and destroys itself.
 */
using UnityEngine;

public class Mission37SingletonScript : MonoBehaviour {
 public static Mission37SingletonScript MissionSing;
 public int difficulty;
 bool neverdone;
 public bool  returningAwards;
 bool gameWon;
 bool insideGame;

void Awake() {
 MissionSing = this;
 neverdone = false;
 returningAwards = false;
 gameWon = false;
 insideGame = false;
}

void OnLevelWasLoaded(int level) {
if (level == 6) { neverdone = true; insideGame = true; }
if (level == 3) { insideGame = false; returningAwards = true; }
}

void Update () {
if (neverdone) {
if (difficulty == 1) {
AI.instance.AIAttackSpeed = 16f;
AI.instance.AIDefendSpeed = 6f;
AI.instance.RecoilTime = 0.5f;
AI.instance.diffX = 4f;
LunaScoreP1Script.tableL1.targetScore = 7;
LunaScoreAIScript.tableL2.targetScore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.targetScore = 7;
LunaScoreAIScript.tableL2.targetScore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.targetScore = 7;
LunaScoreAIScript.tableL2.targetScore = 7;
}
// neverdone is cleared right after, so this setup runs once per load of level 6.
ArcadeItemEnabler.ExtraControl.Teleporters2();
LunaScoreP1Script.tableL1.EnemyName = "Jerry";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.targetScore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 37;

// Only a hard win unlocks type 8, and the options are saved only if it was still locked.
if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType8 == 0) {VolumeSingleton.gameoptions.unlockedType8 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

// The Arcade world is shown and the marker destroyed whether or not the match was won.
EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}
