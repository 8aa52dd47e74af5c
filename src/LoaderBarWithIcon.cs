using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// A titled bar with a value label and a fill.
/// </summary>
public class LoaderBarWithIcon : MonoBehaviour
{
    //
    //  Fields
    //
    public TextMeshProUGUI      TitleLabel;
    public TextMeshProUGUI      ValueLabel;
    public Image                FillImage;

    //
    //  Handlers
    //
    public void ChangeTitleText(string text)
    {
        TitleLabel.text = text;
    }

    public void ChangeText(string text)
    {
        ValueLabel.text = text;
    }

    /// <summary>
    /// Fills the bar to the given ratio, 1 being full.
    /// </summary>
    public void ChangeBarFill(float ratio)
    {
        FillImage.fillAmount = ratio;
    }
}
