/*
 * Builds the language menu and shows or hides it. Start makes one button per LanguageType value
 * under ButtonsParent and passes each button this selector, the language's localized name and its
 * flag sprite. ChangeFlagImage and OpenLanguageSelector then update the shown flag and the menu's
 * UIElement.
 */
using UnityEngine;
using DoozyUI;
using UnityEngine.UI;

public class LanguageSelector : MonoBehaviour
{
    public Image FlagImage;
    public Sprite EnglishFlag;
    public Sprite FrenchFlag;
    public Sprite GermanFlag;
    public Sprite ItalianFlag;

    public GameObject ButtonPrefab;
    public GameObject ButtonsParent;

    private void Start()
    {
        System.Array langVals = System.Enum.GetValues(typeof(LanguageType));

        foreach (LanguageType lang in langVals)
        {
            GameObject buttonGo = GameObject.Instantiate(ButtonPrefab);
            // Passing false keeps the prefab's local layout under the new parent instead of
            // preserving its world position.
            buttonGo.transform.SetParent(ButtonsParent.transform, false);

            string name = LanguagesData.GetLanguageLocalizedName(lang);
            Sprite flag = LanguagesData.GetFlagSprite(lang);

            buttonGo.GetComponent<LanguageSelectButton>().SetupButton(this, lang, name, flag);
        }
    }

    public void ChangeFlagImage(LanguageType language)
    {
        Sprite flag = LanguagesData.GetFlagSprite(language);

        // With no sprite for the language, the current flag stays and only a log line is written.
        if (flag != null)
        {
            FlagImage.sprite = flag;
        }
        else
        {
            Debug.Log("Flag image not found: " + language.ToString());
        }
    }

    public void ChooseLanguageButtonClicked()
    {
        OpenLanguageSelector(true);
    }

    public void OpenLanguageSelector(bool open)
    {
        // Showing and hiding act on the UIElement on this same GameObject, without animation.
        UIUtil.ShowHideUiElement(GetComponent<UIElement>(), open, animate: false);
    }


}
