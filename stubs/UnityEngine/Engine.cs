// Stand-in for the Unity engine's own part, which the host program plays here: it keeps the
// scene's objects, sends the scripts their messages (Awake, OnEnable, Start, FixedUpdate, Update,
// LateUpdate, OnDisable, OnDestroy), runs frames, copies and destroys objects, loads serialized
// fields and delivers clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static readonly List<GameObject> Objects = new List<GameObject>();

        /// <summary>Runs one frame: Start where not yet run, then FixedUpdate, Update and LateUpdate.</summary>
        public static void RunFrame()
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && behaviour.isActiveAndEnabled)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate" })
            {
                foreach (MonoBehaviour behaviour in Behaviours())
                {
                    if (behaviour.started && behaviour.isActiveAndEnabled)
                        Send(behaviour, message);
                }
            }
        }

        /// <summary>Sets a field by name, whatever its access, as loading a scene does.</summary>
        public static void SetField(object target, string fieldName, object value)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(fieldName, AnyInstance);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new MissingFieldException(target.GetType().Name, fieldName);
        }

        /// <summary>A click from the player: the button answers only while it is interactable.</summary>
        public static void Click(Button button)
        {
            if (button.interactable)
                button.onClick.Invoke();
        }

        /// <summary>Unloads the scene: every object is destroyed.</summary>
        public static void Reset()
        {
            foreach (GameObject gameObject in Objects.ToList())
                Destroy(gameObject);
        }

        internal static void Destroy(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
                return;
            var gameObject = obj as GameObject;
            if ((object)gameObject == null)
            {
                var component = (Component)obj;
                var behaviour = component as MonoBehaviour;
                if ((object)behaviour != null && behaviour.isActiveAndEnabled)
                    Send(behaviour, "OnDisable");
                if ((object)behaviour != null && behaviour.awoken)
                    Send(behaviour, "OnDestroy");
                component.destroyed = true;
                return;
            }
            for (int i = gameObject.transform.childCount - 1; i >= 0; i--)
                Destroy(gameObject.transform.GetChild(i).gameObject);
            foreach (Component component in gameObject.components.ToList())
                Destroy(component);
            gameObject.transform.SetParent(null, true);
            gameObject.destroyed = true;
            Objects.Remove(gameObject);
        }

        /// <summary>
        /// Copies a GameObject with its children and components; fields that point inside the
        /// original hierarchy point at the copies, and the copies get their Awake and OnEnable.
        /// </summary>
        internal static GameObject Copy(GameObject original)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject root = CopyHierarchy(original, null, copies);
            foreach (Object copy in copies.Values)
            {
                if (copy is GameObject || copy is Transform)
                    continue;
                for (Type type = copy.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(AnyInstance))
                        field.SetValue(copy, Remap(field.GetValue(copy), copies));
                }
            }
            Added(copies.Values.OfType<MonoBehaviour>());
            return root;
        }

        private static GameObject CopyHierarchy(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name);
            copy.SetActive(original.activeSelf);
            copy.transform.SetParent(parent, false);
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.components.Skip(1))
            {
                var componentCopy = (Component)component.ShallowCopy();
                componentCopy.gameObject = copy;
                var behaviour = componentCopy as MonoBehaviour;
                if ((object)behaviour != null)
                {
                    behaviour.awoken = false;
                    behaviour.started = false;
                }
                copy.components.Add(componentCopy);
                copies[component] = componentCopy;
            }
            for (int i = 0; i < original.transform.childCount; i++)
                CopyHierarchy(original.transform.GetChild(i).gameObject, copy.transform, copies);
            return copy;
        }

        private static object Remap(object value, Dictionary<Object, Object> copies)
        {
            Object copy;
            if (value is Object && copies.TryGetValue((Object)value, out copy))
                return copy;
            if (value is UnityEvent)
                return Activator.CreateInstance(value.GetType());
            if (value is Object[])
            {
                var array = (Array)((Array)value).Clone();
                for (int i = 0; i < array.Length; i++)
                    array.SetValue(Remap(array.GetValue(i), copies), i);
                return array;
            }
            return value;
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        /// <summary>Each behaviour under the object, with whether it is active and enabled now.</summary>
        internal static List<KeyValuePair<MonoBehaviour, bool>> Snapshot(GameObject gameObject)
        {
            var result = new List<KeyValuePair<MonoBehaviour, bool>>();
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>())
                result.Add(new KeyValuePair<MonoBehaviour, bool>(behaviour, behaviour.isActiveAndEnabled));
            for (int i = 0; i < gameObject.transform.childCount; i++)
                result.AddRange(Snapshot(gameObject.transform.GetChild(i).gameObject));
            return result;
        }

        /// <summary>Sends new behaviours their Awake and OnEnable where their object is active.</summary>
        internal static void Added(IEnumerable<MonoBehaviour> behaviours)
        {
            Notify(behaviours.Select(b => new KeyValuePair<MonoBehaviour, bool>(b, false)).ToList());
        }

        /// <summary>Sends Awake, OnEnable or OnDisable where a change made them due.</summary>
        internal static void Notify(List<KeyValuePair<MonoBehaviour, bool>> before)
        {
            foreach (KeyValuePair<MonoBehaviour, bool> entry in before)
            {
                MonoBehaviour behaviour = entry.Key;
                if (behaviour.destroyed)
                    continue;
                if (!behaviour.awoken && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.awoken = true;
                    Send(behaviour, "Awake");
                }
                bool now = behaviour.isActiveAndEnabled;
                if (now && !entry.Value)
                    Send(behaviour, "OnEnable");
                else if (!now && entry.Value)
                    Send(behaviour, "OnDisable");
            }
        }

        /// <summary>Calls the message by name, whatever its access, in the class or its bases.</summary>
        private static void Send(MonoBehaviour behaviour, string message)
        {
            for (Type type = behaviour.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, AnyInstance, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
