/*
 * Defines a fixed 21-day combo quest reward schedule and turns it into a per-player list. Each day
 * stores experience and money as percentages of the level-based quest reward, beside fixed cash,
 * points, gift boxes or warehouse items. Init must run before comboQuestRewards is read: it fills
 * the list in day order through Copy, then SetRealExperienceRewards and SetRealMoneyRewards
 * replace each percentage with an amount taken from QuestGoal for the given level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RewardDefinition
{
    /// <summary>
    /// Null until Init runs; each Init replaces the whole list, and all callers share it.
    /// </summary>
    public static List<RewardItem> comboQuestRewards;

    /// <summary>
    /// Exp and money here are percentages, not amounts: day 3's exp of 150 means 150% of the
    /// level's experience reward. Cash and points are used as given.
    /// </summary>
    public static readonly RewardItem questComboRewardDay01 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 1);   
    
    public static readonly RewardItem questComboRewardDay02 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    public static readonly RewardItem questComboRewardDay03 = new RewardItem(exp: 150, money: 0, cash: 0, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay04 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 1);
    
    public static readonly RewardItem questComboRewardDay05 = new RewardItem(exp: 0, money: 120, cash: 0, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay06 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    /// <summary>
    /// Days 7, 16 and 17 use the warehouse overload, giving wType and wCount instead of a gift box
    /// count.
    /// </summary>
    public static readonly RewardItem questComboRewardDay07 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.NONE, wType: WarehouseItemType.Misc_Blueprint, wCount: 1);
    
    public static readonly RewardItem questComboRewardDay08 = new RewardItem(exp: 0, money: 0, cash: 0, points: 12, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay09 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    public static readonly RewardItem questComboRewardDay10 = new RewardItem(exp: 0, money: 0, cash: 3, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay11 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 1);
    
    public static readonly RewardItem questComboRewardDay12 = new RewardItem(exp: 200, money: 0, cash: 0, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay13 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    public static readonly RewardItem questComboRewardDay14 = new RewardItem(exp: 0, money: 150, cash: 0, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay15 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    public static readonly RewardItem questComboRewardDay16 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.NONE, wType: WarehouseItemType.Misc_Blueprint, wCount: 2);
    
    public static readonly RewardItem questComboRewardDay17 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.NONE, wType: WarehouseItemType.Room_AntibacterialSoap, wCount: 1);
    
    public static readonly RewardItem questComboRewardDay18 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Basic, count: 2);
    
    public static readonly RewardItem questComboRewardDay19 = new RewardItem(exp: 0, money: 0, cash: 3, points: 0, type: GiftBoxType.NONE, count: 0);
    
    public static readonly RewardItem questComboRewardDay20 = new RewardItem(exp: 0, money: 0, cash: 0, points: 25, type: GiftBoxType.NONE, count: 0);
    
    /// <summary>
    /// Day 21, the last entry, is the only one with a Super gift box.
    /// </summary>
    public static readonly RewardItem questComboRewardDay21 = new RewardItem(exp: 0, money: 0, cash: 0, points: 0, type: GiftBoxType.Super, count: 1);

    /// <summary>
    /// Rebuilds the 21-entry list in day order, so index 0 is day 1. The list holds copies of the
    /// day fields, so the scaling below leaves the fields' percentages for the next Init.
    /// </summary>
    public static void Init(int playerLevel)
    {
        comboQuestRewards = new List<RewardItem>();
        comboQuestRewards.Add(questComboRewardDay01);
        comboQuestRewards.Add(questComboRewardDay02);
        comboQuestRewards.Add(questComboRewardDay03);
        comboQuestRewards.Add(questComboRewardDay04);
        comboQuestRewards.Add(questComboRewardDay05);
        comboQuestRewards.Add(questComboRewardDay06);
        comboQuestRewards.Add(questComboRewardDay07);
        comboQuestRewards.Add(questComboRewardDay08);
        comboQuestRewards.Add(questComboRewardDay09);
        comboQuestRewards.Add(questComboRewardDay10);
        comboQuestRewards.Add(questComboRewardDay11);
        comboQuestRewards.Add(questComboRewardDay12);
        comboQuestRewards.Add(questComboRewardDay13);
        comboQuestRewards.Add(questComboRewardDay14);
        comboQuestRewards.Add(questComboRewardDay15);
        comboQuestRewards.Add(questComboRewardDay16);
        comboQuestRewards.Add(questComboRewardDay17);
        comboQuestRewards.Add(questComboRewardDay18);
        comboQuestRewards.Add(questComboRewardDay19);
        comboQuestRewards.Add(questComboRewardDay20);
        comboQuestRewards.Add(questComboRewardDay21);
        comboQuestRewards = comboQuestRewards.ConvertAll(reward => reward.Copy());

        // The two passes touch separate fields, so their order does not change the result.
        SetRealExperienceRewards(playerLevel);
        SetRealMoneyRewards(playerLevel);
    }

    public static void SetRealExperienceRewards(int playerLevel)
    {
        for (int i = 0; i < comboQuestRewards.Count; i++)
        {
            // Zero entries are skipped and stay zero; only positive values are scaled.
            if (comboQuestRewards[i].ExpReward > 0)
            {
                // Worked case: day 3 gives 150 / 100f = 1.5; if CalculateExpReward returns 80, exp
                // becomes 120. Day 12 gives 2.0, which turns 80 into 160.
                float expFactor = comboQuestRewards[i].ExpReward / 100f; // Get the % from the number
                float exp = expFactor * QuestGoal.CalculateExpReward(playerLevel);
                // The cast truncates toward zero, so 1.5 × 81 = 121.5 is stored as 121.
                comboQuestRewards[i].ExpReward = (int)exp;
            }
        }
    }

    public static void SetRealMoneyRewards(int playerLevel)
    {
        for (int i = 0; i < comboQuestRewards.Count; i++)
        {
            if (comboQuestRewards[i].MoneyReward > 0)
            {
                float moneyFactor = comboQuestRewards[i].MoneyReward / 100f; // Get the % from the number
                float money = moneyFactor * QuestGoal.CalculateMoneyReward(playerLevel);
                // Day 14's 150 becomes 1.5; with a money reward of 57 this gives 85.5, stored as
                // 85.
                comboQuestRewards[i].MoneyReward = (int)money;
            }
        }
    }


}
