/*
 * Checks the static reward and booster tables: daily combo quest rewards are rebuilt from
 * percentages of the level-based quest rewards at each Init, and booster lookups return per-level
 * effects, cures and flags, clamp levels above the last defined one, and give zero, null, false or
 * NONE for negative levels and non-booster items.
 */
using System.Linq;
using Xunit;

public class RewardAndBoosterTests
{
    [Fact]
    public void DailyComboRewardsAreScaledFromTheirPercentagesAtEachInit()
    {
        // Values are taken at level 10, then Init(3) and Init(10) again must give the same values,
        // showing that a second Init recomputes from the percentages instead of building on the
        // previous scaled numbers.
        RewardDefinition.Init(10);
        var fresh = RewardDefinition.comboQuestRewards.Select(r => (r.ExpReward, r.MoneyReward)).ToArray();
        RewardDefinition.Init(3);
        // Entry 2 is 150% of the level's experience reward, truncated to int.
        Assert.Equal((int)(1.5f * QuestGoal.CalculateExpReward(3)), RewardDefinition.comboQuestRewards[2].ExpReward);
        RewardDefinition.Init(10);

        var rewards = RewardDefinition.comboQuestRewards;
        Assert.Equal(21, rewards.Count);
        Assert.Equal(fresh, rewards.Select(r => (r.ExpReward, r.MoneyReward)));
        Assert.Equal((int)(1.5f * QuestGoal.CalculateExpReward(10)), rewards[2].ExpReward);
        // Entry 4 is 120% of the money reward; entries 6 and 20 give fixed items, one blueprint
        // and one super gift box.
        Assert.Equal((int)(1.2f * QuestGoal.CalculateMoneyReward(10)), rewards[4].MoneyReward);
        Assert.Equal((WarehouseItemType.Misc_Blueprint, 1), (rewards[6].WarehouseItem, rewards[6].WarehouseItemCount));
        Assert.Equal((GiftBoxType.Super, 1), (rewards[20].GiftBox, rewards[20].GiftBoxCount));
    }

    [Fact]
    public void BoosterLookupsGiveEachBoostersEffects()
    {
        // Level 0 of booster tea heals 20 and cheers 12 at once; level 2 of amino acids gives 0.5
        // health with a duration of 7200.
        Assert.Equal(20f, GlobalBoosterDefinition.GetPatientInstantHealthBoost(WarehouseItemType.Craft_BoosterTea, 0));
        Assert.Equal(12f, GlobalBoosterDefinition.GetPatientInstantHappinessBoost(WarehouseItemType.Craft_BoosterTea, 0));
        Assert.Equal(.5f, GlobalBoosterDefinition.GetPatientHealthBoost(WarehouseItemType.Craft_AminoAcids, 2));
        Assert.Equal(7200f, GlobalBoosterDefinition.GetTimedBoosterDuration(WarehouseItemType.Craft_AminoAcids, 2));
        Assert.Equal(.19f, GlobalBoosterDefinition.GetPatientHappinessBoost(WarehouseItemType.Craft_Neurostimulant, 2));
        Assert.Equal(WarehouseItemType.Craft_BoosterTea, GlobalBoosterDefinition.GetCureForIllness(IllnessType.Flu));
        Assert.Equal(WarehouseItemType.Craft_CalciumBlockers, GlobalBoosterDefinition.GetCureForIllness(IllnessType.Thrombus));
        Assert.Contains(IllnessType.Anemia, GlobalBoosterDefinition.GetInstantBoosterIllnesses(WarehouseItemType.Craft_VitaminComplex));
        // Caffeine extract blocks staff energy loss, while Omega-3 instead blocks patient
        // happiness loss and is timed; booster tea is instant only.
        Assert.True(GlobalBoosterDefinition.GetDoesBoosterBlockStaffEnergyLoss(WarehouseItemType.Craft_CaffeineExtract));
        Assert.False(GlobalBoosterDefinition.GetDoesBoosterBlockStaffEnergyLoss(WarehouseItemType.Craft_Omega3));
        Assert.True(GlobalBoosterDefinition.GetDoesBoosterBlockPatientHappinessLoss(WarehouseItemType.Craft_Omega3));
        Assert.True(GlobalBoosterDefinition.IsItemTimedBooster(WarehouseItemType.Craft_Omega3));
        Assert.True(GlobalBoosterDefinition.IsItemInstantBooster(WarehouseItemType.Craft_BoosterTea));
        Assert.False(GlobalBoosterDefinition.IsItemTimedBooster(WarehouseItemType.Craft_BoosterTea));
    }

    [Fact]
    public void BoosterLookupsClampHighLevelsAndRefuseNegativeLevelsAndOtherItems()
    {
        // Level 9 is past the defined levels, so these match the last level's values, 28 and 18
        // for tea.
        Assert.Equal(28f, GlobalBoosterDefinition.GetPatientInstantHealthBoost(WarehouseItemType.Craft_BoosterTea, 9));
        Assert.Equal(18f, GlobalBoosterDefinition.GetPatientInstantHappinessBoost(WarehouseItemType.Craft_BoosterTea, 9));
        Assert.Equal(36000f, GlobalBoosterDefinition.GetTimedBoosterDuration(WarehouseItemType.Craft_Neurostimulant, 5));
        Assert.Equal(.6f, GlobalBoosterDefinition.GetGlobalBoosterLevelDefinition(WarehouseItemType.Craft_AminoAcids, 7).PatientHealthTimedBoost);

        // Negative levels find no level definition, so the numeric lookups fall back to 0.
        Assert.Equal(0f, GlobalBoosterDefinition.GetPatientHealthBoost(WarehouseItemType.Craft_AminoAcids, -1));
        Assert.Equal(0f, GlobalBoosterDefinition.GetTimedBoosterDuration(WarehouseItemType.Craft_AminoAcids, -1));
        Assert.Null(GlobalBoosterDefinition.GetGlobalBoosterLevelDefinition(WarehouseItemType.Craft_AminoAcids, -1));

        Assert.False(GlobalBoosterDefinition.IsItemBooster(WarehouseItemType.Misc_Blueprint));
        Assert.Equal(0f, GlobalBoosterDefinition.GetPatientInstantHealthBoost(WarehouseItemType.Misc_Blueprint, 0));
        Assert.Null(GlobalBoosterDefinition.GetInstantBoosterIllnesses(WarehouseItemType.Misc_Blueprint));
        Assert.False(GlobalBoosterDefinition.IsItemInstantBooster(WarehouseItemType.Misc_Blueprint));
        // An illness value outside the enum has no cure and yields NONE.
        Assert.Equal(WarehouseItemType.NONE, GlobalBoosterDefinition.GetCureForIllness((IllnessType)999));
    }
}
