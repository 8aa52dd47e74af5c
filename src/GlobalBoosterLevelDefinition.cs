/// <summary>
/// Stories every information about how effective any booster level is
/// </summary>
public class GlobalBoosterLevelDefinition
{
    // Amount of health to be boosted instantly(only used for instant boosters since most of them touches health status)
    public float PatientHealthInstantBoost;
    // Amount of happiness to be boosted instantly(only used for instant boosters since most of them touches happiness status)
    public float PatientHappinessInstantBoost;
    // Timed boosters, amount of health to be boosted when duration effect is on
    public float PatientHealthTimedBoost;
    // Timed boosters, amount of happiness to be boosted when duration effect is on
    public float PatientHappinessTimedBoost;
    // Timed boosters, duration of the boost when booster is active
    public float TimedBoosterDuration;

    /// <summary>
    /// Constructor for defining a booster level
    /// </summary>
    /// <param name="patientHealthInstantBoost">Value of the instant health boost that will be applied when booster is used</param>
    /// <param name="patientHappinessInstantBoost">Value of the instant happiness boost that will be applied when patient is used</param>
    /// <param name="patientHealthTimedBoost">Value for the booster effect that will be applied when patients health status is enhanced for a duration</param>
    /// <param name="patientHappinessTimedBoost">Value for the booster effect that will be applied when patients happiness status is enhanced for a duration</param>
    /// <param name="duration">Duration of the timed booster effect</param>
    public GlobalBoosterLevelDefinition(float patientHealthInstantBoost = 0, float patientHappinessInstantBoost = 0, 
        float patientHealthTimedBoost = 0, float patientHappinessTimedBoost = 0, float duration = 0)
    {
        // Every value defaults to 0, so each level only sets the effects it uses and the rest stay
        // inactive.
        PatientHealthInstantBoost = patientHealthInstantBoost;
        PatientHappinessInstantBoost = patientHappinessInstantBoost;
        PatientHealthTimedBoost = patientHealthTimedBoost;
        PatientHappinessTimedBoost = patientHappinessTimedBoost;
        TimedBoosterDuration = duration;
    }
}
