/*
 * Switches the table to a two-puck layout through EnableTwoMallet when level 2 loads, then applies
 * the difficulty. The difficulty values go to AIDoublePuckScript.instance instead of AI.instance,
 * and both targets are set to 7. While insideGame holds, each Update latches gameWon once the
 * player's score1 reaches its target. On the level 3 load, mission 6 and a reward equal to the
 * difficulty are written, egypt() is called and this object is destroyed.
 */
using UnityEngine;

public class Mission6SingletonScript : MonoBehaviour {
     
    public static Mission6SingletonScript MissionSing;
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
            // The layout swap runs before the difficulty check, so every difficulty gets it.
            // Striker2 and AIDragger are turned off, and StrikerDP, AIDraggerDP and Puck2 are
            // turned on.
            EnableTwoMallet.instance.Striker2.SetActive(false);
            EnableTwoMallet.instance.AIDragger.SetActive(false);
            EnableTwoMallet.instance.StrikerDP.SetActive(true);
            EnableTwoMallet.instance.AIDraggerDP.SetActive(true);
            EnableTwoMallet.instance.Puck2.SetActive(true);
            if(difficulty == 1){
                // The values go to AIDoublePuckScript.instance, matching the layout enabled above.
                // Both targets are 7 in every branch.
                AIDoublePuckScript.instance.AIAttackSpeed = 14;
                AIDoublePuckScript.instance.AIDefendSpeed = 7;
                AIDoublePuckScript.instance.RecoilTime = 0.5f;
                AIDoublePuckScript.instance.diffX = 4f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 2){
                AIDoublePuckScript.instance.AIAttackSpeed = 16;
                AIDoublePuckScript.instance.AIDefendSpeed = 8;
                AIDoublePuckScript.instance.RecoilTime = 0.5f;
                AIDoublePuckScript.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 3){
                AIDoublePuckScript.instance.AIAttackSpeed = 20;
                AIDoublePuckScript.instance.AIDefendSpeed = 10;
                AIDoublePuckScript.instance.RecoilTime = 0.4f;
                AIDoublePuckScript.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Seth";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        // The goal trigger adds to score1 for any object tagged Puck, so with a second puck
        // active, goals from either puck can count toward the target of 7.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 6;
                // The reward equals the difficulty. Other values skip theReward but still set
                // missionWon and changesMade.
                if(difficulty == 3)
                    RatingsScript.rates.theReward = 3;
                else if(difficulty == 2)
                    RatingsScript.rates.theReward = 2;
                else if(difficulty == 1)
                    RatingsScript.rates.theReward = 1;
                    
                RatingsScript.rates.changesMade = true;
            }
            // Hands control to egypt() whether or not the match was won. Destroy then stops any
            // further award steps.
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
