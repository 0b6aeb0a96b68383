// Stand-in for the engine (not the engine itself): objects, components and behaviours, with only
// the members that the game's scripts call. The host's part lives in Host.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Removes a behaviour from its object, or every behaviour of an object.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
            {
                foreach (Component component in go.components.ToArray())
                {
                    if (component is MonoBehaviour)
                    {
                        Destroy(component);
                    }
                }
            }
            else if (obj is MonoBehaviour behaviour)
            {
                behaviour.gameObject.components.Remove(behaviour);
                Host.Remove(behaviour);
            }
        }

        /// <summary>There are no scenes to unload here, so every object already outlives a load.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>The first live behaviour of type T on an active object, or null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return Host.Find<T>();
        }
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

    public class Transform : Component
    {
        public Vector3 localScale = Vector3.one;

        public Transform parent { get; private set; }

        public void SetParent(Transform parent)
        {
            this.parent = parent;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    public class MonoBehaviour : Component
    {
        public bool enabled = true;

        internal bool awoken;

        public void Invoke(string methodName, float time)
        {
            Host.Invoke(this, methodName, time);
        }

        /// <summary>Calls a message method such as Awake or Update, whatever its access, if the class has one.</summary>
        internal void SendMessage(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        private bool active = true;

        /// <summary>Creates an object with a Transform, or with a RectTransform when one is among the given types.</summary>
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            Transform lTransform = Array.IndexOf(types, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            lTransform.gameObject = this;
            components.Add(lTransform);
            foreach (Type type in types)
            {
                if (type != typeof(RectTransform) && type != typeof(Transform))
                {
                    AddComponent(type);
                }
            }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>The first activation wakes the behaviours that were added while the object was inactive.</summary>
        public void SetActive(bool value)
        {
            active = value;
            if (value)
            {
                foreach (Component component in components.ToArray())
                {
                    if (component is MonoBehaviour behaviour)
                    {
                        Host.Awake(behaviour);
                    }
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>Awake runs at once on an active object, else when the object is first made active.</summary>
        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Host.Add(behaviour);
                if (active)
                {
                    Host.Awake(behaviour);
                }
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }
    }
}
