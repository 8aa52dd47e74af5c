// Stand-in for the Unity engine's object model (UnityEngine.Object, Component, Behaviour,
// MonoBehaviour, GameObject, Transform, SerializeField): a plain version that lets the game's
// scripts run outside the engine. Engine.cs holds the engine's own part (messages and frames).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Base of every engine object; a destroyed one compares equal to null.</summary>
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject gameObject in Engine.Objects)
            {
                if (!gameObject.activeInHierarchy)
                    continue;
                T found = gameObject.GetComponent<T>();
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Copies the object with its children and components.</summary>
        public static GameObject Instantiate(GameObject original)
        {
            // The copy keeps the original's name, unlike Unity, which appends (Clone) to it.
            return Engine.Copy(original);
        }

        public static void Destroy(Object obj)
        {
            // Destroys at once, sending OnDisable and OnDestroy before returning, so the object
            // equals null right after the call; Unity waits until the end of the current frame.
            Engine.Destroy(obj);
        }

        internal Object ShallowCopy()
        {
            return (Object)MemberwiseClone();
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed;
            bool yNull = (object)y == null || y.destroyed;
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        public override bool Equals(object other)
        {
            return other is Object && this == (Object)other;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                var before = Engine.Snapshot(gameObject);
                isEnabled = value;
                Engine.Notify(before);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return !destroyed && isEnabled && gameObject.activeInHierarchy; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool isActive = true;

        public GameObject(string name)
        {
            this.name = name;
            var ownTransform = new Transform();
            ownTransform.gameObject = this;
            components.Add(ownTransform);
            Engine.Objects.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return isActive; }
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (isActive == value)
                return;
            var before = Engine.Snapshot(this);
            isActive = value;
            Engine.Notify(before);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            var behaviour = component as MonoBehaviour;
            if ((object)behaviour != null)
                Engine.Added(new[] { behaviour });
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T && !component.destroyed)
                    return (T)(object)component;
            }
            return default(T);
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }

        public Transform parent
        {
            get { return parentTransform; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>Positions are kept as world values, so both ways of parenting keep them.</summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var before = Engine.Snapshot(gameObject);
            if ((object)parentTransform != null)
                parentTransform.children.Remove(this);
            parentTransform = newParent;
            if ((object)newParent != null)
                newParent.children.Add(this);
            Engine.Notify(before);
        }
    }
}
