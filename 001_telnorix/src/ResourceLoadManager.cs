using UnityEngine;

/// <summary>
/// Loads the prefabs and art of the project from its resources, keeping what it loaded.
/// </summary>
public class ResourceLoadManager : Singleton<ResourceLoadManager>
{
    private readonly System.Collections.Generic.Dictionary<string, Object> _cache = new System.Collections.Generic.Dictionary<string, Object>();

    public GameObject LoadPrefab(string path)
    {
        return GetResources(path) as GameObject;
    }

    /// <summary>The resource at path; isUI resources are kept for the next call.</summary>
    public Object GetResources(string path, bool isUI = true)
    {
        Object res;
        if (_cache.TryGetValue(path, out res) && res != null)
        {
            return res;
        }
        res = Resources.Load(path);
        if (isUI && res != null)
        {
            _cache[path] = res;
        }
        return res;
    }
}
