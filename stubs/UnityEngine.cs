// Stands in for the Unity engine, with only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public bool enabled = true;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Canvas : MonoBehaviour
    {
    }

    public class Animator : MonoBehaviour
    {
        Dictionary<string, int> integers = new();

        public void SetTrigger(string name)
        {
            Console.WriteLine("animate " + name);
        }

        public void SetInteger(string name, int value)
        {
            integers[name] = value;
        }

        public int GetInteger(string name)
        {
            return integers.GetValueOrDefault(name);
        }
    }

    public class GameObject
    {
        List<MonoBehaviour> components = new();

        public bool activeSelf = true;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// A component without the named method is skipped silently here, whereas Unity logs an
        /// error when no receiver exists.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    /// <summary>
    /// An enum of two names here, whereas Unity's Color is a struct of four floats.
    /// </summary>
    public enum Color
    {
        white,
        grey
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Color color;
    }

    public class Button : MonoBehaviour
    {
        public Image image = new Image();
    }
}
