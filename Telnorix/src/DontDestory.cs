using UnityEngine;

public class DontDestory : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
    {
        // Keeps this object across scene loads, starting from its first enabled frame.
        DontDestroyOnLoad(this.gameObject);
	}
	
}
