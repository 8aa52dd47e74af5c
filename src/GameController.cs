using UnityEngine;

/// <summary>
/// Keeps the state of the game that the screens share.
/// </summary>
public class GameController : MonoBehaviour
{
    //
    //  Instance
    //
    private static GameController       instance;
    public static GameController        Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<GameController>();
            }

            return instance;
        }
    }

    //
    //  Fields
    //
    public Person       CurrentPerson;
}
