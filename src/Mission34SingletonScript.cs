/*
 * Marker for an Arcade mission played on the Luna field. When level 6 loads, the next Update
 * applies the AI speeds and a target of seven for difficulty 1 to 3, then switches on the
 * teleporters and redraws the score, once. During the match it latches a win; when level 3, the
 * events menu, loads, it records the result, shows the Arcade world and destroys itself.
 */
using UnityEngine;

public class Mission34SingletonScript : MonoBehaviour {
 public static Mission34SingletonScript MissionSing;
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
ArcadeItemEnabler.ExtraControl.Teleporters();
LunaScoreP1Script.tableL1.EnemyName = "Greg";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
// gameWon stays true once score1 reaches the target.
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.targetScore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 34;

if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType7 == 0) {VolumeSingleton.gameoptions.unlockedType7 = 1; VolumeSingleton.gameoptions.Save();}

       // The reward equals the difficulty. Only a hard win unlocks type 7, saving only if it was
       // still locked.
       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

// This runs on every return to level 3, won or not.
EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}
