/*
 * Waits 0.8 seconds after the object starts, then loads the Boot scene.
 */
using UnityEngine;

public class HealthGameSceneManager : MonoBehaviour
{
    void Start()
    {
        Invoke("LoadLevel", 0.8f);
    }

    private void LoadLevel()
    {
        Application.LoadLevel("Boot");
    }
}
