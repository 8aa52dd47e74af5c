using System.Linq;
using DoozyUI;
using Lean;
using TMPro;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// The scene's part: builds each screen's objects with their fields set, as loading the game's
/// scenes does. Sprites are blank placeholders named like the game's art.
/// </summary>
public static class Scenes
{
    public static Sprite Blank(string name)
    {
        return new Sprite { name = name };
    }

    public static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(active);
        gameObject.transform.SetParent(parent, false);
        return gameObject;
    }

    public static TextMeshProUGUI Label(string name, Transform parent)
    {
        return Make(name, parent).AddComponent<TextMeshProUGUI>();
    }

    /// <summary>A helicopter whose two propellers (its children) stand still while it is parked.</summary>
    public static HelicopterAnimation Helicopter()
    {
        GameObject root = Make("Helicopter", null, false);
        var helicopter = root.AddComponent<HelicopterAnimation>();
        Engine.SetField(helicopter, "animator", root.AddComponent<Animator>());
        Engine.SetField(helicopter, "arrivingVehicleAnimation", new AnimationClip { length = 2.5f });
        var propellers = new Animator[2];
        for (int i = 0; i < propellers.Length; i++)
        {
            propellers[i] = Make("Propeller " + (i + 1), root.transform).AddComponent<Animator>();
            propellers[i].enabled = false;
        }
        Engine.SetField(helicopter, "childAnimators", propellers);
        root.SetActive(true);
        return helicopter;
    }

    /// <summary>
    /// An ambulance whose children are its body and its right and left lights (hidden while
    /// parked), with atlases of 8 body and 8 pairs of glow sprites.
    /// </summary>
    public static AmbulanceAnimation Ambulance()
    {
        GameObject root = Make("Ambulance", null, false);
        var ambulance = root.AddComponent<AmbulanceAnimation>();
        Engine.SetField(ambulance, "animator", root.AddComponent<Animator>());
        Engine.SetField(ambulance, "arrivingVehicleAnimation", new AnimationClip { length = 3f });
        Engine.SetField(ambulance, "ambulanceRotation", root.transform);
        Engine.SetField(ambulance, "ambulanceSprite", Make("Body", root.transform).AddComponent<SpriteRenderer>());
        Engine.SetField(ambulance, "ambulanceRightLight", Make("Right Light", root.transform, false).AddComponent<SpriteRenderer>());
        Engine.SetField(ambulance, "ambulanceLeftLight", Make("Left Light", root.transform, false).AddComponent<SpriteRenderer>());
        Engine.SetField(ambulance, "animationAtlas", new SpriteAtlas(Enumerable.Range(0, 8).Select(i => Blank("amb_0" + i)).ToArray()));
        Engine.SetField(ambulance, "ambulanceGlowAtlas", new SpriteAtlas(Enumerable.Range(0, 8)
            .SelectMany(i => new[] { Blank("amb_" + i + "_glow_r"), Blank("amb_" + i + "_glow_l") }).ToArray()));
        root.SetActive(true);
        return ambulance;
    }

    /// <summary>The shared sprites: check marks and a flag for each language.</summary>
    public static ResourcesManager Resources()
    {
        var resources = Make("Resources").AddComponent<ResourcesManager>();
        resources.CheckmarkSprite = Blank("checkmark");
        resources.RedXMarkSprite = Blank("red_x");
        resources.EnglishFlag = Blank("flag_english");
        resources.FrenchFlag = Blank("flag_french");
        resources.GermanFlag = Blank("flag_german");
        resources.ItalianFlag = Blank("flag_italian");
        return resources;
    }

    /// <summary>The language selector, its shown flag and the prefab of its buttons.</summary>
    public static LanguageSelector LanguageSelector()
    {
        Resources();

        GameObject prefab = Make("Language Button");
        prefab.AddComponent<Button>();
        var prefabButton = prefab.AddComponent<LanguageSelectButton>();
        prefabButton.LanguageNameText = Make("Name", prefab.transform).AddComponent<Text>();
        prefabButton.LanguageFlagImage = Make("Flag", prefab.transform).AddComponent<Image>();

        GameObject root = Make("Language Selector");
        root.AddComponent<UIElement>();
        var selector = root.AddComponent<LanguageSelector>();
        selector.FlagImage = Make("Current Flag").AddComponent<Image>();
        selector.FlagImage.sprite = Blank("flag_english");
        selector.ButtonPrefab = prefab;
        selector.ButtonsParent = Make("Buttons", root.transform);
        return selector;
    }

    /// <summary>A main camera of size 10, Lean Touch and the camera manager.</summary>
    public static LeanCameraManager TouchCamera()
    {
        Make("Main Camera").AddComponent<Camera>().orthographicSize = 10;
        Make("Lean Touch").AddComponent<LeanTouch>();
        return Make("Camera Manager").AddComponent<LeanCameraManager>();
    }

    /// <summary>A finger put down and moved, with a frame after each; it stays down.</summary>
    public static LeanFinger Drag(Vector2 from, Vector2 to)
    {
        LeanFinger finger = LeanTouch.PutDown(from);
        Engine.RunFrame();
        LeanTouch.Move(finger, to);
        Engine.RunFrame();
        return finger;
    }

    /// <summary>Two fingers put down, spread or closed to the new distance, with a frame after each, and lifted.</summary>
    public static void Pinch(float fromDistance, float toDistance)
    {
        LeanFinger first = LeanTouch.PutDown(new Vector2(500 - fromDistance / 2, 500));
        LeanFinger second = LeanTouch.PutDown(new Vector2(500 + fromDistance / 2, 500));
        Engine.RunFrame();
        LeanTouch.Move(first, new Vector2(500 - toDistance / 2, 500));
        LeanTouch.Move(second, new Vector2(500 + toDistance / 2, 500));
        Engine.RunFrame();
        LeanTouch.Lift(first);
        LeanTouch.Lift(second);
    }

    /// <summary>An element with its lock as its child; the manager is made apart.</summary>
    public static LevelLockedUIElement LevelLockedElement(int requiredLevel)
    {
        GameObject root = Make("Locked to level " + requiredLevel);
        var element = root.AddComponent<LevelLockedUIElement>();
        element.RequiredLevel = requiredLevel;
        element.LockObject = Make("Lock", root.transform);
        return element;
    }

    /// <summary>The doctor's opinion panel and a game controller with the current person.</summary>
    public static ManualCureDoctorOpinion DoctorOpinionPanel(Person currentPerson)
    {
        Make("Game Controller").AddComponent<GameController>().CurrentPerson = currentPerson;

        GameObject root = Make("Doctor Opinion");
        root.AddComponent<Button>();
        var panel = root.AddComponent<ManualCureDoctorOpinion>();
        panel.DoctorDetailsPanel = Make("Doctor Details", root.transform);
        panel.OpinionsPanel = Make("Opinions", root.transform, false);
        panel.DoctorPortrait = Make("Portrait", panel.DoctorDetailsPanel.transform).AddComponent<Image>();
        panel.DoctorTitle = Make("Title", panel.DoctorDetailsPanel.transform).AddComponent<Text>();
        panel.DoctorName = Make("Name", panel.DoctorDetailsPanel.transform).AddComponent<Text>();
        panel.DoctorOpinionText = Make("Opinion", panel.OpinionsPanel.transform).AddComponent<Text>();
        return panel;
    }

    /// <summary>The staff stats panel with its three bars and four labels.</summary>
    public static StaffStatsPanel StaffStatsPanel()
    {
        GameObject root = Make("Staff Stats");
        var panel = root.AddComponent<StaffStatsPanel>();
        panel.StaffSkillBar = Bar("Skill Bar", root.transform);
        panel.StaffStaminaBar = Bar("Stamina Bar", root.transform);
        panel.StaffCharismaBar = Bar("Charisma Bar", root.transform);
        panel.SkillBonusLabel = Label("Skill Bonus", root.transform);
        panel.StaminaBonusLabel = Label("Stamina Bonus", root.transform);
        panel.CharismaBonusLabel = Label("Charisma Bonus", root.transform);
        panel.GearBonusTitleLabel = Label("Gear Bonus Title", root.transform);
        return panel;
    }

    private static LoaderBarWithIcon Bar(string name, Transform parent)
    {
        var bar = Make(name, parent).AddComponent<LoaderBarWithIcon>();
        bar.TitleLabel = Label("Title", bar.transform);
        bar.ValueLabel = Label("Value", bar.transform);
        bar.FillImage = Make("Fill", bar.transform).AddComponent<Image>();
        return bar;
    }

    /// <summary>A warehouse item of the given kind with its name label.</summary>
    public static T WarehouseItem<T>(WarehouseItemType itemType) where T : WarehouseUIItem, new()
    {
        var item = Make(itemType.ToString()).AddComponent<T>();
        item.ItemType = itemType;
        item.NameLabel = Label("Name", item.transform);
        return item;
    }
}
