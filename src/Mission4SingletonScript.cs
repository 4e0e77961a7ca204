/*
 * Sets up a long mission with a fixed timer when level 2 loads and pays out when level 3 loads.
 * The setup writes the AI.instance values and a target of 10 for both goal triggers. It then
 * starts TurnOnTimer with LevelPass 4 and the same time for every difficulty. This class does not
 * poll the score: gameWon is public and is only reset to false in Awake, so the payout depends on
 * the value gameWon holds when level 3 loads.
 */
using UnityEngine;

public class Mission4SingletonScript : MonoBehaviour {
     
    public static Mission4SingletonScript MissionSing;
    //Set difficulty in the editor
    public int difficulty;

    private bool neverdone;
    public bool returningAwards;
    public bool gameWon;
     
     
    //This is the start function found in any component
    void Awake () {
        MissionSing = this;
        neverdone = false;
        returningAwards = false;
        gameWon = false;
    }
    
    void OnLevelWasLoaded(int level) {
         
        if(level == 2)
           neverdone = true;
        if(level == 3)
            returningAwards = true;
         
    }
    //this is the update function found in any component
    void Update () {
        if(neverdone){
            // The target is 10 for both sides at every difficulty. Only the AI.instance speed,
            // recoil and diffX values vary.
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 12;
                AI.instance.AIDefendSpeed = 6;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 5f;
                EgyptScoreP1Script.tableE1.targetScore = 10;
                EgyptScoreAIScript.tableE2.targetScore = 10;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 10;
                EgyptScoreAIScript.tableE2.targetScore = 10;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 10;
                EgyptScoreAIScript.tableE2.targetScore = 10;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Ptah";
            EgyptScoreP1Script.tableE1.SetScore();
            // These lines sit after the branches, so every difficulty gets LevelPass 4, seconds 30
            // and minutes 1. That includes a value outside 1 to 3.
            TurnOnTimer.timerswitch.LevelPass = 4;
            TurnOnTimer.timerswitch.seconds = 30;
            TurnOnTimer.timerswitch.minutes = 1;
            TurnOnTimer.timerswitch.turnOn();
            neverdone = false;
        }
        if(returningAwards){
            // If gameWon is still false, nothing is written to RatingsScript.rates, but egypt()
            // and Destroy below still run.
            if(gameWon){
                RatingsScript.rates.missionWon = 4;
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
