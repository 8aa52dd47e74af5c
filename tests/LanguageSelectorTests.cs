/*
 * Checks the language selector scene: its buttons list each language with its name and flag,
 * opening the selector and picking a language hides it and switches the localized text, and a
 * language whose flag resource is cleared still becomes the current language while the previous
 * flag stays and a message is written to the console.
 */
using System;
using System.IO;
using System.Linq;
using DoozyUI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageSelectorTests : SceneTests
{
    /// <summary>
    /// Relies on the buttons under ButtonsParent being ordered by the numeric value of
    /// LanguageType, so the enum value doubles as the child index.
    /// </summary>
    private static Button ButtonOf(LanguageSelector selector, LanguageType language)
    {
        return selector.ButtonsParent.transform.GetChild((int)language).GetComponent<Button>();
    }

    [Fact]
    public void ChoosingALanguageSetsTheGameLanguageAndItsFlag()
    {
        LanguageSelector selector = Scenes.LanguageSelector();
        Engine.RunFrame();

        Transform buttons = selector.ButtonsParent.transform;
        var shown = Enumerable.Range(0, buttons.childCount).Select(i => buttons.GetChild(i).GetComponent<LanguageSelectButton>())
            .Select(b => b.LanguageNameText.text + " " + b.LanguageFlagImage.sprite.name);
        Assert.Equal(new[] { "English flag_english", "Français flag_french", "Deutsch flag_german", "Italiano flag_italian" }, shown);

        selector.ChooseLanguageButtonClicked();
        Assert.True(selector.GetComponent<UIElement>().isVisible);

        Engine.Click(ButtonOf(selector, LanguageType.French));
        Assert.Equal("flag_french", selector.FlagImage.sprite.name);
        Assert.False(selector.GetComponent<UIElement>().isVisible);
        Assert.Equal("Bonus d'équipement", LocalizationManager.GetText("STAFF_LIST_GEAR_BONUS_TXT"));
    }

    [Fact]
    public void LanguageWithoutFlagKeepsTheLastFlagAndLogsTheMiss()
    {
        LanguageSelector selector = Scenes.LanguageSelector();
        Engine.RunFrame();
        // Cleared after the first frame has run, so only the German flag lookup fails.
        ResourcesManager.Instance.GermanFlag = null;

        TextWriter console = Console.Out;
        var log = new StringWriter();
        // Console output is redirected to capture the miss message and restored in finally, so
        // later tests still write to the real console.
        Console.SetOut(log);
        try
        {
            Engine.Click(ButtonOf(selector, LanguageType.German));
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Equal("flag_english", selector.FlagImage.sprite.name);
        Assert.Contains("Flag image not found: German", log.ToString());
        Assert.Equal(LanguageType.German, LocalizationManager.CurrentLanguage);
    }
}
