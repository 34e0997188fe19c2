// Engine stand-in: Unity's Transform, the parent and children of a GameObject and its place.
// World position is the parents' positions plus the local one (rotation and scale left out).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private Transform _parent;
        private readonly List<Transform> _children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal List<Transform> ChildList()
        {
            return new List<Transform>(_children);
        }

        internal void SetParentRaw(Transform parent)
        {
            if (_parent != null)
            {
                _parent._children.Remove(this);
            }
            else
            {
                Engine.RemoveRoot(gameObject);
            }
            _parent = parent;
            if (parent != null)
            {
                parent._children.Add(this);
            }
            else
            {
                Engine.AddRoot(gameObject);
            }
        }

        internal void RemoveChild(Transform child)
        {
            _children.Remove(child);
        }

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        /// <summary>
        /// The local position is kept, so the world position moves with the new parent. Unity's
        /// SetParent(p) keeps the world position by default.
        /// </summary>
        public void SetParent(Transform p)
        {
            if (p == _parent)
            {
                return;
            }
            SetParentRaw(p);
            if (p != null && gameObject.activeInHierarchy)
            {
                Engine.AwakeTree(gameObject);
            }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t._parent != null)
                {
                    t = t._parent;
                }
                return t;
            }
        }

        public int childCount
        {
            get { return _children.Count; }
        }

        public Transform GetChild(int index)
        {
            return _children[index];
        }

        public void DetachChildren()
        {
            foreach (Transform c in ChildList())
            {
                c.SetParentRaw(null);
            }
        }

        public bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t._parent)
            {
                if (t == p)
                {
                    return true;
                }
            }
            return false;
        }

        internal Transform FindDirect(string childName, bool create)
        {
            foreach (Transform c in _children)
            {
                if (c.gameObject.name == childName && !c.destroyed)
                {
                    return c;
                }
            }
            return create ? new GameObject(childName, this, true).transform : null;
        }

        /// <summary>
        /// Finds a child by name or path, active or not. Under an object made from a blank
        /// placeholder a missing child is created blank, as the missing prefab would have held it.
        /// </summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                {
                    continue;
                }
                t = t.FindDirect(part, t.gameObject.placeholder);
                if (t == null)
                {
                    return null;
                }
            }
            return t;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.position + localPosition; }
            set { localPosition = _parent == null ? value : value - _parent.position; }
        }

        public Quaternion rotation
        {
            get { return _parent == null ? localRotation : _parent.rotation * localRotation; }
            // The world value is stored as the local rotation without taking out the parent's.
            // Under a rotated parent, reading it back gives parent.rotation times the value, while
            // Unity returns the rotation that was set.
            set { localRotation = value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return localScale; }
        }

        /// <summary>
        /// The offset is added to the local position as given. Unity's Translate moves along the
        /// object's own rotated axes by default.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            localPosition += translation;
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }

        public void Rotate(Vector3 eulerAngles)
        {
            localRotation = localRotation * Quaternion.Euler(eulerAngles);
        }

        /// <summary>
        /// Empty here, so nothing turns. Unity rotates the transform to face the target.
        /// </summary>
        public void LookAt(Transform target)
        {
        }

        public IEnumerator GetEnumerator()
        {
            return ChildList().GetEnumerator();
        }
    }
}
