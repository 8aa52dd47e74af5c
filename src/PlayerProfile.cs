using System.Collections.Generic;

/// <summary>
/// The player's progress and money.
/// </summary>
public class PlayerProfile
{
    //
    //  Instance
    //
    public static PlayerProfile         CurrentPlayer = new PlayerProfile();

    //
    //  Fields
    //
    public int                          Level = 1;
    public Dictionary<Currency, int>    Balance = new Dictionary<Currency, int>();

    /// <summary>
    /// Takes the cost from the balance of that currency; answers false and takes nothing when the
    /// balance does not cover it.
    /// </summary>
    public bool Pay(int cost, Currency currency)
    {
        int balance;
        Balance.TryGetValue(currency, out balance);

        if (balance < cost)
            return false;

        Balance[currency] = balance - cost;
        return true;
    }
}
