using UnityEngine;

/// <summary>
/// One shared behaviour of type T on the player loop: the one already in the scene (as Boot is,
/// added by the scene), else a new GameObject that survives scene loads.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = (T)Object.FindObjectOfType(typeof(T));
                if (_instance == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<T>();
                }
            }
            return _instance;
        }
    }

    public static T GetInstance()
    {
        return Instance;
    }
}
