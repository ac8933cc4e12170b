// Stand-in for the Unity engine, which can't run here. It holds only the members that
// src/DefaultTrackableEventHandler.cs calls and what the host's part needs to drive it: creating
// a GameObject, adding a component, putting one transform under another and calling a script's
// method by name as the engine calls Start. It is written from those callers, not from Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine holds; converts to false when it is missing.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null);
        }
    }

    /// <summary>
    /// An object in the scene: its components, its transform and whether it is active.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> mComponents = new List<Component>();
        private bool mActiveSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return mActiveSelf; }
        }

        public void SetActive(bool value)
        {
            mActiveSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            mComponents.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name with no parameters, private ones included, on every
        /// MonoBehaviour of this object, as the engine calls Start.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in mComponents)
            {
                if (!(component is MonoBehaviour))
                    continue;
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, Type.EmptyTypes, null);
                if (method != null)
                    method.Invoke(component, null);
            }
        }
    }

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// The first component of type T on this same GameObject, or null.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (var component in gameObject.mComponents)
            {
                if (component is T match)
                    return match;
            }
            return default(T);
        }

        /// <summary>
        /// The components of type T on this GameObject and all its children; those on inactive
        /// objects only when includeInactive is true.
        /// </summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            AddComponentsInChildren(gameObject.transform, includeInactive, found);
            return found.ToArray();
        }

        private static void AddComponentsInChildren<T>(Transform transform, bool includeInactive,
                                                       List<T> found)
        {
            if (!includeInactive && !transform.gameObject.activeSelf)
                return;
            foreach (var component in transform.gameObject.mComponents)
            {
                if (component is T match)
                    found.Add(match);
            }
            foreach (var child in transform.mChildren)
                AddComponentsInChildren(child, includeInactive, found);
        }
    }

    /// <summary>
    /// Place of a GameObject in the scene's hierarchy.
    /// </summary>
    public class Transform : Component
    {
        internal readonly List<Transform> mChildren = new List<Transform>();
        private Transform mParent;

        public void SetParent(Transform parent)
        {
            if (mParent)
                mParent.mChildren.Remove(this);
            mParent = parent;
            parent.mChildren.Add(this);
        }
    }

    /// <summary>
    /// A component that can be switched on and off.
    /// </summary>
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>
    /// Base of every script.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// Draws an object; only its enabled switch is held.
    /// </summary>
    public class Renderer : Behaviour
    {
    }

    /// <summary>
    /// Gives an object its physical shape; only its enabled switch is held.
    /// </summary>
    public class Collider : Behaviour
    {
    }

    /// <summary>
    /// The engine's console, written to standard output.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
