// Stand-in for UnityEngine.Object (Unity's engine is not served by any registry).
// Only what src/, the example and the tests call: name, `if (obj)`, Instantiate and Destroy.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        internal bool destroyed;

        // As in Unity, a destroyed object tests false, like null.
        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj.destroyed;
        }

        // Clones a GameObject with its children and components under parent. Fields of the clone's
        // components that pointed inside the original point at the clone's own parts.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var map = new Dictionary<Object, Object>();
            var clone = CloneTree((GameObject) (Object) original, parent, map);
            clone.name = original.name + "(Clone)";

            foreach (var copy in map.Values) {
                if (copy is Component && !(copy is Transform)) {
                    Remap(copy, map);
                }
            }
            return (T) (Object) clone;
        }

        private static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var go = (GameObject) original.MemberwiseClone();
            go.components = new List<Component>();
            map[original] = go;

            foreach (var component in original.components) {
                var copy = (Component) component.MemberwiseClone();
                copy.gameObject = go;
                (copy as Transform)?.Unlink();
                go.components.Add(copy);
                map[component] = copy;
            }

            go.transform.parent = parent;
            foreach (var child in original.transform.children) {
                CloneTree(child.gameObject, go.transform, map);
            }
            return go;
        }

        private static void Remap(Object copy, Dictionary<Object, Object> map)
        {
            for (var type = copy.GetType(); type != typeof(Object); type = type.BaseType) {
                var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                foreach (var field in type.GetFields(flags)) {
                    if (field.GetValue(copy) is Object target && map.TryGetValue(target, out var inClone)) {
                        field.SetValue(copy, inClone);
                    }
                }
            }
        }

        // Unity destroys at the end of the frame; here it happens at once.
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) {
                go.transform.parent = null;
                MarkDestroyed(go);
            } else if (obj is Component component) {
                component.gameObject.components.Remove(component);
                component.destroyed = true;
            }
        }

        private static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (var component in go.components) {
                component.destroyed = true;
            }
            foreach (var child in go.transform.children) {
                MarkDestroyed(child.gameObject);
            }
        }
    }
}
