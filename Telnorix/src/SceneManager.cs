using System.Collections;
using UnityEngine;

/// <summary>
/// Loads scenes by name. When a load is over, NowSceneName names the new scene, the ChangeOver
/// event is raised and then the callback given to ChangeScene runs, both with the scene's name.
/// </summary>
public class SceneManager : MonoSingleton<SceneManager>
{
    public delegate void ChangeSceneOver(string sceneName);

    public event ChangeSceneOver ChangeOver;

    public string NowSceneName = "Boot";

    public void ChangeScene(string sceneName, ChangeSceneOver callback)
    {
        StartCoroutine(LoadScene(sceneName, callback));
    }

    private IEnumerator LoadScene(string sceneName, ChangeSceneOver callback)
    {
        AsyncOperation op = Application.LoadLevelAsync(sceneName);
        yield return op;
        NowSceneName = sceneName;
        if (ChangeOver != null)
        {
            ChangeOver(sceneName);
        }
        if (callback != null)
        {
            callback(sceneName);
        }
    }
}
