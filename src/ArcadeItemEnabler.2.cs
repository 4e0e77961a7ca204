using UnityEngine;

/// <summary>
/// Tracks one arcade mission across scenes: configures the AI and table when scene 6 loads, then
/// grants rewards when scene 3 loads and destroys itself.
/// </summary>
public class Mission34SingletonScript : MonoBehaviour {
 /// <summary>
 /// Assigned in Awake, so the static always refers to the most recently awakened instance.
 /// </summary>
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
// Scene 6 arms a one-shot setup on the next Update and starts win watching.
if (level == 6) { neverdone = true; insideGame = true; }
// Scene 3 stops win watching and triggers the award pass on the next Update.
if (level == 3) { insideGame = false; returningAwards = true; }
}

void Update () {
// Runs once per arrival in scene 6; cleared at the end of the block so the AI and hazards are
// configured a single time.
if (neverdone) {
// Difficulty outside 1 to 3 leaves the AI and target scores untouched, but the hazard, enemy name
// and score display still apply.
if (difficulty == 1) {
AI.instance.AIAttackSpeed = 16f;
AI.instance.AIDefendSpeed = 6f;
AI.instance.RecoilTime = 0.5f;
// diffX shrinks as difficulty rises: 4, 3, then 2 across levels 1 to 3.
AI.instance.diffX = 4f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.Teleporters();
LunaScoreP1Script.tableL1.EnemyName = "Greg";
// Called after EnemyName is set, so the score display can show the new opponent.
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
// gameWon is only ever set to true here, never reset, so reaching the target once counts as a win
// even if scores change later.
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
// Runs once after returning to scene 3; the object is destroyed at the end whether or not the
// mission was won.
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 34;

// The unlock is granted only on difficulty 3, and Save runs only the first time it flips from 0 to
// 1.
if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType7 == 0) {VolumeSingleton.gameoptions.unlockedType7 = 1; VolumeSingleton.gameoptions.Save();}

       // theReward equals the difficulty; any other difficulty leaves the previous value in place.
       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

// Called on loss too, so the arcade menu always comes back after a mission.
EventChoiceButtons.instance.arcade();
returningAwards = false;
// Destroying this object ends the mission; a new mission object must be created for the next run.
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34, with a moving barrier, opponent Joe and the type 6 unlock.
/// </summary>
public class Mission35SingletonScript : MonoBehaviour {
 public static Mission35SingletonScript MissionSing;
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.BarrierM();
LunaScoreP1Script.tableL1.EnemyName = "Joe";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 35;

if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType6 == 0) {VolumeSingleton.gameoptions.unlockedType6 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34, with speeders, opponent Barry and the type 4 unlock.
/// </summary>
public class Mission36SingletonScript : MonoBehaviour {
 public static Mission36SingletonScript MissionSing;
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.Speeders();
LunaScoreP1Script.tableL1.EnemyName = "Barry";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 36;

if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType4 == 0) {VolumeSingleton.gameoptions.unlockedType4 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34, with the second teleporter set, opponent Jerry and the type 8 unlock.
/// </summary>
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.Teleporters2();
LunaScoreP1Script.tableL1.EnemyName = "Jerry";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 37;

if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType8 == 0) {VolumeSingleton.gameoptions.unlockedType8 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34, with slowers, opponent Mark and the type 5 unlock.
/// </summary>
public class Mission38SingletonScript : MonoBehaviour {
 public static Mission38SingletonScript MissionSing;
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.Slowers();
LunaScoreP1Script.tableL1.EnemyName = "Mark";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 38;

if (difficulty == 3 && VolumeSingleton.gameoptions.unlockedType5 == 0) {VolumeSingleton.gameoptions.unlockedType5 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34, with the flipping puck and opponent Ann; a win here grants no unlock.
/// </summary>
public class Mission39SingletonScript : MonoBehaviour {
 public static Mission39SingletonScript MissionSing;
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
}
ArcadeItemEnabler.ExtraControl.BadPuck();
LunaScoreP1Script.tableL1.EnemyName = "Ann";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 39;



       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;


}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}

/// <summary>
/// Same flow as mission 34 with opponent Troll; propellers and the second teleporter set apply at
/// every level.
/// </summary>
public class Mission40SingletonScript : MonoBehaviour {
 public static Mission40SingletonScript MissionSing;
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
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 2) {
AI.instance.AIAttackSpeed = 20f;
AI.instance.AIDefendSpeed = 8f;
AI.instance.RecoilTime = 0.4f;
AI.instance.diffX = 3f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
} else if (difficulty == 3) {
AI.instance.AIAttackSpeed = 24f;
AI.instance.AIDefendSpeed = 10f;
AI.instance.RecoilTime = 0.3f;
AI.instance.diffX = 2f;
LunaScoreP1Script.tableL1.sXore = 7;
LunaScoreAIScript.tableL2.sXore = 7;
// Mill40 is only added on difficulty 3, on top of the hazards every level shares.
ArcadeItemEnabler.ExtraControl.Mill40();
}
ArcadeItemEnabler.ExtraControl.Propellers();
ArcadeItemEnabler.ExtraControl.Teleporters2();
LunaScoreP1Script.tableL1.EnemyName = "Troll";
LunaScoreP1Script.tableL1.SetScore();
neverdone = false;
}
if (insideGame) { if(LunaScoreAIScript.tableL2.score1 >= LunaScoreAIScript.tableL2.sXore) { gameWon = true;} }
if (returningAwards) {
if (gameWon) {

RatingsScript.rates.missionWon = 40;

// Unlike the other missions, this unlock is granted on a win at any difficulty.
if (VolumeSingleton.gameoptions.unlockedTables4 == 0) {VolumeSingleton.gameoptions.unlockedTables4 = 1; VolumeSingleton.gameoptions.Save();}

       if (difficulty == 3) { RatingsScript.rates.theReward = 3; }
       else if (difficulty == 2) { RatingsScript.rates.theReward = 2; }
       else if (difficulty == 1) { RatingsScript.rates.theReward = 1; }

       RatingsScript.rates.changesMade = true;

}

EventChoiceButtons.instance.arcade();
returningAwards = false;
Destroy(this.gameObject);
}
}
}
