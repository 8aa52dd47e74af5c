/// <summary>
/// A piece of gear that a staff member wears, with what it adds to each stat.
/// </summary>
public class StaffGear
{
    public int      SkillBonus;
    public int      StaminaBonus;
    public int      CharismaBonus;
}
