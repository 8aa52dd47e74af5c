using UnityEngine;

/// <summary>
/// Holds the shared sprites set in the scene: the check marks and one flag per language.
/// </summary>
public class ResourcesManager : MonoBehaviour
{
    //
    //  Instance
    //
    private static ResourcesManager     instance;
    public static ResourcesManager      Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<ResourcesManager>();
            }

            return instance;
        }
    }

    //
    //  Fields
    //
    public Sprite       CheckmarkSprite;
    public Sprite       RedXMarkSprite;

    public Sprite       EnglishFlag;
    public Sprite       FrenchFlag;
    public Sprite       GermanFlag;
    public Sprite       ItalianFlag;
}
