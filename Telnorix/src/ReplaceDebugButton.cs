/*
 * Draws an IMGUI button that, when clicked, logs a string and a copy with every "a" replaced by
 * "o".
 */
using UnityEngine;

public class ReplaceDebugButton : MonoBehaviour {
    public string Name;
    public string Acc;
    void OnGUI()
    {
        if (GUI.Button(new Rect(10,10,100,100),"dsfa"))
        {
            string a = "abcke";
            string b = a.Replace("a", "o");
            Debug.Log(a);
            Debug.Log(b);
        }
    }
}
