// Stand-in for the Unity engine, which no registry serves: only the members that src/ and stubs/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // Nothing is unloaded outside the engine.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> all = new List<GameObject>();
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private readonly string name;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = Activator.CreateInstance<T>();
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return all.Find(o => o.name == name);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, new[] { value });
                }
            }
        }
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// Runs the routine up to its first yield; no frame loop resumes it here.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            routine.MoveNext();
        }

        // With nothing resuming routines, there is nothing to stop.
        public void StopCoroutine(IEnumerator routine)
        {
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Wraps an object of the C# class that stands for a Java class in stubs/.
    /// </summary>
    public class AndroidJavaObject : IDisposable
    {
        private readonly object target;

        internal AndroidJavaObject(object target)
        {
            this.target = target;
        }

        public void Call(string methodName, params object[] args)
        {
            target.GetType().GetMethod(methodName).Invoke(target, args);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        private readonly Type type;

        public AndroidJavaClass(string className) : base(null)
        {
            type = Type.GetType(className);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)(object)new AndroidJavaObject(type.GetMethod(methodName).Invoke(null, args));
        }
    }
}
