using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One language's button in the language selector: shows the language and, when clicked, makes it
/// the game's language.
/// </summary>
public class LanguageSelectButton : MonoBehaviour
{
    //
    //  Fields
    //
    public Text                 LanguageNameText;
    public Image                LanguageFlagImage;

    private LanguageSelector    selector;
    private LanguageType        language;

    //
    //  Handlers
    //
    private void Awake()
    {
        GetComponent<Button>().onClick.AddListener(OnButtonClicked);
    }

    /// <summary>
    /// Shows the language's name and flag and keeps the selector to report the choice to.
    /// </summary>
    public void SetupButton(LanguageSelector languageSelector, LanguageType languageType, string languageName, Sprite flag)
    {
        selector = languageSelector;
        language = languageType;

        LanguageNameText.text = languageName;
        LanguageFlagImage.sprite = flag;
    }

    //
    //  Event Handlers
    //
    private void OnButtonClicked()
    {
        selector.ChangeFlagImage(language);
        LocalizationManager.CurrentLanguage = language;
        selector.OpenLanguageSelector(false);
    }
}
