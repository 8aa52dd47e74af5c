// Stand-ins for the libraries that the game's scripts use and that no registry serves:
// TextMeshPro (TMPro.TextMeshProUGUI), DoozyUI (DoozyUI.UIElement) and the Soomla traceback
// toolkit (Soomla.Traceback.Integrations.NativeTracebackIntegration). Lean Touch is in LeanTouch.cs.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; }
    }
}

namespace DoozyUI
{
    /// <summary>A UI panel that is shown or hidden; the stand-in has no animation, so both are at once.</summary>
    public class UIElement : MonoBehaviour
    {
        public bool isVisible { get; private set; }

        public void Show(bool instantAction)
        {
            isVisible = true;
        }

        public void Hide(bool instantAction)
        {
            isVisible = false;
        }
    }
}

namespace Soomla.Traceback.Integrations
{
    /// <summary>The toolkit's base for an integration that native code loads by name.</summary>
    public abstract class NativeTracebackIntegration
    {
        public abstract string GetIntegrationName();
        public abstract string GetIntegrationDisplayName();
        public abstract string GetIntegrationVersion();
        public abstract string[] GetDependencies();
        public abstract string GetiOSClassName();
        public abstract string GetAndroidClassName();
    }
}
