/*
 * Holds a staff member's base skill, stamina and charisma together with a list of gear. Each total
 * is the base value plus the sum of that attribute's bonus over every piece of gear. The bonus
 * methods walk the list again on every call, so a change to Gear shows in the next total with no
 * refresh needed. An empty list gives a bonus of 0, so the total is the base value alone.
 */
using System.Collections.Generic;

/// <summary>
/// A staff member: base skill, stamina and charisma, raised by the gear it has equipped.
/// </summary>
public class Staff
{
    //
    //  Fields
    //
    public int                  Skill;
    public int                  Stamina;
    public int                  Charisma;
    public List<StaffGear>      Gear = new List<StaffGear>();

    //
    //  Totals
    //
    public int GetTotalSkill()
    {
        // For example, skill 40 with one piece giving SkillBonus 5 gives a total of 45.
        return Skill + GetEquipmentSkillBonus();
    }

    public int GetTotalStamina()
    {
        return Stamina + GetEquipmentStaminaBonus();
    }

    public int GetTotalCharisma()
    {
        return Charisma + GetEquipmentCharismaBonus();
    }

    //
    //  Gear Bonuses
    //
    public int GetEquipmentSkillBonus()
    {
        int bonus = 0;
        foreach (StaffGear piece in Gear)
        {
            bonus += piece.SkillBonus;
        }
        return bonus;
    }

    public int GetEquipmentStaminaBonus()
    {
        int bonus = 0;
        foreach (StaffGear piece in Gear)
        {
            bonus += piece.StaminaBonus;
        }
        return bonus;
    }

    public int GetEquipmentCharismaBonus()
    {
        int bonus = 0;
        foreach (StaffGear piece in Gear)
        {
            bonus += piece.CharismaBonus;
        }
        return bonus;
    }
}
