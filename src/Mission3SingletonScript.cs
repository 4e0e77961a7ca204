/*
 * Sets up a mission in which the opponent starts with goals already counted, then reports the
 * result. When level 2 loads, the setup writes the AI.instance values, sets both targets to 7 and
 * presets tableE1.score2 by difficulty. It then redraws the opponent's label with the name Thoth.
 * While insideGame holds, gameWon latches when score1 reaches its target. On the level 3 load,
 * mission 3 and a reward equal to the difficulty are written before egypt() is called and the
 * object is destroyed.
 */
using UnityEngine;

public class Mission3SingletonScript : MonoBehaviour {
     
    public static Mission3SingletonScript MissionSing;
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
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 12;
                AI.instance.AIDefendSpeed = 6;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 5f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
                // The opponent starts ahead with 2, 4 or 6 goals, depending on difficulty.
                // Example: at difficulty 3, one opponent goal raises score2 from 6 to 7, which
                // meets the target of 7, so setScore2text shows the loss and stops time.
                EgyptScoreP1Script.tableE1.score2 = 2;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore =7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
                EgyptScoreP1Script.tableE1.score2 = 4;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
                EgyptScoreP1Script.tableE1.score2 = 6;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Thoth";
            // SetScore redraws the label, so the preset score2 appears next to the opponent's name
            // before any goal is scored.
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        // Only the player's count decides gameWon. The opponent's head start matters only because
        // it can end the match first.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 3;
                // Difficulty 1 stores theReward 1. A value outside 1 to 3 leaves theReward as it
                // was.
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
