// Stand-in for UnityEngine.Transform and RectTransform (Unity's engine is not served by any registry).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        // A clone's transform starts apart from the original's parent and children.
        internal void Unlink()
        {
            children = new List<Transform>();
            parentTransform = null;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 anchoredPosition;

        public Rect rect
        {
            get { return new Rect { width = sizeDelta.x }; }
        }
    }
}
