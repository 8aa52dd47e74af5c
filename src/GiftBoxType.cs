/// <summary>
/// The kinds of gift box that a reward gives; NONE where it gives none.
/// </summary>
public enum GiftBoxType
{
    NONE,
    Basic,
    Super
}
