/// <summary>
/// The player's store of items.
/// </summary>
public class Warehouse
{
    // The player's warehouse; null until the player has one
    public static Warehouse     PlayerWarehouse;
}
