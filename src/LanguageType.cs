/// <summary>
/// The languages that the game's texts come in; the language selector makes one button each.
/// </summary>
public enum LanguageType
{
    English,
    French,
    German,
    Italian
}
