using UnityEngine;

/// <summary>
/// Puts the particle effects of the match (prefabs under Prefabs_Effects) into the scene and
/// takes them away.
/// </summary>
public class SpecialEffectManager : Singleton<SpecialEffectManager>
{
    /// <summary>
    /// The effect under parent, at the local position and rotation given; null if it cannot be
    /// loaded.
    /// </summary>
    public GameObject ShowSpecialEffect(string name, Vector3 localPosition, Quaternion localRotation, Transform parent)
    {
        GameObject prefab = ResourceLoadManager.Instance.GetResources("Prefabs_Effects/" + name, false) as GameObject;
        if (prefab == null)
        {
            CommonFunction.DebugLog("No effect " + name, LogType.Warning);
            return null;
        }
        GameObject effect = Object.Instantiate(prefab) as GameObject;
        effect.name = name;
        effect.transform.parent = parent;
        effect.transform.localPosition = localPosition;
        effect.transform.localRotation = localRotation;
        effect.SetActive(true);
        return effect;
    }

    /// <summary>
    /// The effect at the origin of parent (or of the scene when parent is null).
    /// </summary>
    public GameObject ShowSpecialEffect(string name, Transform parent)
    {
        return ShowSpecialEffect(name, Vector3.zero, Quaternion.identity, parent);
    }

    public void CloseSpecialEffect(GameObject effect)
    {
        if (effect != null)
        {
            Object.Destroy(effect);
        }
    }
}
