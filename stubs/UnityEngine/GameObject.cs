// Stand-in for the Unity engine's GameObject and MonoBehaviour (not the engine): components get
// Update once a frame and run their coroutines, on the thread that calls Engine.RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.Add(this);
        }

        public static GameObject Find(string name)
        {
            return Engine.Find(name);
        }

        /// <summary>Calls the named method, with the value, on every component that has it.</summary>
        public void SendMessage(string methodName, object value)
        {
            MonoBehaviour[] all;
            lock (components)
                all = components.ToArray();
            foreach (MonoBehaviour component in all) {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            lock (components)
                components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        MethodInfo update;

        public GameObject gameObject { get; internal set; }

        public void StartCoroutine(IEnumerator routine)
        {
            // As in the engine, the coroutine runs up to its first yield at once.
            if (Step(routine))
                coroutines.Add(routine);
        }

        internal void Frame()
        {
            update = update ?? GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (update != null)
                update.Invoke(this, null);
            foreach (IEnumerator routine in coroutines.ToArray()) {
                WWW waitingOn = routine.Current as WWW;
                if (waitingOn != null && !waitingOn.isDone)
                    continue;
                if (!Step(routine))
                    coroutines.Remove(routine);
            }
        }

        static bool Step(IEnumerator routine)
        {
            try {
                return routine.MoveNext();
            } catch (Exception e) {
                Debug.LogError(e);
                return false;
            }
        }
    }

    /// <summary>
    /// Stand-in only: the host (a test or the example) plays the engine's main loop by calling
    /// RunFrame, which runs one frame of every GameObject's components.
    /// </summary>
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();

        internal static void Add(GameObject gameObject)
        {
            lock (objects)
                objects.Add(gameObject);
        }

        internal static GameObject Find(string name)
        {
            lock (objects)
                return objects.Find(gameObject => gameObject.name == name);
        }

        public static void RunFrame()
        {
            GameObject[] all;
            lock (objects)
                all = objects.ToArray();
            foreach (GameObject gameObject in all) {
                MonoBehaviour[] components;
                lock (gameObject.components)
                    components = gameObject.components.ToArray();
                foreach (MonoBehaviour component in components)
                    component.Frame();
            }
        }
    }
}
