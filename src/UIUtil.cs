using DoozyUI;

/// <summary>
/// Helpers shared by the game's UI screens.
/// </summary>
public static class UIUtil
{
    /// <summary>
    /// Shows or hides the UI element; without animation the change is made at once.
    /// </summary>
    public static void ShowHideUiElement(UIElement element, bool show, bool animate)
    {
        if (show)
        {
            element.Show(!animate);
        }
        else
        {
            element.Hide(!animate);
        }
    }
}
