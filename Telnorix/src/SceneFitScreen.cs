/*
 * Scales the orthographic camera size by 16:9 divided by the screen aspect, so a 4:3 screen gets
 * 1.33 times the size.
 */
using UnityEngine;

public class SceneFitScreen : MonoBehaviour 
{
    float size;
    Camera camera;
	// Use this for initialization
	void Start () 
    {
        camera = GetComponent<Camera>();
        float scaleY = ((16.0f / 9.0f) / ((float)Screen.width / (float)Screen.height));
        camera.orthographicSize = camera.orthographicSize * scaleY;
	}
}
