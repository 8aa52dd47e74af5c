using UnityEngine;

/// <summary>
/// A UI element that stays locked until the player reaches its level.
/// </summary>
public class LevelLockedUIElement : MonoBehaviour
{
    //
    //  Fields
    //
    public int              RequiredLevel;
    public GameObject       LockObject;

    //
    //  Handlers
    //
    private void Start()
    {
        LevelLockedUIManager.Instance.AddLevelLockedUIElement(this);
    }

    /// <summary>
    /// Shows the lock while the player's level is below the required one.
    /// </summary>
    public void UpdateStep()
    {
        LockObject.SetActive(PlayerProfile.CurrentPlayer.Level < RequiredLevel);
    }
}
