/*
 * Drives the main camera from touch: finger events track one finger, and each LateUpdate either
 * rescales the orthographic size by the pinch or pans by that finger's screen delta, with handlers
 * attached on enable and detached on disable.
 */
using Lean;

public class LeanCameraManager : UnityEngine.MonoBehaviour
{
	private LeanFinger draggingFinger;

	float MinCameraSize = 4;
	float MaxCameraSize = 15;
	protected virtual void OnEnable()
	{
		UpdateAllowedInput();
	}
	protected virtual void OnDisable()
	{
		ClearAllowedInput();
	}

	public void UpdateAllowedInput()
	{
		// Removing first keeps repeated calls from subscribing the handlers twice.
		ClearAllowedInput();
		LeanTouch.OnFingerDown += OnFingerDown;
		LeanTouch.OnFingerUp += OnFingerUp;
	}

	public void ClearAllowedInput()
	{
		LeanTouch.OnFingerDown -= OnFingerDown;
		LeanTouch.OnFingerUp -= OnFingerUp;
	}

	public void LateUpdate()
	{
		// If we aren't dragging
		if (draggingFinger == null || draggingFinger.IsOverGui)
		{
			return;
		}
		if (UnityEngine.Camera.main != null)
		{
			if (LeanTouch.PinchScale > 0f && LeanTouch.PinchScale != 1f)
			{
				// Dividing by the pinch scale zooms in as fingers spread: a scale of 2 turns size
				// 10 into 5, which the clamp then keeps within 4 to 15.
				UnityEngine.Camera.main.orthographicSize /= LeanTouch.PinchScale;
				UnityEngine.Camera.main.orthographicSize = UnityEngine.Mathf.Clamp(UnityEngine.Camera.main.orthographicSize, MinCameraSize, MaxCameraSize);
			}
			else if (draggingFinger != null)
			{
				// Move the camera in the opposite direction of the drag delta so the content moves in the same direction as our finger
				LeanTouch.MoveObject(UnityEngine.Camera.main.transform, -draggingFinger.DeltaScreenPosition, null);
			}
		}
	}

	public void OnFingerDown(LeanFinger finger)
	{
		// The latest finger down replaces any earlier one.
		draggingFinger = finger;
	}

	public void OnFingerUp(LeanFinger finger)
	{
		if (finger == draggingFinger)
		{
			draggingFinger = null;
		}
	}
}
