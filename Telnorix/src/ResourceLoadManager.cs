using UnityEngine;

/// <summary>
/// Loads the prefabs and art of the project from its resources.
/// </summary>
public class ResourceLoadManager : Singleton<ResourceLoadManager>
{
    public GameObject LoadPrefab(string path)
    {
        return GetResources(path) as GameObject;
    }

    /// <summary>The resource at path; isUI marks the screens' art, which loads the same way.</summary>
    public Object GetResources(string path, bool isUI = true)
    {
        return Resources.Load(path);
    }
}
