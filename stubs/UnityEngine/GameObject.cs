// Stand-in for the engine: an object of the scene holding components. A component's Awake runs once,
// when its GameObject is first active; OnEnable and OnDisable run as it is activated and deactivated.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        private readonly HashSet<Component> awoken = new HashSet<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            all.Add(this);
        }

        public bool activeSelf { get; private set; }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds the components that [RequireComponent] names first, where they are missing.
        /// </summary>
        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!components.Exists(require.requiredComponent.IsInstanceOfType))
                {
                    AddComponent(require.requiredComponent);
                }
            }
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf)
            {
                Enable(component);
            }
            return component;
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
            {
                return;
            }
            activeSelf = value;
            foreach (Component component in components.ToArray())
            {
                if (value)
                {
                    Enable(component);
                }
                else
                {
                    Send(component, "OnDisable");
                }
            }
        }

        private void Enable(Component component)
        {
            if (awoken.Add(component))
            {
                Send(component, "Awake");
            }
            Send(component, "OnEnable");
        }

        /// <summary>
        /// Calls the message by name, private or protected, declared on the class or a base class.
        /// </summary>
        private static void Send(Component component, string message)
        {
            for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, null);
                    return;
                }
            }
        }
    }
}
