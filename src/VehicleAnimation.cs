using UnityEngine;

/// <summary>
/// This class contains all vehicle animations data. 
/// It also contains manages all functionality of vehicle animations
/// </summary>
public class VehicleAnimation : MonoBehaviour
{
    [SerializeField]
    private Animator animator;
    [SerializeField]
    private AnimationClip arrivingVehicleAnimation;

    private const string LeavingBoolParameterName = "Leaving";

    /// <summary>
    /// Send the vehicle. Sets bool parameter to true on animator component and turns child animations on
    /// </summary>
    public void SendVehicle()
    {
        // The Leaving flag doubles as the vehicle's state, so a repeated send is ignored and child
        // animations are not restarted.
        if(animator.GetBool(LeavingBoolParameterName))
            return;

        animator.SetBool(LeavingBoolParameterName, true);

        ToggleChildAnimations(true);
    }


    /// <summary>
    /// Vehicle arriving. Sets bool parameter to false on animator component and turns child animations on
    /// </summary>
    public void VehicleArriving()
    {
        // Arrival only applies to a vehicle that is currently leaving; otherwise the call is
        // ignored.
        if (!animator.GetBool(LeavingBoolParameterName))
            return;

        animator.SetBool(LeavingBoolParameterName, false);
        // Child animations stay on during the return trip; they are switched off only by
        // VehicleArrived.
        ToggleChildAnimations(true);
    }

    /// <summary>
    /// Vehicle arrived
    /// </summary>
    public void VehicleArrived()
    {
        ToggleChildAnimations(false);
    }

    /// <summary>
    /// Toggle child animations. Overridden by vehicles that have child animations
    /// </summary>
    /// <param name="flag"></param>
    protected virtual void ToggleChildAnimations(bool flag)
    {

    }

    /// <summary>
    /// Returns arriving animation length
    /// </summary>
    /// <returns></returns>
    public float GetArrivingAnimationLength()
    {
        // Gives callers the arrival clip length, which they can use to time the call to
        // VehicleArrived.
        return arrivingVehicleAnimation.length;
    }

    
}
