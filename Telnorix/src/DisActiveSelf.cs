using UnityEngine;

/// <summary>
/// Hides its own object: a panel that shows for a moment closes itself through it.
/// </summary>
public class DisActiveSelf : MonoBehaviour
{
    public void DisActive()
    {
        gameObject.SetActive(false);
    }
}
