/*
 * Fills a staff stats panel for one Staff: three bars for the skill, stamina and charisma totals,
 * and three labels for equipment bonuses under a shared gear-bonus title. Refresh is the entry
 * point and runs the bar update and then the bonus update. Each UI reference is optional and
 * skipped when unassigned, so the component works with a partial layout. Bar titles and the gear
 * title are read from LocalizationManager keys.
 */
using UnityEngine;
using TMPro;

public class StaffStatsPanel : MonoBehaviour
{
    //
    //  Fields
    //
    public LoaderBarWithIcon        StaffSkillBar;
    public LoaderBarWithIcon        StaffStaminaBar;
    public LoaderBarWithIcon        StaffCharismaBar;

    public TextMeshProUGUI          SkillBonusLabel;
    public TextMeshProUGUI          StaminaBonusLabel;
    public TextMeshProUGUI          CharismaBonusLabel;
    public TextMeshProUGUI          GearBonusTitleLabel;

    //
    //  Handlers
    //
    public void Refresh(Staff staff)
    {
        // A null staff leaves every field showing its previous values.
        if (staff == null)
            return;

        //  Refresh Stat Bars
        RefreshStatBars(staff);

        //  Refresh Stat Bonuses
        RefreshStatBonuses(staff);
    }

    //
    //  Helpers
    //
    private void RefreshStatBars(Staff staff)
    {
        if (staff == null)
            return;

        if (StaffSkillBar != null)
        {
            //  Get Skill Info
            float totalSkill = staff.GetTotalSkill();
            // The bar fill is the total divided by HossimSettings.MaxStaffAttribute, so a total of
            // half that maximum gives a fill of 0.5.
            float skillRatio = totalSkill / HossimSettings.MaxStaffAttribute;

            //  Change Fields
            StaffSkillBar.ChangeText(totalSkill.ToString());
            StaffSkillBar.ChangeBarFill(skillRatio);

            string txt = LocalizationManager.GetText("STAFF_STATS_SKILL_TEXT");
            // The localized title is a format string; filling its placeholder with an empty string
            // leaves only the surrounding text.
            txt = string.Format(txt, string.Empty);
            StaffSkillBar.ChangeTitleText(txt);
        }

        if (StaffStaminaBar != null)
        {
            //  Get Stamina Info
            float totalStamina = staff.GetTotalStamina();
            // Uses the same ratio rule as the skill bar.
            float staminaRatio = totalStamina / HossimSettings.MaxStaffAttribute;

            //  Change Fields
            StaffStaminaBar.ChangeText(totalStamina.ToString());
            StaffStaminaBar.ChangeBarFill(staminaRatio);

            string txt = LocalizationManager.GetText("STAFF_STATS_STAMINA_TEXT");
            txt = string.Format(txt, string.Empty);
            StaffStaminaBar.ChangeTitleText(txt);
        }

        if (StaffCharismaBar != null)
        {
            //  Get Charisma Info
            float totalCharisma = staff.GetTotalCharisma();
            // Uses the same ratio rule as the skill bar.
            float charismaRatio = totalCharisma / HossimSettings.MaxStaffAttribute;

            //  Change Fields
            StaffCharismaBar.ChangeText(totalCharisma.ToString());
            StaffCharismaBar.ChangeBarFill(charismaRatio);

            string txt = LocalizationManager.GetText("STAFF_STATS_CHARISMA_TEXT");
            txt = string.Format(txt, string.Empty);
            StaffCharismaBar.ChangeTitleText(txt);
        }
    }

    private void RefreshStatBonuses(Staff staff)
    {
        if (staff == null)
            return;

        //  Get Stat Info
        int skillBonus      = staff.GetEquipmentSkillBonus();
        int charismaBonus   = staff.GetEquipmentCharismaBonus();
        int staminaBonus    = staff.GetEquipmentStaminaBonus();

        if (SkillBonusLabel != null)
        {
            string txt = string.Empty;

            // A bonus of 3 shows "+3"; a bonus of zero or below leaves the label blank.
            if (skillBonus > 0)
                txt = string.Format("+{0}", skillBonus);

            SkillBonusLabel.text = txt;
        }

        if(CharismaBonusLabel != null)
        {
            string txt = string.Empty;

            if (charismaBonus > 0)
                txt = string.Format("+{0}", charismaBonus);

            CharismaBonusLabel.text = txt;
        }

        if (StaminaBonusLabel != null)
        {
            string txt = string.Empty;

            if (staminaBonus > 0)
                txt = string.Format("+{0}", staminaBonus);

            StaminaBonusLabel.text = txt;
        }

        if (GearBonusTitleLabel != null)
        {
            // The title shows only when at least one of the three bonus labels shows a value, so
            // it never sits above three blank labels.
            if (skillBonus > 0 || charismaBonus > 0 || staminaBonus > 0)
            {
                string txt = LocalizationManager.GetText("STAFF_LIST_GEAR_BONUS_TXT");
                GearBonusTitleLabel.text = txt;
            }

            else
            {
                GearBonusTitleLabel.text = string.Empty;
            }
        }
    }
}
