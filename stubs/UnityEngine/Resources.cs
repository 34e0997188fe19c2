// Engine stand-in: Resources.Load reads the data shipped under Resources/ beside the build
// (path.xml, path.txt or path.bytes) as a TextAsset; anything else (the missing prefabs and art)
// is a blank placeholder GameObject.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>The folder the data is read from: Resources/ beside the build.</summary>
        public static string Root
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        public static Object Load(string path)
        {
            Object o;
            if (loaded.TryGetValue(path, out o) && o)
            {
                return o;
            }
            foreach (string ext in new[] { ".xml", ".txt", ".bytes", ".json" })
            {
                string file = Path.Combine(Root, path + ext);
                if (File.Exists(file))
                {
                    o = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
                    loaded[path] = o;
                    return o;
                }
            }
            o = GameObject.CreateAsset(Path.GetFileName(path));
            loaded[path] = o;
            return o;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object o = Load(path);
            return systemTypeInstance.IsInstanceOfType(o) ? o : null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        public static void UnloadUnusedAssets()
        {
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] _bytes;

        public TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public string text
        {
            get { return new UTF8Encoding(false).GetString(_bytes).TrimStart('\uFEFF'); }
        }

        public byte[] bytes
        {
            get { return _bytes; }
        }
    }
}
