/*
 * Sets up a mission whose difficulty works by shrinking the opponent's target instead of raising
 * the player's, then reports the result. When level 2 loads, the setup writes the AI.instance
 * values and both targets and labels the opponent Bastet. While insideGame holds, each Update
 * latches gameWon once score1 reaches the player's target. On the level 3 load, mission 5 and a
 * reward equal to the difficulty are written, egypt() is called and the object is destroyed.
 */
using UnityEngine;

public class Mission5SingletonScript : MonoBehaviour {
     
    public static Mission5SingletonScript MissionSing;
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
            // The player's target stays at 7, while the opponent's target falls from 6 to 4 to 2.
            // Difficulty 1 already uses the AI values that other missions use for difficulty 2,
            // and difficulties 2 and 3 share the same AI values.
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 6;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 2;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Bastet";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        // Example: at difficulty 3 the player needs 7 goals, but the opponent's trigger ends the
        // match after 2. So gameWon latches only if score1 reaches 7 first.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 5;
                // The reward is 3, 2 or 1 by difficulty. No branch writes theReward for other
                // values.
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
