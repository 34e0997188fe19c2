// Engine stand-in: the player loop. Frame(dt) advances the time and runs, as Unity does, Start
// before a behaviour's first Update, FixedUpdate on the fixed time step, Update, the coroutines and
// invokes that are due, LateUpdate, then the destroys and the scene load of the frame. Not a Unity
// type: the player and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        private sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float at;
            public float repeat;
        }

        private sealed class DestroyEntry
        {
            public Object target;
            public float at;
        }

        private static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<DestroyEntry> destroys = new List<DestroyEntry>();
        private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        private static string pendingLevel;

        /// <summary>Unity's default fixed time step (Time.fixedDeltaTime).</summary>
        private const float FixedDeltaTime = 0.02f;

        internal static float time;
        internal static float fixedTime;
        internal static float deltaTime;
        internal static int frameCount;

        public static void Frame(float dt)
        {
            time += dt;
            deltaTime = dt;
            frameCount++;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Runs(mb) && !mb.started)
                {
                    mb.started = true;
                    CallMessage(mb, "Start", null);
                }
            }
            // As many fixed steps as the frame's time covers; Time.deltaTime reads the fixed step
            // meanwhile, as in Unity.
            deltaTime = FixedDeltaTime;
            // Unlike Unity, which caps a frame's catch-up at Time.maximumDeltaTime, this loop runs
            // every fixed step the frame's dt covers, so a dt of 1 runs 50 rounds of FixedUpdate.
            while (fixedTime + FixedDeltaTime <= time)
            {
                fixedTime += FixedDeltaTime;
                foreach (MonoBehaviour mb in behaviours.ToArray())
                {
                    if (Runs(mb) && mb.started)
                    {
                        CallMessage(mb, "FixedUpdate", null);
                    }
                }
            }
            deltaTime = dt;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Runs(mb) && mb.started)
                {
                    CallMessage(mb, "Update", null);
                }
            }
            RunInvokes();
            // A coroutine started during this frame's Update and yielding null was already stepped
            // once by StartCoroutine. With its resumeAt at 0, it steps again here in the same
            // frame, while Unity resumes a yield null only on the next frame.
            RunCoroutines();
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Runs(mb) && mb.started)
                {
                    CallMessage(mb, "LateUpdate", null);
                }
            }
            EndOfFrame();
        }

        /// <summary>Clears the scene, the time and the input, as a fresh start of the player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray())
            {
                go.DestroyNow();
            }
            roots.Clear();
            behaviours.Clear();
            invokes.Clear();
            coroutines.Clear();
            destroys.Clear();
            pendingLevel = null;
            Application.loadedLevelName = string.Empty;
            time = 0f;
            fixedTime = 0f;
            deltaTime = 0f;
            frameCount = 0;
            Input.Clear();
        }

        private static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy && !mb.gameObject.isAsset;
        }

        internal static void AddRoot(GameObject go)
        {
            if (!roots.Contains(go))
            {
                roots.Add(go);
            }
        }

        internal static void RemoveRoot(GameObject go)
        {
            roots.Remove(go);
        }

        internal static List<GameObject> Roots()
        {
            return new List<GameObject>(roots);
        }

        /// <summary>The scene's root objects, for the player's commands.</summary>
        public static GameObject[] RootObjects()
        {
            return roots.ToArray();
        }

        internal static void Register(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            if (mb.gameObject.activeInHierarchy && !mb.gameObject.isAsset)
            {
                Awake(mb);
            }
        }

        internal static void Unregister(MonoBehaviour mb)
        {
            behaviours.Remove(mb);
            if (mb.awoken)
            {
                CallMessage(mb, "OnDestroy", null);
            }
        }

        internal static void AwakeTree(GameObject go)
        {
            if (go.isAsset)
            {
                return;
            }
            foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(false))
            {
                if (!mb.awoken)
                {
                    Awake(mb);
                }
            }
        }

        private static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            CallMessage(mb, "Awake", null);
        }

        /// <summary>
        /// Calls a message method (Awake, Update, OnClick...) by name, with no parameter or with
        /// the value given. An exception is logged, as Unity does, and the loop goes on.
        /// </summary>
        internal static object CallMessage(object target, string method, object value)
        {
            Type type = target.GetType();
            string key = type.FullName + "." + method + (value == null ? "" : ":1");
            MethodInfo mi;
            if (!methodCache.TryGetValue(key, out mi))
            {
                mi = null;
                for (Type t = type; t != null && mi == null; t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        int n = m.GetParameters().Length;
                        if (m.Name == method && (n == 0 || n == 1 && value != null) && !m.IsGenericMethodDefinition)
                        {
                            if (mi == null || n == 1)
                            {
                                mi = m;
                            }
                        }
                    }
                }
                methodCache[key] = mi;
            }
            if (mi == null)
            {
                return null;
            }
            try
            {
                return mi.Invoke(target, mi.GetParameters().Length == 1 ? new object[] { value } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, at = time + delay, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(e => e.owner == owner && (method == null || e.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return invokes.Exists(e => e.owner == owner && e.method == method);
        }

        private static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                if (e.at > time || !invokes.Contains(e))
                {
                    continue;
                }
                if (e.owner.destroyed)
                {
                    invokes.Remove(e);
                    continue;
                }
                if (e.repeat > 0f)
                {
                    e.at += e.repeat;
                }
                else
                {
                    invokes.Remove(e);
                }
                CallMessage(e.owner, e.method, null);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            if (routine == null)
            {
                c.done = true;
                return c;
            }
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine c in coroutines)
            {
                if (c.owner == owner && (methodName == null || c.methodName == methodName))
                {
                    c.stopped = true;
                }
            }
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || c.stopped || c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
                {
                    c.done = true;
                    coroutines.Remove(c);
                    continue;
                }
                if (c.resumeAt > time)
                {
                    continue;
                }
                Coroutine inner = c.waitingOn as Coroutine;
                WWW www = c.waitingOn as WWW;
                AsyncOperation op = c.waitingOn as AsyncOperation;
                if (inner != null && !inner.done || www != null && !www.isDone || op != null && !op.isDone)
                {
                    continue;
                }
                Step(c);
            }
        }

        private static void Step(Coroutine c)
        {
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                c.done = true;
                coroutines.Remove(c);
                return;
            }
            object y = c.routine.Current;
            c.waitingOn = y;
            WaitForSeconds w = y as WaitForSeconds;
            c.resumeAt = w != null ? time + w.seconds : 0f;
        }

        internal static void QueueDestroy(Object target, float delay)
        {
            destroys.Add(new DestroyEntry { target = target, at = time + delay });
        }

        internal static void LoadLevel(string name)
        {
            pendingLevel = name;
        }

        private static void EndOfFrame()
        {
            foreach (DestroyEntry d in destroys.ToArray())
            {
                if (d.at <= time)
                {
                    destroys.Remove(d);
                    d.target.DestroyNow();
                }
            }
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                foreach (GameObject go in roots.ToArray())
                {
                    if (!go.keepOnLoad)
                    {
                        go.DestroyNow();
                    }
                }
                Application.loadedLevelName = level;
                Application.loadedLevel++;
            }
            Input.Clear();
        }
    }
}
