/// <summary>
/// What the game shows of each language: its name in that language and its flag.
/// </summary>
public static class LanguagesData
{
    /// <summary>
    /// Gives the language's name as its own speakers write it.
    /// </summary>
    public static string GetLanguageLocalizedName(LanguageType language)
    {
        switch (language)
        {
            case LanguageType.French:
                return "Français";
            case LanguageType.German:
                return "Deutsch";
            case LanguageType.Italian:
                return "Italiano";
            default:
                return "English";
        }
    }

    /// <summary>
    /// Gives the language's flag from the resources manager, or null where none is set.
    /// </summary>
    public static UnityEngine.Sprite GetFlagSprite(LanguageType language)
    {
        ResourcesManager resources = ResourcesManager.Instance;

        switch (language)
        {
            case LanguageType.French:
                return resources.FrenchFlag;
            case LanguageType.German:
                return resources.GermanFlag;
            case LanguageType.Italian:
                return resources.ItalianFlag;
            default:
                return resources.EnglishFlag;
        }
    }
}
