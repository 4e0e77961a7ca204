/*
 * Switches the table to a layout with two opposing strikers when level 2 loads and applies the
 * same difficulty values to both. The layout is set through EnableTwoMallet, and the values go to
 * AIea.EAinstance and AIeb.EBinstance, with both targets at 7. While insideGame holds, each Update
 * latches gameWon once the player's score1 reaches its target. On the level 3 load, mission 7 and
 * a reward equal to the difficulty are written, egypt() is called and this object is destroyed.
 */
using UnityEngine;

public class Mission7SingletonScript : MonoBehaviour {
     
    public static Mission7SingletonScript MissionSing;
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
            // Striker2 and AIDragger are turned off, and the EA and EB strikers and draggers are
            // turned on.
            EnableTwoMallet.instance.Striker2.SetActive(false);
            EnableTwoMallet.instance.AIDragger.SetActive(false);
            EnableTwoMallet.instance.StrikerEA.SetActive(true);
            EnableTwoMallet.instance.StrikerEB.SetActive(true);
            EnableTwoMallet.instance.AIDraggerEA.SetActive(true);
            EnableTwoMallet.instance.AIDraggerEB.SetActive(true);
            if(difficulty == 1){
                // AIea and AIeb receive identical values in every branch. Difficulties 1 and 2
                // share attack 16 and defend 8 and differ only in RecoilTime (0.5 against 0.4) and
                // diffX (5 against 3). Difficulty 3 raises the speeds to 20 and 10 and lowers
                // diffX to 2.
                AIea.EAinstance.AIAttackSpeed = 16;
                AIeb.EBinstance.AIAttackSpeed = 16;
                AIea.EAinstance.AIDefendSpeed = 8;
                AIeb.EBinstance.AIDefendSpeed = 8;
                AIea.EAinstance.RecoilTime = 0.5f;
                AIeb.EBinstance.RecoilTime = 0.5f;
                AIea.EAinstance.diffX = 5f;
                AIeb.EBinstance.diffX = 5f;
                // Both goal triggers get a target of 7 at every difficulty, so a change to one
                // side's target has to be made in all three branches.
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 2){
                AIea.EAinstance.AIAttackSpeed = 16;
                AIeb.EBinstance.AIAttackSpeed = 16;
                AIea.EAinstance.AIDefendSpeed = 8;
                AIeb.EBinstance.AIDefendSpeed = 8;
                AIea.EAinstance.RecoilTime = 0.4f;
                AIeb.EBinstance.RecoilTime = 0.4f;
                AIea.EAinstance.diffX = 3f;
                AIeb.EBinstance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            else if(difficulty == 3){
                AIea.EAinstance.AIAttackSpeed = 20;
                AIeb.EBinstance.AIAttackSpeed = 20;
                AIea.EAinstance.AIDefendSpeed = 10;
                AIeb.EBinstance.AIDefendSpeed = 10;
                AIea.EAinstance.RecoilTime = 0.4f;
                AIeb.EBinstance.RecoilTime = 0.4f;
                AIea.EAinstance.diffX = 2f;
                AIeb.EBinstance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            // SetScore redraws the opponent's label right away, so the name Anubis appears before
            // any goal.
            EgyptScoreP1Script.tableE1.EnemyName = "Anubis";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        // Example: at the target of 7, the seventh player goal sets gameWon. The level 3 load
        // clears insideGame, and later frames keep the latched value.
        if(insideGame && EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore){
            gameWon = true;
        }
        if(returningAwards){
            if(gameWon){
                RatingsScript.rates.missionWon = 7;
                // Difficulty 3 stores theReward 3. A value outside 1 to 3 writes no reward.
                if(difficulty == 3)
                    RatingsScript.rates.theReward = 3;
                else if(difficulty == 2)
                    RatingsScript.rates.theReward = 2;
                else if(difficulty == 1)
                    RatingsScript.rates.theReward = 1;
                    
                RatingsScript.rates.changesMade = true;
            }
            // This runs whether or not the mission was won, followed by Destroy, so the award step
            // happens once per object.
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
