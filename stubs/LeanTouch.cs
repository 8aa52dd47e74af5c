// Stand-in for the Lean Touch library (Lean.LeanTouch, Lean.LeanFinger): the host puts fingers
// down, moves and lifts them; each Update of the LeanTouch component moves the fingers to where
// the host last put them, and the pinch and drag are read from there.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Lean
{
    public class LeanFinger
    {
        internal Vector2 target;

        public Vector2 ScreenPosition;
        public Vector2 LastScreenPosition;
        public bool IsOverGui;

        public Vector2 DeltaScreenPosition
        {
            get { return ScreenPosition - LastScreenPosition; }
        }
    }

    public class LeanTouch : MonoBehaviour
    {
        public static readonly List<LeanFinger> Fingers = new List<LeanFinger>();

        public static event Action<LeanFinger> OnFingerDown;
        public static event Action<LeanFinger> OnFingerUp;

        /// <summary>The first two fingers' distance now over their distance before; 1 with fewer.</summary>
        public static float PinchScale
        {
            get
            {
                if (Fingers.Count < 2)
                    return 1;
                float before = Vector2.Distance(Fingers[0].LastScreenPosition, Fingers[1].LastScreenPosition);
                float now = Vector2.Distance(Fingers[0].ScreenPosition, Fingers[1].ScreenPosition);
                return before > 0 ? now / before : 1;
            }
        }

        /// <summary>Moves the transform by a screen delta in world units for the camera.</summary>
        public static void MoveObject(Transform transform, Vector2 deltaScreen, Camera camera)
        {
            if (camera == null)
                camera = Camera.main;
            transform.position += deltaScreen * (2 * camera.orthographicSize / Screen.height);
        }

        /// <summary>The host puts a finger down at a screen position.</summary>
        public static LeanFinger PutDown(Vector2 screenPosition, bool overGui = false)
        {
            var finger = new LeanFinger { target = screenPosition, ScreenPosition = screenPosition, LastScreenPosition = screenPosition, IsOverGui = overGui };
            Fingers.Add(finger);
            if (OnFingerDown != null)
                OnFingerDown(finger);
            return finger;
        }

        /// <summary>The host moves a finger; it arrives there at the next Update.</summary>
        public static void Move(LeanFinger finger, Vector2 screenPosition)
        {
            finger.target = screenPosition;
        }

        /// <summary>The host lifts a finger.</summary>
        public static void Lift(LeanFinger finger)
        {
            Fingers.Remove(finger);
            if (OnFingerUp != null)
                OnFingerUp(finger);
        }

        protected virtual void Update()
        {
            foreach (LeanFinger finger in Fingers)
            {
                finger.LastScreenPosition = finger.ScreenPosition;
                finger.ScreenPosition = finger.target;
            }
        }

        protected virtual void OnDisable()
        {
            Fingers.Clear();
        }
    }
}
