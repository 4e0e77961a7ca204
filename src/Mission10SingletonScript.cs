/*
 * Runs one mission across two scene loads. Loading level 2 arms a one-shot setup that the next
 * Update writes into AI.instance, both goal triggers, the opponent's score label and
 * TurnOnTimer.timerswitch. Loading level 3 arms a one-shot award step. That step reads gameWon,
 * which is public and which this class only resets to false in Awake. It then calls
 * EventChoiceButtons.instance.egypt() and destroys this object.
 */
using UnityEngine;

public class Mission10SingletonScript : MonoBehaviour {
     
    public static Mission10SingletonScript MissionSing;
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
    
    /// <summary>
    /// The flags only defer the work to Update, which reads tableE1 and tableE2; those statics are
    /// assigned in the score scripts' Start methods.
    /// </summary>
    void OnLevelWasLoaded(int level) {
         
        if(level == 2)
           neverdone = true;
        if(level == 3)
            returningAwards = true;
         
    }
    //this is the update function found in any component
    void Update () {
        if(neverdone){
            // Every branch gives the opponent's trigger (tableE1) a target of 4 and the player's
            // trigger (tableE2) a target of 5. Only the AI.instance values and the timer's seconds
            // change: 30, 15 or 0, each with minutes 1. A difficulty outside 1 to 3 matches no
            // branch, but the name, LevelPass and turnOn below still run.
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 12;
                AI.instance.AIDefendSpeed = 6;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 5f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 5;
                TurnOnTimer.timerswitch.seconds = 30;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 5;
                TurnOnTimer.timerswitch.seconds = 15;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 5;
                TurnOnTimer.timerswitch.seconds = 0;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Ra";
            EgyptScoreP1Script.tableE1.SetScore();
            TurnOnTimer.timerswitch.LevelPass = 10;
            TurnOnTimer.timerswitch.turnOn();
            // Clearing the flag keeps the setup from repeating every frame until level 2 loads
            // again.
            neverdone = false;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 10;
                // The unlock only moves 0 to 1 before saving, so a higher value already stored is
                // never lowered by a repeat win.
                if(VolumeSingleton.gameoptions.unlockedTables == 0){
                    VolumeSingleton.gameoptions.unlockedTables = 1;
                    VolumeSingleton.gameoptions.Save();
                }
                if(difficulty == 3)
                    RatingsScript.rates.theReward = 3;
                else if(difficulty == 2)
                    RatingsScript.rates.theReward = 2;
                else if(difficulty == 1)
                    RatingsScript.rates.theReward = 1;
                    
                RatingsScript.rates.changesMade = true;
            }
            // This runs whether or not gameWon is set. Destroy ends the object, so the award step
            // cannot run twice.
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
