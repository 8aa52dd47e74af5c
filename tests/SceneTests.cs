using UnityEngine;
using Xunit;

// The engine stand-in and the game's state are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene with a new player.</summary>
public abstract class SceneTests
{
    protected SceneTests()
    {
        Engine.Reset();
        PlayerProfile.CurrentPlayer = new PlayerProfile();
        LocalizationManager.CurrentLanguage = LanguageType.English;
        Warehouse.PlayerWarehouse = null;
    }
}
