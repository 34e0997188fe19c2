// Player stand-in: what a user does on the phone's screen — tap an object, type into an input,
// press a key — and what they see: the open screens' labels, inputs and toggles.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Player
{
    public static class PlayerCommands
    {
        /// <summary>Boot on a new GameObject, as the first scene holds it.</summary>
        public static GameObject StartBoot()
        {
            GameObject go = new GameObject("Boot");
            go.AddComponent<Boot>();
            return go;
        }

        /// <summary>
        /// The active object at a path of names: from a root ("UIsystem/Camera/...") or from any
        /// object ("LoginUI/Login1/StartGame"). Null when there is none; nothing is created.
        /// </summary>
        public static GameObject Find(string path)
        {
            string[] parts = path.Trim('/').Split('/');
            foreach (GameObject root in Engine.RootObjects())
            {
                GameObject found = FindFrom(root.transform, parts);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static GameObject FindFrom(Transform t, string[] parts)
        {
            if (!t.gameObject.activeSelf)
            {
                return null;
            }
            if (t.name == parts[0])
            {
                Transform cur = t;
                for (int i = 1; i < parts.Length && cur != null; i++)
                {
                    Transform next = null;
                    for (int c = 0; c < cur.childCount; c++)
                    {
                        Transform child = cur.GetChild(c);
                        if (child.name == parts[i] && child.gameObject.activeSelf)
                        {
                            next = child;
                            break;
                        }
                    }
                    cur = next;
                }
                if (cur != null)
                {
                    return cur.gameObject;
                }
            }
            for (int c = 0; c < t.childCount; c++)
            {
                GameObject found = FindFrom(t.GetChild(c), parts);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static string Tap(string path)
        {
            GameObject go = Find(path);
            if (go == null)
            {
                return "no active object " + path;
            }
            return UICamera.Tap(go) ? "tapped " + path : "not tappable " + path;
        }

        /// <summary>Types the text into the input and closes the keyboard with "done".</summary>
        public static string Type(string path, string text)
        {
            GameObject go = Find(path);
            UIInput input = go != null ? go.GetComponent<UIInput>() : null;
            if (input == null)
            {
                return "no input " + path;
            }
            input.value = text;
            input.Submit();
            return "typed " + path;
        }

        /// <summary>The open screens, in the order shown, with their active labels, inputs and toggles.</summary>
        public static string Show()
        {
            StringBuilder sb = new StringBuilder();
            UISystem ui = Singleton<UISystem>.Instance;
            foreach (string name in new List<string>(ui.OpeningUI))
            {
                GameObject screen;
                if (!ui._UIObj.TryGetValue(name, out screen) || screen == null || !screen.activeInHierarchy)
                {
                    continue;
                }
                sb.Append("== ").Append(name).Append('\n');
                Describe(screen.transform, PathOf(screen.transform), sb);
            }
            return sb.ToString();
        }

        private static void Describe(Transform t, string path, StringBuilder sb)
        {
            UILabel label = t.GetComponents<UILabel>().Length > 0 ? t.GetComponents<UILabel>()[0] : null;
            UIInput input = t.GetComponents<UIInput>().Length > 0 ? t.GetComponents<UIInput>()[0] : null;
            UIToggle toggle = t.GetComponents<UIToggle>().Length > 0 ? t.GetComponents<UIToggle>()[0] : null;
            if (input != null)
            {
                sb.Append(path).Append(" = \"").Append(input.value).Append("\"\n");
            }
            else if (label != null && label.text.Length > 0)
            {
                sb.Append(path).Append(": ").Append(label.text.Replace("\n", "\\n")).Append('\n');
            }
            if (toggle != null)
            {
                sb.Append(path).Append(toggle.value ? " [x]" : " [ ]").Append('\n');
            }
            for (int c = 0; c < t.childCount; c++)
            {
                Transform child = t.GetChild(c);
                if (child.gameObject.activeSelf)
                {
                    Describe(child, path + "/" + child.name, sb);
                }
            }
        }

        private static string PathOf(Transform t)
        {
            string path = t.name;
            for (Transform p = t.parent; p != null; p = p.parent)
            {
                path = p.name + "/" + path;
            }
            return path;
        }
    }
}
