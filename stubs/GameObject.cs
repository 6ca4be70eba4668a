// Stand-in for UnityEngine.GameObject (Unity's engine is not served by any registry).
// Every object carries a RectTransform, as the UI objects of these screens do in Unity.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public Transform transform
        {
            get { return (Transform) components[0]; }
        }

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new RectTransform { gameObject = this });
        }

        // Unity sends Awake, and OnEnable when the object is active, as the component is added.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour) {
                behaviour.Message("Awake");
                if (activeSelf) {
                    behaviour.Message("OnEnable");
                }
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // OnEnable or OnDisable reach this object's scripts when the state changes.
        public void SetActive(bool value)
        {
            if (activeSelf == value) { return; }
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        // Calls the named method on every script of this object; the host runs a frame's Update so.
        public void SendMessage(string methodName)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray()) {
                behaviour.Message(methodName);
            }
        }
    }
}
