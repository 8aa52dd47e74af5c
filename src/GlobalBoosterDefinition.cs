/*
 * Holds a fixed table of booster definitions keyed by warehouse item type and answers static
 * queries about them. Each definition is either instant, with health and happiness amounts and a
 * set of illnesses it heals, or timed, with boosts or loss-blocking flags for a duration.
 * Per-level values sit in a list whose index is the booster level. The static constructor fills
 * the dictionary from the static fields. Every query goes through GetBoosterEffects and returns
 * zero, false or null for item types that are not registered, and level lookups clamp levels above
 * the top to the last entry.
 */
using System.Collections.Generic;
/// <summary>
/// Holds all booster definitions necessary to be processed by their respective managers
/// </summary>
public class GlobalBoosterDefinition
{
    // If booster can block patient happiness loss
    public bool BlockPatientHappinessLoss;
    // If booster can block job energy loss
    public bool BlockStaffEnergyLoss;
    // If booster is timed, doesnt need that much description
    public bool IsTimedBooster;
    // If booster is instant, doesnt need that much description
    public bool IsInstantBooster;
    // If booster is instant, which illnesses can be healed by this booster
    public List<IllnessType> TargetIllnesses;
    // Stores every definietion for each booster level, index is equal to booster level
    public List<GlobalBoosterLevelDefinition> LevelDefinitions;

    // Dictionary that stores each booster item type as a key, GlobalBoosterDefinition as the value
    private static Dictionary<WarehouseItemType, GlobalBoosterDefinition> boosterDefinitions;

    /// <summary>
    /// Constructor for the definition which is a class containing every information about
    /// how any booster can enhance the gameplay
    /// </summary>
    /// <param name="isTimed">Defines wheter if the boost from the booster is timed(affects the system after a set duration)</param>
    /// <param name="blocksStaffEnergyLoss">Defines if the booster can block staff energy loss</param>
    /// <param name="blocksPatientHappinessLoss">Defines if the booster can block patient happiness loss</param>
    /// <param name="targetIllnesses">Defines the target illnesses for instant boosters it can cure from, only for instant boosters</param>
    /// <param name="levelDefinitions">Defines which booster levels defines what kind of benefit</param>
    private GlobalBoosterDefinition(bool isTimed, bool blocksStaffEnergyLoss = false, bool blocksPatientHappinessLoss = false, List<IllnessType> targetIllnesses = null,
        List<GlobalBoosterLevelDefinition> levelDefinitions = null)
    {
        // Both flags come from the single isTimed argument, so at construction exactly one of them
        // is true.
        IsTimedBooster = isTimed;
        IsInstantBooster = !isTimed;
        BlockStaffEnergyLoss = blocksStaffEnergyLoss;
        BlockPatientHappinessLoss = blocksPatientHappinessLoss;
        TargetIllnesses = targetIllnesses;
        // Null lists are replaced by empty ones. Timed boosters, which pass targetIllnesses: null,
        // still get a list that GetCureForIllness can call Contains on.
        if (TargetIllnesses == null)
        {
            TargetIllnesses = new List<IllnessType>();
        }
        // The list index is the booster level, so the five entries each definition passes cover
        // levels 0 to 4; an empty list would make every level lookup return 0 or null.
        LevelDefinitions = levelDefinitions;
        if (LevelDefinitions == null)
        {
            LevelDefinitions = new List<GlobalBoosterLevelDefinition>();
        }

    }

    // List of every global booster definitions
    private static readonly GlobalBoosterDefinition gingerTeaDef = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.CommonCold, IllnessType.Flu, IllnessType.SinusDisease
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(20, 12),
            new GlobalBoosterLevelDefinition(22, 13),
            new GlobalBoosterLevelDefinition(24, 14),
            new GlobalBoosterLevelDefinition(26, 16),
            new GlobalBoosterLevelDefinition(28, 18),
        }
    );
    /// <summary>
    /// Instant boosters pass level values positionally, so GlobalBoosterLevelDefinition(25, 15)
    /// sets an instant health boost of 25 and an instant happiness boost of 15, leaving the timed
    /// boosts and duration at 0.
    /// </summary>
    private static readonly GlobalBoosterDefinition vitaminComplex = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.HighBloodSugar, IllnessType.Anemia, IllnessType.KidneyDisease
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(25, 15),
            new GlobalBoosterLevelDefinition(27, 16),
            new GlobalBoosterLevelDefinition(30, 18),
            new GlobalBoosterLevelDefinition(33, 20),
            new GlobalBoosterLevelDefinition(37, 22),
        }
    );
    /// <summary>
    /// Uses the same per-level values as the vitamin complex; only the illness list differs, and
    /// each builds its own list, so editing one does not change the other.
    /// </summary>
    private static readonly GlobalBoosterDefinition corticosteroids = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.SkinRash, IllnessType.Allergy, IllnessType.Laryngitis, IllnessType.CoronaryArtery
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(25, 15),
            new GlobalBoosterLevelDefinition(27, 16),
            new GlobalBoosterLevelDefinition(30, 18),
            new GlobalBoosterLevelDefinition(33, 20),
            new GlobalBoosterLevelDefinition(37, 22),
        }
    );
    /// <summary>
    /// The first level is 30/20 and the last is 45/40, so happiness jumps by 13 at the top level
    /// where health rises by only 4.
    /// </summary>
    private static readonly GlobalBoosterDefinition advancedAntibiotics = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.LungDisease, IllnessType.Tuberculosis, IllnessType.Pneumonia, IllnessType.PulmonaryFibrosis
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(30, 20),
            new GlobalBoosterLevelDefinition(33, 22),
            new GlobalBoosterLevelDefinition(37, 24),
            new GlobalBoosterLevelDefinition(41, 27),
            new GlobalBoosterLevelDefinition(45, 40),
        }
    );
    /// <summary>
    /// Same level values as advanced antibiotics, held in a separate list.
    /// </summary>
    private static readonly GlobalBoosterDefinition anaesthetic = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.SprainedWrist, IllnessType.SprainedAnkle, IllnessType.FracturedRib, IllnessType.FracturedNose
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(30, 20),
            new GlobalBoosterLevelDefinition(33, 22),
            new GlobalBoosterLevelDefinition(37, 24),
            new GlobalBoosterLevelDefinition(41, 27),
            new GlobalBoosterLevelDefinition(45, 40),
        }
    );
    /// <summary>
    /// Beta blockers and the REM booster share the same values, as do super antibiotics and calcium
    /// blockers further down.
    /// </summary>
    private static readonly GlobalBoosterDefinition betaBlockers = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Arrhythmia, IllnessType.EnlargedHeart, IllnessType.Atherosclerosis, IllnessType.HeartValveProblem
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(35, 22),
            new GlobalBoosterLevelDefinition(38, 24),
            new GlobalBoosterLevelDefinition(42, 26),
            new GlobalBoosterLevelDefinition(46, 29),
            new GlobalBoosterLevelDefinition(51, 32),
        }
    );
    private static readonly GlobalBoosterDefinition remBooster = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Insomnia, IllnessType.Glaucoma, IllnessType.KeloidScar
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(35, 22),
            new GlobalBoosterLevelDefinition(38, 24),
            new GlobalBoosterLevelDefinition(42, 26),
            new GlobalBoosterLevelDefinition(46, 29),
            new GlobalBoosterLevelDefinition(51, 32),
        }
    );
    private static readonly GlobalBoosterDefinition diazepam = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Anxiety, IllnessType.Paranoia, IllnessType.Cataract
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(40, 25),
            new GlobalBoosterLevelDefinition(44, 28),
            new GlobalBoosterLevelDefinition(48, 31),
            new GlobalBoosterLevelDefinition(53, 34),
            new GlobalBoosterLevelDefinition(58, 38),
        }
    );
    private static readonly GlobalBoosterDefinition rehydrationElixir = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Intoxication, IllnessType.Diarrhea, IllnessType.Gallstones
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(45, 30),
            new GlobalBoosterLevelDefinition(49, 33),
            new GlobalBoosterLevelDefinition(54, 36),
            new GlobalBoosterLevelDefinition(59, 39),
            new GlobalBoosterLevelDefinition(65, 43),
        }
    );
    /// <summary>
    /// Instant values rise with the booster's tier, from 20/12 at ginger tea level 0 up to 72/43 at
    /// the last level of super antibiotics and calcium blockers.
    /// </summary>
    private static readonly GlobalBoosterDefinition superAntibiotics = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Appendicitis, IllnessType.Dermatitis, IllnessType.SkinInfection
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(50, 30),
            new GlobalBoosterLevelDefinition(55, 33),
            new GlobalBoosterLevelDefinition(60, 36),
            new GlobalBoosterLevelDefinition(66, 39),
            new GlobalBoosterLevelDefinition(72, 43),
        }
    );
    private static readonly GlobalBoosterDefinition calciumBlockers = new GlobalBoosterDefinition(isTimed: false, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: new List<IllnessType>
        {
                IllnessType.Prinzmetal, IllnessType.Astigmatism, IllnessType.Thyroiditis, IllnessType.Thrombus
        }
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(50, 30),
            new GlobalBoosterLevelDefinition(55, 33),
            new GlobalBoosterLevelDefinition(60, 36),
            new GlobalBoosterLevelDefinition(66, 39),
            new GlobalBoosterLevelDefinition(72, 43),
        }
    );
    /// <summary>
    /// Timed boosters use named arguments so only the timed fields are set. Level 0 gives a 0.1
    /// timed health boost for 14400, and each level adds 0.02 and 3600, reaching 0.18 and 28800 at
    /// level 4.
    /// </summary>
    private static readonly GlobalBoosterDefinition immunobooster = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .1f, duration: 14400),
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .12f, duration: 18000),
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .14f, duration: 21600),
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .16f, duration: 25200),
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .18f, duration: 28800),
        }
    );
    /// <summary>
    /// Carries only durations, 3600 rising by 1800 per level. Its effect comes from the staff
    /// energy flag, so the timed boost getters return 0 for it.
    /// </summary>
    private static readonly GlobalBoosterDefinition caffeineExtract = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: true, blocksPatientHappinessLoss: false,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(duration: 3600), new GlobalBoosterLevelDefinition(duration: 5400),
            new GlobalBoosterLevelDefinition(duration: 7200), new GlobalBoosterLevelDefinition(duration: 9000), new GlobalBoosterLevelDefinition(duration: 10800)
        }
    );
    /// <summary>
    /// The only definition with a timed happiness boost, and it equals the health boost at every
    /// level.
    /// </summary>
    private static readonly GlobalBoosterDefinition neurostimulant = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(patientHappinessTimedBoost: .15f, patientHealthTimedBoost: .15f, duration: 21600), 
            new GlobalBoosterLevelDefinition(patientHappinessTimedBoost: .17f, patientHealthTimedBoost: .17f, duration: 25200),
            new GlobalBoosterLevelDefinition(patientHappinessTimedBoost: .19f, patientHealthTimedBoost: .19f, duration: 28800), 
            new GlobalBoosterLevelDefinition(patientHappinessTimedBoost: .21f, patientHealthTimedBoost: .21f, duration: 32400), 
            new GlobalBoosterLevelDefinition(patientHappinessTimedBoost: .23f, patientHealthTimedBoost: .23f, duration: 36000)
        }
    );
    /// <summary>
    /// Blocks staff energy loss like caffeine extract but lasts twice as long at every level, 7200
    /// against 3600 at level 0.
    /// </summary>
    private static readonly GlobalBoosterDefinition reinvigoratingElixir = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: true, blocksPatientHappinessLoss: false,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(duration: 7200), new GlobalBoosterLevelDefinition(duration: 10800),
            new GlobalBoosterLevelDefinition(duration: 14400), new GlobalBoosterLevelDefinition(duration: 18000), new GlobalBoosterLevelDefinition(duration: 21600)
        }
    );
    /// <summary>
    /// The only definition with BlockPatientHappinessLoss set; its durations match caffeine
    /// extract's.
    /// </summary>
    private static readonly GlobalBoosterDefinition omega3 = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: true,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(duration: 3600), new GlobalBoosterLevelDefinition(duration: 5400),
            new GlobalBoosterLevelDefinition(duration: 7200), new GlobalBoosterLevelDefinition(duration: 9000), new GlobalBoosterLevelDefinition(duration: 10800)
        }
    );
    /// <summary>
    /// Gives the largest timed health boosts, 0.4 to 0.6, over the shortest durations, the same
    /// 3600 to 10800 range as caffeine extract.
    /// </summary>
    private static readonly GlobalBoosterDefinition aminoAcidBooster = new GlobalBoosterDefinition(isTimed: true, blocksStaffEnergyLoss: false, blocksPatientHappinessLoss: false,
        targetIllnesses: null
        , levelDefinitions: new List<GlobalBoosterLevelDefinition>
        {
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .4f, duration: 3600), new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .45f, duration: 5400),
            new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .5f, duration: 7200), new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .55f, duration: 9000), new GlobalBoosterLevelDefinition(patientHealthTimedBoost: .6f, duration: 10800)
        }
    );

    /// <summary>
    /// Initialize the definitions
    /// </summary>
    static GlobalBoosterDefinition()
    {
        // Static field initializers run in textual order before this body, so every definition
        // used below is already built. A new booster must be both declared and registered here, or
        // every query treats its item type as not a booster.
        boosterDefinitions = new Dictionary<WarehouseItemType, GlobalBoosterDefinition>();

        // Indexer assignment means registering the same key twice keeps the later definition
        // instead of throwing as Add would.
        boosterDefinitions[WarehouseItemType.Craft_BoosterTea] = gingerTeaDef;

        boosterDefinitions[WarehouseItemType.Craft_Corticosteroids] = corticosteroids;
        boosterDefinitions[WarehouseItemType.Craft_VitaminComplex] = vitaminComplex;
        boosterDefinitions[WarehouseItemType.Craft_AdvancedAntibiotics] = advancedAntibiotics;
        boosterDefinitions[WarehouseItemType.Craft_Anaesthetic] = anaesthetic;
        boosterDefinitions[WarehouseItemType.Craft_BetaBlocker] = betaBlockers;
        boosterDefinitions[WarehouseItemType.Craft_REMBooster] = remBooster;
        boosterDefinitions[WarehouseItemType.Craft_Diazepam] = diazepam;
        boosterDefinitions[WarehouseItemType.Craft_RehydrationElixir] = rehydrationElixir;
        boosterDefinitions[WarehouseItemType.Craft_SuperAntibiotics] = superAntibiotics;
        boosterDefinitions[WarehouseItemType.Craft_CalciumBlockers] = calciumBlockers;

        // The six timed boosters follow, making 17 registered item types in all.
        boosterDefinitions[WarehouseItemType.Craft_Immunobooster] = immunobooster;
        boosterDefinitions[WarehouseItemType.Craft_CaffeineExtract] = caffeineExtract;
        boosterDefinitions[WarehouseItemType.Craft_Neurostimulant] = neurostimulant;
        boosterDefinitions[WarehouseItemType.Craft_ReinvigoratingElixir] = reinvigoratingElixir;
        boosterDefinitions[WarehouseItemType.Craft_Omega3] = omega3;
        boosterDefinitions[WarehouseItemType.Craft_AminoAcids] = aminoAcidBooster;

    }

    /// <summary>
    /// Gets the booster definition related to the given booster item type
    /// </summary>
    /// <param name="boosterType"></param>
    /// <returns></returns>
    public static GlobalBoosterDefinition GetBoosterEffects(WarehouseItemType boosterType)
    {
        // Every query below starts here; an item type with no entry yields null, which the callers
        // turn into 0, false or null.
        if (boosterDefinitions != null && boosterDefinitions.ContainsKey(boosterType))
        {
            return boosterDefinitions[boosterType];
        }

        return null;
    }

    /// <summary>
    /// Gets the patient health timed boost by item type and its level
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static float GetPatientHealthBoost(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if(boosterDefinition == null)
        {
            return 0;
        }
        // Levels at or past the end clamp to the top entry: with five levels, level 7 reads index
        // 4, so the immunobooster returns 0.18. The Count > 0 guard keeps an empty list from
        // indexing -1.
        if (boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count - 1].PatientHealthTimedBoost;
        }

        // Only negative levels, or any level when the list is empty, get here, and both return 0
        // rather than throwing.
        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return 0;
        }
        
        // Instant boosters never set timed fields, so for them this is 0 at every level.
        return boosterDefinition.LevelDefinitions[boosterLevel].PatientHealthTimedBoost;
    }

    /// <summary>
    /// Gets a patient happiness timed boost by item type and its level
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static float GetPatientHappinessBoost(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return 0;
        }
        // Same clamping as the health lookup; among the shown definitions only the neurostimulant
        // has nonzero values here.
        if(boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count - 1].PatientHappinessTimedBoost;
        }

        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return 0;
        }

        return boosterDefinition.LevelDefinitions[boosterLevel].PatientHappinessTimedBoost;
    }

    /// <summary>
    /// Gets wheter this booster blocks staff energy loss
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <returns></returns>
    public static bool GetDoesBoosterBlockStaffEnergyLoss(WarehouseItemType itemType)
    {
        // True only for caffeine extract and the reinvigorating elixir; unregistered types give
        // false.
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return false;
        }
        return boosterDefinition.BlockStaffEnergyLoss;
    }

    /// <summary>
    /// Gets instant happiness boost of a booster by its item type and level
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static float GetPatientInstantHappinessBoost(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return 0;
        }
        // Timed boosters leave this field at 0, so only instant item types give a nonzero amount,
        // for example 14 for ginger tea at level 2.
        if (boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count -1].PatientHappinessInstantBoost;
        }

        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return 0;
        }

        return boosterDefinition.LevelDefinitions[boosterLevel].PatientHappinessInstantBoost;
    }

    /// <summary>
    /// Gets instant health boost of a booster by its item type and level
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static float GetPatientInstantHealthBoost(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return 0;
        }
        // Ginger tea at level 10 clamps to its last entry and returns 28.
        if (boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count - 1].PatientHealthInstantBoost;
        }

        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return 0;
        }

        return boosterDefinition.LevelDefinitions[boosterLevel].PatientHealthInstantBoost;
    }

    /// <summary>
    /// Gets the level definition of a booster by its item type and level
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static GlobalBoosterLevelDefinition GetGlobalBoosterLevelDefinition(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return null;
        }
        // Returns the stored level object itself, so writing to its public fields changes what
        // every later query sees.
        if (boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count - 1];
        }

        // Unlike the float getters this returns null, so callers must check the result before
        // reading its fields.
        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return null;
        }

        return boosterDefinition.LevelDefinitions[boosterLevel];
    }

    /// <summary>
    /// Gets wheter if the booster can block patient happiness loss
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <returns></returns>
    public static bool GetDoesBoosterBlockPatientHappinessLoss(WarehouseItemType itemType)
    {
        // True only for omega-3 among the registered definitions.
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return false;
        }
        return boosterDefinition.BlockPatientHappinessLoss;
    }

    /// <summary>
    /// Gets the timed booster duration
    /// </summary>
    /// <param name="itemType">Item type of the booster</param>
    /// <param name="boosterLevel">Level of the booster</param>
    /// <returns></returns>
    public static float GetTimedBoosterDuration(WarehouseItemType itemType, int boosterLevel)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return 0;
        }
        // Instant boosters have duration 0 at every level; caffeine extract at level 3 returns
        // 9000.
        if (boosterLevel >= boosterDefinition.LevelDefinitions.Count && boosterDefinition.LevelDefinitions.Count > 0)
        {
            return boosterDefinition.LevelDefinitions[boosterDefinition.LevelDefinitions.Count - 1].TimedBoosterDuration;
        }
        if (boosterLevel < 0 || boosterLevel >= boosterDefinition.LevelDefinitions.Count)
        {
            return 0;
        }
        return boosterDefinition.LevelDefinitions[boosterLevel].TimedBoosterDuration;
    }

    /// <summary>
    /// Gets all instant boosters target illnesses
    /// </summary>
    /// <param name="itemType"></param>
    /// <returns></returns>
    public static List<IllnessType> GetInstantBoosterIllnesses(WarehouseItemType itemType)
    {
        // For a registered timed booster this is an empty list, not null, because the constructor
        // replaced its null argument; null means the type is not registered.
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return null;
        }
        // The caller gets the stored list, so changing it also changes what GetCureForIllness
        // finds.
        return boosterDefinition.TargetIllnesses;
    }


    /// <summary>
    /// Get the cure type item for the target illness
    /// </summary>
    /// <param name="illnessType"></param>
    /// <returns></returns>
    public static WarehouseItemType GetCureForIllness(IllnessType illnessType)
    {
        // Returns the first definition whose illness list contains the type. Timed boosters hold
        // empty lists and never match. In the tables above each illness appears under only one
        // booster, so the result does not depend on enumeration order.
        foreach (var item in boosterDefinitions)
        {
            if (item.Value.TargetIllnesses.Contains(illnessType))
            {
                return item.Key;
            }
        }
        // Any illness not listed by an instant booster maps to NONE.
        return WarehouseItemType.NONE;
    }

    /// <summary>
    /// Gets wheter if an item exists in the defined boosters
    /// </summary>
    /// <param name="itemType"></param>
    /// <returns></returns>
    public static bool IsItemBooster(WarehouseItemType itemType)
    {
        // True for all 17 registered types, timed and instant alike. The static constructor runs
        // before this method, so the dictionary is already filled.
        return boosterDefinitions.ContainsKey(itemType);
    }

    /// <summary>
    /// Gets wheter if boosters from this item type is timed
    /// </summary>
    /// <param name="itemType"></param>
    /// <returns></returns>
    public static bool IsItemTimedBooster(WarehouseItemType itemType)
    {
        // Unregistered types return false both here and from IsItemInstantBooster, so false from
        // one does not mean the other is true.
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return false;
        }
        return boosterDefinition.IsTimedBooster;
    }

    /// <summary>
    /// Gets wheter boosters from this item type is instant
    /// </summary>
    /// <param name="itemType"></param>
    /// <returns></returns>
    public static bool IsItemInstantBooster(WarehouseItemType itemType)
    {
        var boosterDefinition = GetBoosterEffects(itemType);
        if (boosterDefinition == null)
        {
            return false;
        }
        return boosterDefinition.IsInstantBooster;
    }
}
