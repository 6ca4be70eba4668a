// Stand-in for UnityEngine.Component and MonoBehaviour (Unity's engine is not served by any registry).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        // This object and its children, depth first; inactive ones only when asked for.
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            Collect(gameObject, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!go.activeSelf && !includeInactive) { return; }
            found.AddRange(go.components.OfType<T>());
            foreach (var child in go.transform.children) {
                Collect(child.gameObject, includeInactive, found);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        // Runs the routine to its end at once; each yield stands for a frame.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }

        // Unity's messages (Awake, OnEnable, OnDisable, Update) are the scripts' private methods.
        internal void Message(string methodName)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType) {
                var method = type.GetMethod(methodName, flags, null, System.Type.EmptyTypes, null);
                if (method != null) {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
