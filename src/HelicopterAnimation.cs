using UnityEngine;

/// <summary>
/// Manages helicopter animation
/// </summary>
public class HelicopterAnimation : VehicleAnimation
{
    [SerializeField]
    private Animator[] childAnimators;

    /// <summary>
    /// Do Toggle Child animations (propellers) according to given bool value
    /// </summary>
    /// <param name="flag"></param>
    protected override void ToggleChildAnimations(bool flag)
    {
        for (int i = 0; i < childAnimators.Length; i++)
        {
            // Disabling an Animator freezes its child on the current frame rather than resetting
            // it.
            childAnimators[i].enabled = flag;
        }
    }
}
