// NGUI stand-in: the tweens. On the player loop a tween moves from its start to its end over its
// duration, then sets the end value, turns itself off and calls its finish callbacks
// (onFinished, and eventReceiver's callWhenFinished method).
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once, Loop, PingPong
    }

    public static UITweener current;

    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public GameObject eventReceiver;
    public string callWhenFinished;
    public bool ignoreTimeScale = true;

    private float _factor;
    private float _startTime = -1f;
    private float _direction = 1f;

    public float tweenFactor
    {
        get { return _factor; }
        set { _factor = Mathf.Clamp01(value); }
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    private void Update()
    {
        if (_startTime < 0f)
        {
            _startTime = Time.time + delay;
        }
        if (Time.time < _startTime)
        {
            return;
        }
        // Uses Time.deltaTime whatever ignoreTimeScale says, and the factor grows linearly; NGUI's
        // tweens use unscaled time when ignoreTimeScale is set and shape the factor with their
        // animation curve.
        _factor += (duration > 0f ? Time.deltaTime / duration : 1f) * _direction;
        bool finished = false;
        if (style == Style.Once && (_factor >= 1f || _factor <= 0f))
        {
            _factor = Mathf.Clamp01(_factor);
            finished = true;
        }
        else if (style == Style.Loop && _factor > 1f)
        {
            _factor -= Mathf.FloorToInt(_factor);
        }
        else if (style == Style.PingPong && (_factor > 1f || _factor < 0f))
        {
            // The overshoot is clamped to the end here, where NGUI reflects it back from the end.
            _factor = Mathf.Clamp01(_factor);
            _direction = -_direction;
        }
        OnUpdate(_factor, finished);
        if (finished)
        {
            enabled = false;
            UITweener last = current;
            current = this;
            EventDelegate.Execute(onFinished);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            {
                eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
            }
            current = last;
        }
    }

    public void Sample(float factor, bool isFinished)
    {
        _factor = Mathf.Clamp01(factor);
        OnUpdate(_factor, isFinished);
    }

    public void ResetToBeginning()
    {
        _startTime = -1f;
        _factor = _direction > 0f ? 0f : 1f;
        OnUpdate(_factor, false);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void Play(bool forward)
    {
        _direction = forward ? 1f : -1f;
        enabled = true;
    }

    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp._startTime = -1f;
        comp._factor = 0f;
        comp._direction = 1f;
        comp.duration = duration;
        comp.style = Style.Once;
        comp.eventReceiver = null;
        comp.callWhenFinished = null;
        comp.onFinished.Clear();
        comp.enabled = true;
        return comp;
    }

    /// <summary>A tween of no duration reaches its end at once.</summary>
    protected void EndIfInstant()
    {
        if (duration <= 0f)
        {
            Sample(1f, true);
            enabled = false;
        }
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from + (to - from) * factor;
    }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = go.transform.localPosition;
        comp.to = pos;
        comp.EndIfInstant();
        return comp;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from + (to - from) * factor;
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = go.transform.localScale;
        comp.to = scale;
        comp.EndIfInstant();
        return comp;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Only a UIWidget is tinted in this stub; NGUI's TweenColor also colors a renderer's
        // material or a light when there is no widget.
        UIWidget w = GetComponent<UIWidget>();
        if (w != null)
        {
            w.color = Color.Lerp(from, to, factor);
        }
    }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = Begin<TweenColor>(go, duration);
        UIWidget w = go.GetComponent<UIWidget>();
        comp.from = w != null ? w.color : Color.white;
        comp.to = color;
        comp.EndIfInstant();
        return comp;
    }
}
