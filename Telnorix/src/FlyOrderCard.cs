using UnityEngine;

/// <summary>
/// A turn-order card that, once revealed, flies to the panel of the player who drew it.
/// </summary>
public class FlyOrderCard : MonoBehaviour
{
    /// <summary>
    /// Seconds the card waits face up, then seconds it takes to fly.
    /// </summary>
    public float Delay = 1f;
    public float Duration = 0.5f;

    private Vector3 _target;

    public void SetTargetPosition(Vector3 target)
    {
        _target = target;
        Invoke("Fly", Delay);
    }

    private void Fly()
    {
        TweenPosition.Begin(gameObject, Duration, _target);
    }
}
