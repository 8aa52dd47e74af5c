/*
 * Checks the vehicle animations: the helicopter's two propeller animators run only while it leaves
 * or arrives, and its Leaving flag follows the last command; the ambulance picks the sprites for
 * its body and two glows from its z rotation and shows the glows only while away.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class VehicleTests : SceneTests
{
    [Fact]
    public void VehicleIsSentComesBackAndArrives()
    {
        HelicopterAnimation helicopter = Scenes.Helicopter();
        Animator animator = helicopter.GetComponent<Animator>();
        Animator[] propellers = Enumerable.Range(0, 2).Select(i => helicopter.transform.GetChild(i).GetComponent<Animator>()).ToArray();

        helicopter.VehicleArriving();
        Assert.All(propellers, p => Assert.False(p.enabled));

        helicopter.SendVehicle();
        Assert.True(animator.GetBool("Leaving"));
        Assert.All(propellers, p => Assert.True(p.enabled));

        helicopter.VehicleArrived();
        helicopter.SendVehicle();
        Assert.All(propellers, p => Assert.False(p.enabled));

        helicopter.VehicleArriving();
        Assert.False(animator.GetBool("Leaving"));
        Assert.All(propellers, p => Assert.True(p.enabled));

        helicopter.VehicleArrived();
        Assert.All(propellers, p => Assert.False(p.enabled));
        Assert.Equal(2.5f, helicopter.GetArrivingAnimationLength());
    }

    [Fact]
    public void AmbulanceShowsItsRotationSliceAndLightsWhileAway()
    {
        AmbulanceAnimation ambulance = Scenes.Ambulance();
        SpriteRenderer[] parts = Enumerable.Range(0, 3).Select(i => ambulance.transform.GetChild(i).GetComponent<SpriteRenderer>()).ToArray();

        ambulance.SendVehicle();
        Assert.True(parts[1].gameObject.activeSelf && parts[2].gameObject.activeSelf);

        // Each pair is a z angle and its expected sprite index: 0 gives 0, 100 gives 2 and 350
        // gives 7.
        foreach (var (angle, index) in new[] { (0f, 0), (100f, 2), (350f, 7) })
        {
            ambulance.transform.rotation = Quaternion.Euler(0, 0, angle);
            // A frame must run for the sprites to follow the new rotation.
            Engine.RunFrame();
            Assert.Equal(new[] { "amb_0" + index, "amb_" + index + "_glow_r", "amb_" + index + "_glow_l" }, parts.Select(p => p.sprite.name));
        }

        // While arriving the right glow is still on; it and the left glow go off only after
        // arrival.
        ambulance.VehicleArriving();
        Assert.True(parts[1].gameObject.activeSelf);
        ambulance.VehicleArrived();
        Assert.False(parts[1].gameObject.activeSelf || parts[2].gameObject.activeSelf);
    }
}
