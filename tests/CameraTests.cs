using Lean;
using UnityEngine;
using Xunit;

public class CameraTests : SceneTests
{
    [Fact]
    public void DragPansAgainstTheFingerAndPinchZooms()
    {
        Scenes.TouchCamera();
        Camera camera = Camera.main;

        LeanFinger finger = Scenes.Drag(new Vector2(500, 500), new Vector2(554, 500));
        Assert.Equal(-1f, camera.transform.position.x, 4);
        // The finger is lifted before the pinch because LeanTouch.Fingers is static: a finger
        // still down would be Fingers[0] and would skew PinchScale.
        LeanTouch.Lift(finger);

        Scenes.Pinch(200, 400);
        Assert.Equal(5f, camera.orthographicSize);
        Assert.Equal(-1f, camera.transform.position.x, 4);
    }

    [Fact]
    public void ZoomStaysWithinLimitsAndGuiLiftedOrDisabledInputMovesNothing()
    {
        LeanCameraManager manager = Scenes.TouchCamera();
        Camera camera = Camera.main;

        Scenes.Pinch(200, 100);
        Assert.Equal(15f, camera.orthographicSize);
        Scenes.Pinch(200, 800);
        Assert.Equal(4f, camera.orthographicSize);

        LeanFinger overGui = LeanTouch.PutDown(new Vector2(500, 500), overGui: true);
        LeanTouch.Move(overGui, new Vector2(700, 500));
        Engine.RunFrame();
        LeanTouch.Lift(overGui);

        LeanFinger lifted = LeanTouch.PutDown(new Vector2(500, 500));
        // Lift takes the finger out of LeanTouch.Fingers, so Update never applies the Move that
        // follows.
        LeanTouch.Lift(lifted);
        LeanTouch.Move(lifted, new Vector2(700, 500));
        Engine.RunFrame();

        manager.enabled = false;
        LeanFinger unheard = LeanTouch.PutDown(new Vector2(500, 500));
        manager.enabled = true;
        LeanTouch.Move(unheard, new Vector2(700, 500));
        Engine.RunFrame();

        Assert.Equal(0f, camera.transform.position.x);
    }
}
