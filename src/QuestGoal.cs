/// <summary>
/// A quest's goal, and what goals pay at the player's level.
/// </summary>
public class QuestGoal
{
    /// <summary>
    /// The exp that a quest goal pays at the player level.
    /// </summary>
    public static int CalculateExpReward(int playerLevel)
    {
        return 50 + 10 * playerLevel;
    }

    /// <summary>
    /// The money that a quest goal pays at the player level.
    /// </summary>
    public static int CalculateMoneyReward(int playerLevel)
    {
        return 100 + 25 * playerLevel;
    }
}
