/*
 * Destroys a GameObject once a set number of seconds has passed since Begin was called. Update
 * compares Time.time against the stored start time each frame while the countdown is armed.
 */
using UnityEngine;

public class DestroyObj : MonoBehaviour 
{
    private float _time;
    private bool _isBegin = false;
    private float _currentTime;

    void Update()
    {
        if (_isBegin)
        {
            if (Time.time - _currentTime > _time)
            {
                _isBegin = false;
                Destroy(gameObject);
            }
        }
    }
    /// <summary>
    /// Reuses a DestroyObj already on the object, so a second call restarts the countdown from now
    /// with the new delay.
    /// </summary>
    public static void Begin(GameObject go, float vTime)
    {
        DestroyObj tmpDestroyObj = go.GetComponent< DestroyObj >();
        if (tmpDestroyObj == null)
        {
            tmpDestroyObj = go.AddComponent< DestroyObj >();
        }
        tmpDestroyObj._time = vTime;
        tmpDestroyObj._currentTime = Time.time;
        tmpDestroyObj._isBegin = true;
    }

}
