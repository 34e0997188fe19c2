// Engine stand-in: Unity's Object, with its "destroyed equals null" comparison, Destroy at the
// end of the frame, Instantiate (a copy of the hierarchy and its components) and DontDestroyOnLoad.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int _nextId = 1;
        private readonly int _id = _nextId++;
        private string _name = string.Empty;
        internal bool destroyed;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int GetInstanceID()
        {
            return _id;
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        private static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn)
            {
                return an && bn;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            if (ReferenceEquals(other, null))
            {
                return IsNull(this);
            }
            Object o = other as Object;
            return !ReferenceEquals(o, null) && this == o;
        }

        public override int GetHashCode()
        {
            return _id;
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj))
            {
                return;
            }
            Engine.QueueDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!IsNull(obj))
            {
                obj.DestroyNow();
            }
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component)
            {
                go = ((Component)target).gameObject;
            }
            if (go != null)
            {
                go.transform.root.gameObject.keepOnLoad = true;
            }
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject root in Engine.Roots())
            {
                foreach (Component c in root.GetComponentsInChildren<Component>(false))
                {
                    if (type.IsInstanceOfType(c))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object Instantiate(Object original)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject go = original as GameObject;
            if (go != null)
            {
                GameObject copy = Clone(go, null);
                copy.name = go.name + "(Clone)";
                return copy;
            }
            Component c = original as Component;
            if (c != null)
            {
                // The copy keeps the original GameObject's name here, while Unity appends
                // "(Clone)" to the copied object's name when a component is instantiated as well.
                GameObject copy = Clone(c.gameObject, null);
                return copy.GetComponent(c.GetType());
            }
            return original.MemberwiseCloneObject();
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Instantiate(original);
            Transform t = o is GameObject ? ((GameObject)o).transform : o is Component ? ((Component)o).transform : null;
            if (t != null)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return o;
        }

        internal Object MemberwiseCloneObject()
        {
            Object o = (Object)MemberwiseClone();
            return o;
        }

        /// <summary>
        /// Copies a hierarchy into the scene: the same names, active states and components, with
        /// references to objects inside the copied hierarchy pointed at their copies.
        /// </summary>
        internal static GameObject Clone(GameObject original, Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject copy = CloneTree(original, parent, map, pairs);
            foreach (KeyValuePair<Component, Component> p in pairs)
            {
                CopyFields(p.Key, p.Value, map);
            }
            foreach (KeyValuePair<Component, Component> p in pairs)
            {
                MonoBehaviour mb = p.Value as MonoBehaviour;
                if (mb != null)
                {
                    Engine.Register(mb);
                }
            }
            return copy;
        }

        private static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject dst = new GameObject(src.name, parent, src.placeholder);
            dst.SetActiveRaw(src.activeSelf);
            dst.tag = src.tag;
            dst.layer = src.layer;
            map[src] = dst;
            map[src.transform] = dst.transform;
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localRotation = src.transform.localRotation;
            dst.transform.localScale = src.transform.localScale;
            foreach (Component c in src.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                dst.Attach(nc);
                map[c] = nc;
                pairs.Add(new KeyValuePair<Component, Component>(c, nc));
            }
            foreach (Transform child in src.transform.ChildList())
            {
                CloneTree(child.gameObject, dst.transform, map, pairs);
            }
            return dst;
        }

        /// <summary>
        /// Every instance field down to Component is copied, private ones without SerializeField
        /// included, while Unity copies serialized fields only. Readonly and delegate fields keep
        /// what the new component's constructor set. Arrays are copied by reference, so the clone
        /// shares the original's array, while Unity gives the copy its own serialized array.
        /// </summary>
        private static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) || f.IsInitOnly)
                    {
                        continue;
                    }
                    object v = f.GetValue(src);
                    Object uo = v as Object;
                    if (uo != null)
                    {
                        Object mapped;
                        f.SetValue(dst, map.TryGetValue(uo, out mapped) ? mapped : uo);
                    }
                    else if (v is IList && !(v is Array) && v.GetType().IsGenericType)
                    {
                        IList list = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object item in (IList)v)
                        {
                            Object ui = item as Object;
                            Object mapped;
                            list.Add(ui != null && map.TryGetValue(ui, out mapped) ? mapped : item);
                        }
                        f.SetValue(dst, list);
                    }
                    else
                    {
                        f.SetValue(dst, v);
                    }
                }
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<Object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public bool Equals(Object x, Object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(Object obj)
            {
                return obj.GetInstanceID();
            }
        }
    }
}
