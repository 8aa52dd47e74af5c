/// <summary>
/// The currencies that the player pays in.
/// </summary>
public enum Currency
{
    Regular
}
