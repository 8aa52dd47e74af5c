using System.Collections.Generic;

/// <summary>
/// Gives the game's texts in the current language.
/// </summary>
public static class LocalizationManager
{
    //
    //  Fields
    //
    public static LanguageType      CurrentLanguage = LanguageType.English;

    /// <summary>
    /// Each key's text, one per LanguageType in the enum's order.
    /// </summary>
    private static readonly Dictionary<string, string[]> texts = new Dictionary<string, string[]>
    {
        { "STAFF_STATS_SKILL_TEXT",     new[] { "Skill {0}", "Compétence {0}", "Fähigkeit {0}", "Abilità {0}" } },
        { "STAFF_STATS_STAMINA_TEXT",   new[] { "Stamina {0}", "Endurance {0}", "Ausdauer {0}", "Resistenza {0}" } },
        { "STAFF_STATS_CHARISMA_TEXT",  new[] { "Charisma {0}", "Charisme {0}", "Charisma {0}", "Carisma {0}" } },
        { "STAFF_LIST_GEAR_BONUS_TXT",  new[] { "Gear bonus", "Bonus d'équipement", "Ausrüstungsbonus", "Bonus equipaggiamento" } },
    };

    /// <summary>
    /// Gives the key's text in the current language.
    /// </summary>
    public static string GetText(string key)
    {
        return texts[key][(int)CurrentLanguage];
    }
}
