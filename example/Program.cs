/*
 * Runs ten demonstrations in a fixed order. Each one builds its objects through Scenes and drives
 * them with direct calls, clicks, touches and frames, then prints what the objects show. The steps
 * share static state: PlayerProfile.CurrentPlayer, LocalizationManager.CurrentLanguage and the
 * singletons that are found by type. Every step that builds scene objects ends with Engine.Reset,
 * and the language step also sets English back itself before that. The daily combo and booster
 * steps build no objects and only print computed values.
 */
using System;
using System.Linq;
using System.Reflection;
using Lean;
using Soomla.Traceback.Integrations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the scene's part for each of the game's scripts, and the traceback toolkit's
/// part for the two integrations, and prints what each job shows.
/// </summary>
public static class Program
{
    public static void Main()
    {
        TracebackIntegrations();
        Vehicles();
        LanguageSelection();
        CameraControl();
        LevelLockedUI();
        DoctorOpinion();
        StaffStats();
        DailyComboRewards();
        Boosters();
        WarehouseItems();
    }

    /// <summary>The toolkit finds each integration and reads it through its private Instance.</summary>
    private static void TracebackIntegrations()
    {
        Console.WriteLine("== Traceback integrations");
        // Takes the concrete subclasses of NativeTracebackIntegration from the assembly that holds
        // VehicleAnimation. They are sorted by name so the printed order does not depend on the
        // order reflection returns the types in.
        foreach (Type type in typeof(VehicleAnimation).Assembly.GetTypes()
            .Where(t => !t.IsAbstract && typeof(NativeTracebackIntegration).IsAssignableFrom(t)).OrderBy(t => t.Name))
        {
            // Each integration must declare a non-public static Instance property; GetValue(null)
            // is how a static property is read.
            var integration = (NativeTracebackIntegration)type
                .GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Console.WriteLine("{0} / {1} / {2}; dependencies: {3}; iOS class: \"{4}\"; Android class: \"{5}\"",
                integration.GetIntegrationName(), integration.GetIntegrationDisplayName(), integration.GetIntegrationVersion(),
                string.Join(", ", integration.GetDependencies()), integration.GetiOSClassName(), integration.GetAndroidClassName());
        }
    }

    private static void Vehicles()
    {
        Console.WriteLine("== Vehicles");
        HelicopterAnimation helicopter = Scenes.Helicopter();
        Animator helicopterAnimator = helicopter.GetComponent<Animator>();
        // Reads the first two children, which Scenes.Helicopter makes as the two propellers, with
        // their Animators disabled at the start.
        Func<string> propellers = () => string.Join(", ", Enumerable.Range(0, 2)
            .Select(i => helicopter.transform.GetChild(i).GetComponent<Animator>().enabled ? "turning" : "still"));
        Action<string> showHelicopter = step => Console.WriteLine("helicopter {0}: Leaving {1}; propellers {2}",
            step, helicopterAnimator.GetBool("Leaving"), propellers());

        helicopter.SendVehicle();
        showHelicopter("sent");
        // The second send prints next to the first, to show how the helicopter treats a repeated
        // send.
        helicopter.SendVehicle();
        showHelicopter("sent again");
        helicopter.VehicleArriving();
        showHelicopter("arriving");
        helicopter.VehicleArrived();
        showHelicopter("arrived");
        // Scenes gives the helicopter an arriving clip of 2.5 s, to compare with the printed
        // length.
        Console.WriteLine("helicopter arriving animation: {0} s", helicopter.GetArrivingAnimationLength());

        AmbulanceAnimation ambulance = Scenes.Ambulance();
        // The children come in the order Scenes makes them: 0 is the body, 1 the right light and 2
        // the left light. The lights start inactive, and lights() checks the right one only.
        Func<int, SpriteRenderer> part = i => ambulance.transform.GetChild(i).GetComponent<SpriteRenderer>();
        Func<string> lights = () => part(1).gameObject.activeSelf ? "shown" : "hidden";
        ambulance.SendVehicle();
        Console.WriteLine("ambulance sent: Leaving {0}; lights {1}", ambulance.GetComponent<Animator>().GetBool("Leaving"), lights());
        foreach (float angle in new[] { 0f, 100f, 350f })
        {
            ambulance.transform.rotation = Quaternion.Euler(0, 0, angle);
            // A frame runs after each rotation, so anything that reads the rotation during a frame
            // shows in the sprite names printed next; those names come from the amb_0N and
            // amb_N_glow_r/l atlases.
            Engine.RunFrame();
            Console.WriteLine("ambulance at {0} degrees: {1}, {2}, {3}", angle, part(0).sprite.name, part(1).sprite.name, part(2).sprite.name);
        }
        ambulance.VehicleArriving();
        ambulance.VehicleArrived();
        Console.WriteLine("ambulance arrived: Leaving {0}; lights {1}", ambulance.GetComponent<Animator>().GetBool("Leaving"), lights());
        Engine.Reset();
    }

    private static void LanguageSelection()
    {
        Console.WriteLine("== Language selector");
        LanguageSelector selector = Scenes.LanguageSelector();
        // ButtonsParent starts with no children in Scenes, so any buttons counted below were added
        // by the selector by the end of this frame.
        Engine.RunFrame();
        Transform buttons = selector.ButtonsParent.transform;
        for (int i = 0; i < buttons.childCount; i++)
        {
            var button = buttons.GetChild(i).GetComponent<LanguageSelectButton>();
            Console.WriteLine("button {0}: {1}, {2}", i + 1, button.LanguageNameText.text, button.LanguageFlagImage.sprite.name);
        }

        selector.ChooseLanguageButtonClicked();
        Console.WriteLine("selector open: {0}", selector.GetComponent<DoozyUI.UIElement>().isVisible);
        // The child index is the LanguageType value, which holds only if the buttons were made in
        // enum order (English 0, French 1, German 2, Italian 3). The click reaches
        // LanguageSelectButton.OnButtonClicked, which sets CurrentLanguage, so GetText now returns
        // entry 1, "Bonus d'équipement".
        Engine.Click(buttons.GetChild((int)LanguageType.French).GetComponent<Button>());
        Console.WriteLine("after French: flag {0}; selector open: {1}; gear bonus title \"{2}\"", selector.FlagImage.sprite.name,
            selector.GetComponent<DoozyUI.UIElement>().isVisible, LocalizationManager.GetText("STAFF_LIST_GEAR_BONUS_TXT"));

        // With GermanFlag null, LanguagesData.GetFlagSprite returns null for German, so the line
        // printed next shows what the selector keeps in that case.
        ResourcesManager.Instance.GermanFlag = null;
        Engine.Click(buttons.GetChild((int)LanguageType.German).GetComponent<Button>());
        Console.WriteLine("after German, whose flag is unset: flag {0}", selector.FlagImage.sprite.name);
        // CurrentLanguage is a static field and would otherwise stay German for the steps that
        // follow.
        LocalizationManager.CurrentLanguage = LanguageType.English;
        Engine.Reset();
    }

    private static void CameraControl()
    {
        Console.WriteLine("== Camera");
        Scenes.TouchCamera();
        Camera camera = Camera.main;
        Action<string> show = step => Console.WriteLine("{0}: camera at {1}, size {2}", step, camera.transform.position, camera.orthographicSize);
        Engine.RunFrame();

        // The finger moves from x 500 to 554 and stays down, so the next moves continue the same
        // drag.
        LeanFinger finger = Scenes.Drag(new Vector2(500, 500), new Vector2(554, 500));
        show("dragged 54 px right");
        LeanTouch.Move(finger, new Vector2(600, 500));
        // The finger is marked as over the GUI before the frame, to show whether that frame's
        // movement still moves the camera.
        finger.IsOverGui = true;
        Engine.RunFrame();
        show("dragged over the GUI");
        LeanTouch.Lift(finger);
        Engine.RunFrame();
        show("finger lifted");

        // The fingers go from x 400 and 600 to 300 and 700, so the distance doubles, and then both
        // fingers are lifted. The second call repeats the same 200 to 400 spread.
        Scenes.Pinch(200, 400);
        show("pinched to twice the distance");
        Scenes.Pinch(200, 400);
        show("pinched to twice again");
        Engine.Reset();
    }

    private static void LevelLockedUI()
    {
        Console.WriteLine("== Level-locked UI");
        // The manager exists before any element, since LevelLockedUIElement.Start registers itself
        // through LevelLockedUIManager.Instance.
        Scenes.Make("Level Locked UI").AddComponent<LevelLockedUIManager>();
        int[] levels = { 2, 5 };
        LevelLockedUIElement[] elements = levels.Select(Scenes.LevelLockedElement).ToArray();
        // The locks are kept apart from the elements, so a lock can still be read after its
        // element is destroyed.
        GameObject[] locks = elements.Select(e => e.LockObject).ToArray();
        Action<int> show = level =>
        {
            PlayerProfile.CurrentPlayer.Level = level;
            Engine.RunFrame();
            Console.WriteLine("level {0}: {1}", level, string.Join(", ", elements.Select((e, i) => "level " + levels[i]
                + (locks[i].activeSelf ? " locked" : " open") + (e == null ? " (element destroyed)" : ""))));
        };
        // By UpdateStep's rule (lock shown while Level < RequiredLevel), level 3 opens the level-2
        // element and keeps the level-5 one locked.
        show(3);
        // This destroys only the component; its GameObject and lock stay. Unity's == then reports
        // the destroyed element as null.
        UnityEngine.Object.Destroy(elements[0]);
        show(5);
        Engine.Reset();
    }

    private static void DoctorOpinion()
    {
        Console.WriteLine("== Doctor's opinion");
        var patient = new Patient();
        ManualCureDoctorOpinion panel = Scenes.DoctorOpinionPanel(patient);
        // The balance is set only after the panel and the controller exist, and each printed line
        // shows the balance, the treated rooms and the opinion text.
        PlayerProfile.CurrentPlayer.Balance[Currency.Regular] = 5;
        Button button = panel.GetComponent<Button>();
        Action<string> show = step => Console.WriteLine("{0}: balance {1}; rooms {2}; opinion shown {3}: \"{4}\"", step,
            PlayerProfile.CurrentPlayer.Balance[Currency.Regular], string.Join(", ", patient.TreatedRooms),
            panel.OpinionsPanel.activeSelf, panel.DoctorOpinionText.text);

        show("before");
        Engine.Click(button);
        show("Advisor clicked");
        // A second click before Refresh shows what a repeated Advisor click changes.
        Engine.Click(button);
        show("clicked again before Refresh");
        panel.Refresh(ManualCureDoctorOpinion.DoctorOpinionEffect.Specialist, "Dr. Lab", "Specialist", null);
        Engine.Click(button);
        show("Specialist clicked");
        Engine.Reset();
    }

    private static void StaffStats()
    {
        Console.WriteLine("== Staff stats");
        StaffStatsPanel panel = Scenes.StaffStatsPanel();
        Action<string> show = who =>
        {
            foreach (LoaderBarWithIcon bar in new[] { panel.StaffSkillBar, panel.StaffStaminaBar, panel.StaffCharismaBar })
                Console.WriteLine("{0}: \"{1}\" {2}, fill {3}", who, bar.TitleLabel.text, bar.ValueLabel.text, bar.FillImage.fillAmount);
            Console.WriteLine("{0}: bonuses \"{1}\" \"{2}\" \"{3}\", title \"{4}\"", who, panel.SkillBonusLabel.text,
                panel.StaminaBonusLabel.text, panel.CharismaBonusLabel.text, panel.GearBonusTitleLabel.text);
        };

        // By Staff's totals this gives skill 40+5=45, stamina 30+0=30 and charisma 20+3=23. The
        // no-gear staff below has totals equal to its base values.
        var geared = new Staff { Skill = 40, Stamina = 30, Charisma = 20 };
        geared.Gear.Add(new StaffGear { SkillBonus = 5, CharismaBonus = 3 });
        panel.Refresh(geared);
        show("with gear");
        panel.Refresh(new Staff { Skill = 40, Stamina = 30, Charisma = 20 });
        show("without gear");
        Engine.Reset();
    }

    private static void DailyComboRewards()
    {
        Console.WriteLine("== Daily combo rewards");
        foreach (int level in new[] { 3, 10 })
        {
            // Init runs before each read of comboQuestRewards, with the level taken from this
            // loop. Quest goals pay 80 exp and 175 money at level 3, and 150 and 350 at level 10.
            RewardDefinition.Init(level);
            Console.WriteLine("level {0} (quest goal exp {1}, money {2}):", level, QuestGoal.CalculateExpReward(level), QuestGoal.CalculateMoneyReward(level));
            foreach (int day in new[] { 1, 3, 5, 7, 21 })
            {
                // Day d reads entry d-1, so day 1 is the first entry, and day 21 needs at least 21
                // entries.
                RewardItem reward = RewardDefinition.comboQuestRewards[day - 1];
                Console.WriteLine("  day {0}: exp {1}, money {2}, cash {3}, points {4}, gift {5} x{6}, item {7} x{8}", day, reward.ExpReward,
                    reward.MoneyReward, reward.CashReward, reward.PointsReward, reward.GiftBox, reward.GiftBoxCount,
                    reward.WarehouseItem, reward.WarehouseItemCount);
            }
        }
    }

    private static void Boosters()
    {
        Console.WriteLine("== Boosters");
        foreach (int level in new[] { 0, 9 })
            Console.WriteLine("ginger tea at level {0}: instant health {1}, instant happiness {2}", level,
                GlobalBoosterDefinition.GetPatientInstantHealthBoost(WarehouseItemType.Craft_BoosterTea, level),
                GlobalBoosterDefinition.GetPatientInstantHappinessBoost(WarehouseItemType.Craft_BoosterTea, level));
        Console.WriteLine("amino acids at level 2: timed health {0} for {1} s",
            GlobalBoosterDefinition.GetPatientHealthBoost(WarehouseItemType.Craft_AminoAcids, 2),
            GlobalBoosterDefinition.GetTimedBoosterDuration(WarehouseItemType.Craft_AminoAcids, 2));
        Console.WriteLine("cure for Flu: {0}", GlobalBoosterDefinition.GetCureForIllness(IllnessType.Flu));
    }

    private static void WarehouseItems()
    {
        Console.WriteLine("== Warehouse items");
        // Makes the ResourcesManager that holds the shared check and red X sprites.
        Scenes.Resources();
        var ingredient = Scenes.WarehouseItem<WarehouseUIItemCraftingIngredient>(WarehouseItemType.Craft_BoosterTea);
        // Scenes gives a warehouse item only its name label, so the stored label is added here.
        ingredient.StoredText = Scenes.Label("Stored", ingredient.transform);
        // The first Refresh runs while Warehouse.PlayerWarehouse is still unset; the same call is
        // repeated after a warehouse is made.
        ingredient.Refresh(7);
        Console.WriteLine("no warehouse yet: {0}, stored \"{1}\"", ingredient.NameLabel.text, ingredient.StoredText.text);
        Warehouse.PlayerWarehouse = new Warehouse();
        ingredient.Refresh(7);
        Console.WriteLine("with a warehouse: {0}, stored \"{1}\"", ingredient.NameLabel.text, ingredient.StoredText.text);

        var checkmark = Scenes.WarehouseItem<WarehouseUIItemWithCheckmark>(WarehouseItemType.Craft_Omega3);
        // The check mark image is added by hand for the same reason as the stored label.
        checkmark.CheckMarkImage = Scenes.Make("Check Mark", checkmark.transform).AddComponent<Image>();
        foreach (bool success in new[] { true, false })
        {
            checkmark.RefreshCheckmark(success);
            Console.WriteLine("check mark set {0}: shows {1}, IsCorrect {2}", success, checkmark.CheckMarkImage.sprite.name, checkmark.IsCorrect);
        }
        Engine.Reset();
    }
}
