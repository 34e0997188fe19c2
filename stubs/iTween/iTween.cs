// iTween stand-in (the animation plug-in the project uses): MoveTo moves the object to the
// position over the time given, on the player loop.
using UnityEngine;

public class iTween : MonoBehaviour
{
    private Vector3 _from;
    private Vector3 _to;
    private float _time;
    private float _elapsed;

    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        iTween tween = target.AddComponent<iTween>();
        tween._from = target.transform.position;
        tween._to = position;
        tween._time = time;
    }

    private void Update()
    {
        _elapsed += Time.deltaTime;
        float t = _time > 0f ? Mathf.Clamp01(_elapsed / _time) : 1f;
        transform.position = Vector3.Lerp(_from, _to, t);
        if (t >= 1f)
        {
            Destroy(this);
        }
    }
}
