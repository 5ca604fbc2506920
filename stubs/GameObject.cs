// Stand-in for Unity's GameObject: a named object of the scene holding components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            Player.objects.Add(this);
            transform = (Transform)AddComponent(Array.Find(components, typeof(Transform).IsAssignableFrom) ?? typeof(Transform));
            foreach (Type type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
            {
                AddComponent(type);
            }
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// As in Unity, components added to an inactive object wake when it is activated.
        /// </summary>
        public void SetActive(bool value)
        {
            bool enable = value && !activeSelf;
            activeSelf = value;
            foreach (Component component in enable ? components.ToArray() : Array.Empty<Component>())
            {
                Player.Enable(component);
            }
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf)
            {
                Player.Enable(component);
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return Player.objects.Find(o => o.activeSelf && o.name == name);
        }

        /// <summary>
        /// Calls the method of that name, private ones too, on every component, as UnitySendMessage does.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components.ToArray())
            {
                Player.Send(component, methodName, value);
            }
        }
    }
}
