using UnityEngine;

/// <summary>
/// Lives across scene loads: level 2 is the match, level 3 the results screen; it destroys itself
/// after handing out the reward.
/// </summary>
public class Mission9SingletonScript : MonoBehaviour
{
    public static Mission9SingletonScript MissionSing;
    public int difficulty;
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

    /// <summary>
    /// Scene 2 is the tournexpansion match, where Scenes builds the Egypt score scripts; scene 3 is
    /// the events screen. Both checks are separate, so any other level changes nothing.
    /// </summary>
    void OnLevelWasLoaded(int level)
    {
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
            
            // Separate ifs rather than else-if; since difficulty holds one value at most one
            // branch runs, and a value outside 1 to 3 leaves the AI and targets untouched.
            if (difficulty == 1)
            {
                AI.instance.AIAttackSpeed = 16f;
                AI.instance.AIDefendSpeed = 8f;
                AI.instance.RecoilTime = .5f;
                AI.instance.diffX = 4f;
                // One goal against loses, so the opponent's target is 1.
                EgyptScoreP1Script.tableE1.targetScore = 1;
                // The target on tableE2 rises with difficulty, 2, 4 then 6, and the win check
                // below reads it.
                EgyptScoreAIScript.tableE2.targetScore = 2;
            }
            if (difficulty == 2)
            {
                AI.instance.AIAttackSpeed = 16f;
                AI.instance.AIDefendSpeed = 8f;
                AI.instance.RecoilTime = .5f;
                AI.instance.diffX = 3f;
                EgyptScoreP1Script.tableE1.targetScore = 1;
                EgyptScoreAIScript.tableE2.targetScore = 4;
            }
            if (difficulty == 3)
            {
                AI.instance.AIAttackSpeed = 20f;
                AI.instance.AIDefendSpeed = 10;
                AI.instance.RecoilTime = .4f;
                AI.instance.diffX = 2f;
                EgyptScoreP1Script.tableE1.targetScore = 1;
                EgyptScoreAIScript.tableE2.targetScore = 6;
            }
            EgyptScoreP1Script.tableE1.EnemyName = "Horus";
            EgyptScoreP1Script.tableE1.SetScore();
            neverdone = false;
        }
        if (insideGame)
        {
            // On difficulty 2 the flag sets once tableE2's score1 reaches 4; it then stays set
            // until Awake.
            if (EgyptScoreAIScript.tableE2.score1 >= EgyptScoreAIScript.tableE2.targetScore)
            {
                gameWon = true;
            }
        }
        if (returningAwards)
        {
            if (gameWon)
            {
                // No unlock for this mission; the reward equals the difficulty.
                RatingsScript.rates.missionWon = 9;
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
            // Called whether or not the match was won; destroying the object keeps the reward from
            // being handed out again.
            EventChoiceButtons.instance.egypt();
            returningAwards = false;
            Destroy(gameObject);
        }
    }
}
