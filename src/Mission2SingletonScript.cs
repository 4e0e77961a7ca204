/*
 * Configures a timed mission when level 2 loads and reports the outcome when level 3 loads. The
 * setup writes the difficulty's values into AI.instance, both goal triggers and
 * TurnOnTimer.timerswitch, then starts the timer with LevelPass 2. While insideGame holds, each
 * Update latches gameWon once the player's score1 reaches its target. On the level 3 load, the
 * award step writes mission 2 and a reward equal to the difficulty, calls egypt() and destroys
 * this object.
 */
using UnityEngine;

public class Mission2SingletonScript : MonoBehaviour {
     
    public static Mission2SingletonScript MissionSing;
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
            // The targets are 3, 4 and 4 for difficulties 1, 2 and 3, the same for both sides. The
            // timer gets minutes 1 with seconds 30, 30 and 0. Difficulties 2 and 3 share their
            // targets and differ only in AI values and seconds.
            if(difficulty == 1){
                AI.instance.AIAttackSpeed = 12;
                AI.instance.AIDefendSpeed = 6;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 5f;
                EgyptScoreP1Script.tableE1.targetScore = 3;
                EgyptScoreAIScript.tableE2.targetScore = 3;
                TurnOnTimer.timerswitch.seconds = 30;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            else if(difficulty == 2){
                AI.instance.AIAttackSpeed = 16;
                AI.instance.AIDefendSpeed = 8;
                AI.instance.RecoilTime = 0.5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 4;
                TurnOnTimer.timerswitch.seconds = 30;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            else if(difficulty == 3){
                AI.instance.AIAttackSpeed = 20;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = 0.4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 4;
                EgyptScoreAIScript.tableE2.targetScore = 4;
                TurnOnTimer.timerswitch.seconds = 0;
                TurnOnTimer.timerswitch.minutes = 1;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Amun";
            EgyptScoreP1Script.tableE1.SetScore();
            // The timer fields are filled in the branches above before turnOn. With a difficulty
            // outside 1 to 3, turnOn starts with whatever seconds and minutes the timer already
            // held.
            TurnOnTimer.timerswitch.LevelPass = 2;
            TurnOnTimer.timerswitch.turnOn();
            neverdone = false;
        }
        // Example: at difficulty 1 the target is 3, so the third player goal sets gameWon, and it
        // stays set through the level 3 load.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 2;
                // The reward equals the difficulty, so difficulty 3 stores 3. Unmatched values
                // skip theReward but still flag changesMade.
                if(difficulty == 3)
                    RatingsScript.rates.theReward = 3;
                else if(difficulty == 2)
                    RatingsScript.rates.theReward = 2;
                else if(difficulty == 1)
                    RatingsScript.rates.theReward = 1;
                    
                RatingsScript.rates.changesMade = true;
            }
            EventChoiceButtons.instance.egypt();
            // Clearing the flag before Destroy keeps the step single even if Update ran once more
            // on this frame.
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
