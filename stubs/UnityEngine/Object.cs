// Stand-in for the engine: the base of all that it holds. There are no assets, so Instantiate
// gives a new GameObject with fresh components of the original's types.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static T Instantiate<T>(T original) where T : Object
        {
            Component component = original as Component;
            GameObject source = component.gameObject;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.SetActive(false);
            foreach (Component part in source.components)
            {
                clone.AddComponent(part.GetType());
            }
            clone.SetActive(source.activeSelf);
            return clone.components[source.components.IndexOf(component)] as T;
        }

        /// <summary>
        /// The components of type T on the active GameObjects, as the engine finds what is on screen.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in GameObject.all)
            {
                if (gameObject.activeSelf)
                {
                    found.AddRange(gameObject.components.OfType<T>());
                }
            }
            return found.ToArray();
        }
    }
}
