/*
 * Checks that level-locked UI elements register with the manager and hide their lock object once
 * the player's level reaches theirs, that a destroyed element keeps its lock shown, and that an
 * element added while the manager's object is inactive survives the manager's later activation.
 */
using UnityEngine;
using Xunit;

public class LevelLockedUITests : SceneTests
{
    [Fact]
    public void ElementsRegisterAndUnlockAtThePlayersLevel()
    {
        Scenes.Make("Level Locked UI").AddComponent<LevelLockedUIManager>();
        LevelLockedUIElement levelTwo = Scenes.LevelLockedElement(2);
        LevelLockedUIElement levelFive = Scenes.LevelLockedElement(5);
        LevelLockedUIElement destroyed = Scenes.LevelLockedElement(9);

        PlayerProfile.CurrentPlayer.Level = 3;
        Engine.RunFrame();
        Assert.False(levelTwo.LockObject.activeSelf);
        Assert.True(levelFive.LockObject.activeSelf);

        Object.Destroy(destroyed);
        PlayerProfile.CurrentPlayer.Level = 5;
        Engine.RunFrame();
        Assert.False(levelFive.LockObject.activeSelf);
        Assert.True(destroyed.LockObject.activeSelf);
    }

    [Fact]
    public void AnElementRegisteredBeforeTheManagersAwakeIsKept()
    {
        // Made inactive so the manager's Awake runs only at SetActive(true), after the element has
        // been added by hand.
        var manager = Scenes.Make("Level Locked UI", null, false).AddComponent<LevelLockedUIManager>();
        LevelLockedUIElement element = Scenes.LevelLockedElement(4);
        element.gameObject.SetActive(false);

        manager.AddLevelLockedUIElement(element);
        manager.gameObject.SetActive(true);
        PlayerProfile.CurrentPlayer.Level = 4;
        Engine.RunFrame();
        Assert.False(element.LockObject.activeSelf);
    }
}
