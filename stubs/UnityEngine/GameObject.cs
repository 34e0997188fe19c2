// Engine stand-in: Unity's GameObject. Objects made from a blank placeholder (a missing prefab or
// a missing scene path) grow the children and components the code asks them for.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private readonly Transform _transform;
        private bool _activeSelf = true;
        /// <summary>Made from a blank placeholder: missing children and components are created on demand.</summary>
        internal bool placeholder;
        /// <summary>A loaded asset (prefab), not part of the scene.</summary>
        internal bool isAsset;
        /// <summary>Survives scene loads (DontDestroyOnLoad on its root).</summary>
        internal bool keepOnLoad;

        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, null, false)
        {
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        internal GameObject(string name, Transform parent, bool placeholder)
        {
            this.name = name;
            this.placeholder = placeholder;
            _transform = new Transform();
            Attach(_transform);
            if (parent != null)
            {
                _transform.SetParentRaw(parent);
                isAsset = parent.gameObject.isAsset;
            }
            else
            {
                Engine.AddRoot(this);
            }
        }

        internal static GameObject CreateAsset(string name)
        {
            GameObject go = new GameObject(name, null, true);
            go.isAsset = true;
            Engine.RemoveRoot(go);
            return go;
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = _transform; t != null; t = t.parent)
                {
                    if (!t.gameObject._activeSelf)
                    {
                        return false;
                    }
                }
                return !destroyed;
            }
        }

        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        internal void SetActiveRaw(bool value)
        {
            _activeSelf = value;
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value)
            {
                return;
            }
            _activeSelf = value;
            // Only Awake is run here, for behaviours in the newly active tree that were not yet
            // awoken. Unity also calls OnEnable on activation and OnDisable on deactivation, and
            // this stub never sends either.
            if (value && activeInHierarchy)
            {
                Engine.AwakeTree(this);
            }
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            if (placeholder && !IsEngineType(type))
            {
                WireFields(c);
            }
            Attach(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Engine.Register(mb);
            }
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// A component on a blank placeholder gets the references its prefab would have held:
        /// each empty public engine or NGUI field of the project's own component (a widget, a transform, a GameObject) points at
        /// a blank child named after the field.
        /// </summary>
        private void WireFields(Component c)
        {
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    Type ft = f.FieldType;
                    if (!IsEngineType(ft) || f.GetValue(c) != null)
                    {
                        continue;
                    }
                    if (ft == typeof(GameObject))
                    {
                        f.SetValue(c, transform.Find(f.Name).gameObject);
                    }
                    else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)
                    {
                        f.SetValue(c, transform.Find(f.Name).gameObject.GetComponent(ft));
                    }
                }
            }
        }

        private static bool IsEngineType(Type t)
        {
            return t.Assembly == typeof(GameObject).Assembly || t.Assembly.GetName().Name == "NGUI";
        }

        private Component Lookup(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed)
                {
                    return c;
                }
            }
            return null;
        }

        public Component GetComponent(Type type)
        {
            Component c = Lookup(type);
            if (c == null && placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(Transform))
            {
                // Unity returns null for a missing component. Here a placeholder adds one instead,
                // so a non-abstract component type other than Transform is never missing on it.
                c = AddComponent(type);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            object c = GetComponent(typeof(T));
            return c == null ? default(T) : (T)c;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
            {
                if (c.GetType().Name == type && !c.destroyed)
                {
                    return c;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
            {
                if (c is T && !c.destroyed)
                {
                    list.Add((T)(object)c);
                }
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>(false);
            if (all.Length > 0)
            {
                return all[0];
            }
            // A placeholder stands for a prefab that held the component: it is added, as GetComponent does.
            return placeholder && activeInHierarchy ? GetComponent<T>() : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy)
            {
                return;
            }
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.transform.ChildList())
            {
                Collect(child.gameObject, includeInactive, list);
            }
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            // The options argument is ignored, so nothing is logged when no behaviour receives the
            // message. Unity logs an error in that case under RequireReceiver.
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour && !c.destroyed)
                {
                    Engine.CallMessage(c, methodName, value);
                }
            }
        }

        public void BroadcastMessage(string methodName, object value = null)
        {
            SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transform.ChildList())
            {
                if (child.gameObject.activeSelf)
                {
                    child.gameObject.BroadcastMessage(methodName, value);
                }
            }
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in _transform.ChildList())
            {
                child.gameObject.DestroyNow();
            }
            foreach (Component c in components.ToArray())
            {
                c.DestroyNow();
            }
            destroyed = true;
            if (_transform.parent != null)
            {
                _transform.parent.RemoveChild(_transform);
            }
            else
            {
                Engine.RemoveRoot(this);
            }
        }

        internal void RemoveComponent(Component c)
        {
            components.Remove(c);
        }

        /// <summary>
        /// Finds an active object by name, or by a path of names ("A/B/C"). Scenes are blank
        /// placeholders here, so a path that isn't there is created blank.
        /// </summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject root in Engine.Roots())
            {
                GameObject found = FindPath(root, parts, name.StartsWith("/"));
                if (found != null)
                {
                    return found;
                }
            }
            // Unity returns null when no active object matches. Here the path is built from blank
            // placeholders instead, reusing an active root with the first name if there is one.
            return CreatePath(parts);
        }

        private static GameObject FindPath(GameObject go, string[] parts, bool rootOnly)
        {
            if (!go.activeSelf)
            {
                return null;
            }
            if (go.name == parts[0])
            {
                Transform t = go.transform;
                for (int i = 1; i < parts.Length && t != null; i++)
                {
                    t = t.FindDirect(parts[i], false);
                    if (t != null && !t.gameObject.activeSelf)
                    {
                        t = null;
                    }
                }
                if (t != null)
                {
                    return t.gameObject;
                }
            }
            if (rootOnly)
            {
                return null;
            }
            foreach (Transform child in go.transform.ChildList())
            {
                GameObject found = FindPath(child.gameObject, parts, false);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static GameObject CreatePath(string[] parts)
        {
            GameObject root = null;
            foreach (GameObject r in Engine.Roots())
            {
                if (r.name == parts[0] && r.activeSelf)
                {
                    root = r;
                    break;
                }
            }
            if (root == null)
            {
                root = new GameObject(parts[0], null, true);
            }
            Transform t = root.transform;
            for (int i = 1; i < parts.Length; i++)
            {
                Transform next = t.FindDirect(parts[i], false);
                t = next != null ? next : new GameObject(parts[i], t, true).transform;
            }
            return t.gameObject;
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }
}
