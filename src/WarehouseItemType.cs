/// <summary>
/// The items that the warehouse stores, crafted boosters among them.
/// </summary>
public enum WarehouseItemType
{
    NONE,
    Misc_Blueprint,
    Room_AntibacterialSoap,
    Craft_BoosterTea,
    Craft_Corticosteroids,
    Craft_VitaminComplex,
    Craft_AdvancedAntibiotics,
    Craft_Anaesthetic,
    Craft_BetaBlocker,
    Craft_REMBooster,
    Craft_Diazepam,
    Craft_RehydrationElixir,
    Craft_SuperAntibiotics,
    Craft_CalciumBlockers,
    Craft_Immunobooster,
    Craft_CaffeineExtract,
    Craft_Neurostimulant,
    Craft_ReinvigoratingElixir,
    Craft_Omega3,
    Craft_AminoAcids
}
