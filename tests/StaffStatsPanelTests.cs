/*
 * Checks that the staff stats panel shows each stat as base plus gear bonus, with the bar filled
 * to the total divided by 100, shows only positive bonuses as "+n", clears the bonus labels and
 * the gear title when there is no gear, and changes nothing for null staff.
 */
using System.Linq;
using Xunit;

public class StaffStatsPanelTests : SceneTests
{
    /// <summary>
    /// Flattens the panel into one array: title|value|fill for the skill, stamina and charisma
    /// bars, then the three bonus labels and the gear title.
    /// </summary>
    private static string[] Shown(StaffStatsPanel panel)
    {
        return new[] { panel.StaffSkillBar, panel.StaffStaminaBar, panel.StaffCharismaBar }
            .Select(bar => bar.TitleLabel.text + "|" + bar.ValueLabel.text + "|" + bar.FillImage.fillAmount)
            .Concat(new[] { panel.SkillBonusLabel, panel.StaminaBonusLabel, panel.CharismaBonusLabel, panel.GearBonusTitleLabel }.Select(l => l.text))
            .ToArray();
    }

    [Fact]
    public void RefreshShowsTotalsAndGearBonuses()
    {
        StaffStatsPanel panel = Scenes.StaffStatsPanel();
        var staff = new Staff { Skill = 40, Stamina = 30, Charisma = 20 };
        staff.Gear.Add(new StaffGear { SkillBonus = 5, CharismaBonus = 3 });

        panel.Refresh(staff);

        // Skill 40+5 gives 45 and fill 0.45; stamina has no bonus, so its label is empty.
        Assert.Equal(new[] { "Skill |45|0.45", "Stamina |30|0.3", "Charisma |23|0.23", "+5", "", "+3", "Gear bonus" }, Shown(panel));
    }

    [Fact]
    public void NoGearClearsTheBonusesAndNullStaffChangesNothing()
    {
        StaffStatsPanel panel = Scenes.StaffStatsPanel();
        var staff = new Staff { Skill = 40, Stamina = 30, Charisma = 20 };
        staff.Gear.Add(new StaffGear { SkillBonus = 5, StaminaBonus = -2 });
        panel.Refresh(staff);
        Assert.Equal(new[] { "+5", "", "", "Gear bonus" }, Shown(panel).Skip(3));

        panel.Refresh(new Staff { Skill = 40, Stamina = 30, Charisma = 20 });
        string[] withoutGear = Shown(panel);
        Assert.Equal(new[] { "Skill |40|0.4", "Stamina |30|0.3", "Charisma |20|0.2", "", "", "", "" }, withoutGear);

        panel.Refresh(null);
        Assert.Equal(withoutGear, Shown(panel));
    }
}
