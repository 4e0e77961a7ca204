/*
 * Sets up a single-table mission when level 2 loads and settles its result when level 3 loads.
 * While insideGame is true, each Update compares tableE2.score1 with its targetScore and latches
 * gameWon, which is cleared only in Awake. On the level 3 load, the award step records mission 1
 * and a reward equal to the difficulty in RatingsScript.rates. It then calls egypt() and destroys
 * this object.
 */
using UnityEngine;

public class Mission1SingletonScript : MonoBehaviour {
     
    public static Mission1SingletonScript MissionSing;
    //Set difficulty in the editor
    public int difficulty;

    private bool neverdone;
    public bool returningAwards;
    private bool gameWon;
    private bool insideGame;
     
     
    //This is the start function found in any component
    void Awake () {
        MissionSing = this;
        neverdone = false;
        returningAwards = false;
        gameWon = false;
        insideGame = false;
    }
    
    void OnLevelWasLoaded(int level) {
         
        // neverdone triggers the setup once. insideGame keeps the win check running each frame
        // until level 3 loads and clears it.
        if(level == 2){
            neverdone = true;
            insideGame = true;
        }
        if(level == 3){
            insideGame = false;
            returningAwards = true;
        }
         
    }
    //this is the update function found in any component
    void Update () {
        if(neverdone){
            // All three difficulties set both targets to 7; only the AI.instance values differ.
            // For example, difficulty 3 gives attack 20, defend 10, recoil 0.4 and diffX 2.
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 12;
                AI.instance.AIDefendSpeed = 6;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 5f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Osiris";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        // This check runs after the setup block in the same Update, so the targets are already
        // written when it first runs. Example: with a target of 7, the seventh goal makes score1 7
        // and latches gameWon.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 1;
                // Difficulty 2 gives theReward 2. A value outside 1 to 3 leaves theReward
                // unchanged, while missionWon and changesMade are still written.
                if(difficulty == 3)
                    RatingsScript.rates.theReward = 3;
                else if(difficulty == 2)
                    RatingsScript.rates.theReward = 2;
                else if(difficulty == 1)
                    RatingsScript.rates.theReward = 1;
                    
                RatingsScript.rates.changesMade = true;
            }
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
