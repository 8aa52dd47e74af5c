/// <summary>
/// The game's fixed settings.
/// </summary>
public static class HossimSettings
{
    // The highest value that a staff member's skill, stamina or charisma reaches
    public const int MaxStaffAttribute = 100;
}
