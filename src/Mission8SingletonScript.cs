/*
 * Carries a chosen difficulty across scene loads for mission 8. On entering scene 2 it tunes the
 * AI and both score tables once, then watches the AI table's score during play. On reaching scene
 * 3 it records any win and reward, calls back into the event buttons and destroys itself.
 */
using UnityEngine;

public class Mission8SingletonScript : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so the last instance to wake replaces any earlier one.
    /// </summary>
    public static Mission8SingletonScript MissionSing;
    public int difficulty;
    /// <summary>
    /// One-shot flag: set when scene 2 loads and cleared once the next Update has applied the
    /// settings.
    /// </summary>
    bool neverdone;
    public bool returningAwards;
    bool gameWon, insideGame;

    void Awake()
    {
        MissionSing = this;
        neverdone = false;
        returningAwards = false;
        gameWon = false;
        insideGame = false;
    }

    void OnLevelWasLoaded(int level)
    {
        // Build index 2 starts play and index 3 triggers the return; any other index leaves every
        // flag unchanged.
        if (level == 2)
        {
            neverdone = true;
            insideGame = true;
        }
        if (level == 3)
        {
            insideGame = false;
            returningAwards = true;
        }
    }

    void Update()
    {

        if (neverdone)
        {
            
            // A difficulty outside 1–3 skips all tuning, but the enemy name and SetScore still
            // run.
            if (difficulty == 1)
            {
                AI.instance.AIAttackSpeed = 16f;
                AI.instance.AIDefendSpeed = 8f;
                AI.instance.RecoilTime = .5f;
                AI.instance.diffX = 4f;
                EgyptScoreP1Script.tableE1.targetScore = 7;
                EgyptScoreAIScript.tableE2.targetScore = 7;
            }
            if (difficulty == 2)
            {
                AI.instance.AIAttackSpeed = 16f;
                AI.instance.AIDefendSpeed = 8f;
                AI.instance.RecoilTime = .5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 10;
                EgyptScoreAIScript.tableE2.targetScore = 10;
            }
            if (difficulty == 3)
            {
                AI.instance.AIAttackSpeed = 20f;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = .4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 14;
                EgyptScoreAIScript.tableE2.targetScore = 14;
            }

            EgyptScoreP1Script.tableE1.EnemyName = "Isis";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        if (insideGame)
        {
            // Winning is judged by the AI table script's score1 reaching its targetScore target, so both
            // tables must get the same target.
            if (EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore)
            {
                // Only Awake clears gameWon, so once set it stays true until the object is
                // destroyed.
                gameWon = true;
            }
        }
        if (returningAwards)
        {
            if (gameWon)
            {
                // A loss skips the ratings but still calls egypt() and destroys the object.
                RatingsScript.rates.missionWon = 8;
                // For example, difficulty 2 gives theReward 2, while any other unmatched value
                // leaves theReward as it was.
                if (difficulty == 3)
                {
                    RatingsScript.rates.theReward = 3;
                }
                else if (difficulty == 2)
                {
                    RatingsScript.rates.theReward = 2;
                }
                else if (difficulty == 1)
                {
                    RatingsScript.rates.theReward = 1;
                }
                RatingsScript.rates.changesMade = true;
            }
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
