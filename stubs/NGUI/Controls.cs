// NGUI stand-in: the controls. A tap (OnClick) runs UIButton.onClick and flips a UIToggle; setting
// UIInput.value, UIToggle.value or UISlider.value runs their onChange, with the control in its
// static "current" as NGUI does.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Nothing reads these settings, so unlike NGUI, no button is tinted here, and UIButtonScale and
/// UIPlaySound below neither scale nor play a sound.
/// </summary>
public class UIButtonColor : MonoBehaviour
{
    public GameObject tweenTarget;
    public Color defaultColor = Color.white;
    public Color hover = Color.white;
    public Color pressed = Color.white;
    public Color disabledColor = Color.gray;
    public float duration = 0.2f;
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    public string normalSprite;
    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;

    /// <summary>As NGUI: a disabled button turns its collider off, so taps no longer reach it.</summary>
    public bool isEnabled
    {
        get
        {
            // Without a collider this is true for an enabled button; NGUI's isEnabled gives false
            // then.
            Collider col = GetComponent<Collider>();
            return enabled && (col == null || col.enabled);
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
            }
            else
            {
                enabled = value;
            }
        }
    }

    private void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            EventDelegate.Execute(onClick);
            current = null;
        }
    }
}

public class UIButtonScale : MonoBehaviour
{
    public Transform tweenTarget;
    public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
    public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
    public float duration = 0.2f;
}

public class UIPlaySound : MonoBehaviour
{
    public AudioClip audioClip;
    public float volume = 1f;
    public float pitch = 1f;
}

public class UIInput : MonoBehaviour
{
    public static UIInput current;

    private string _value = string.Empty;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public UILabel label;
    public string defaultText = string.Empty;
    public int characterLimit;
    public bool isSelected;

    public string value
    {
        get { return _value; }
        set
        {
            value = value ?? string.Empty;
            if (characterLimit > 0 && value.Length > characterLimit)
            {
                value = value.Substring(0, characterLimit);
            }
            if (_value == value)
            {
                return;
            }
            _value = value;
            if (label != null)
            {
                // The label gets the value even when it is empty; NGUI's UIInput shows defaultText
                // in an empty, unselected input.
                label.text = value;
            }
            UIInput last = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = last;
        }
    }

    public string text
    {
        get { return value; }
        set { this.value = value; }
    }

    /// <summary>The phone keyboard's "done": NGUI submits the input's text.</summary>
    public void Submit()
    {
        UIInput last = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = last;
    }
}

public class UIToggle : MonoBehaviour
{
    public static UIToggle current;
    private static readonly List<UIToggle> list = new List<UIToggle>();

    private bool _value;

    public int group;
    public bool optionCanBeNone;
    /// <summary>
    /// Never read here, so a toggle starts unchecked; NGUI's UIToggle takes startsActive as its
    /// value on Start.
    /// </summary>
    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    private void Awake()
    {
        list.Add(this);
    }

    private void OnDestroy()
    {
        list.Remove(this);
    }

    public bool isChecked
    {
        get { return value; }
        set { this.value = value; }
    }

    /// <summary>As NGUI: checking one toggle of a group unchecks the others.</summary>
    public bool value
    {
        get { return _value; }
        set
        {
            if (_value == value)
            {
                return;
            }
            if (!value && group != 0 && !optionCanBeNone && !AnotherChecked())
            {
                return;
            }
            _value = value;
            if (value && group != 0)
            {
                foreach (UIToggle t in list.ToArray())
                {
                    if (t != this && t.group == group && t._value)
                    {
                        t._value = false;
                        t.Changed();
                    }
                }
            }
            Changed();
        }
    }

    private bool AnotherChecked()
    {
        foreach (UIToggle t in list)
        {
            if (t != this && t.group == group && t._value)
            {
                return true;
            }
        }
        return false;
    }

    private void Changed()
    {
        UIToggle last = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = last;
    }

    private void OnClick()
    {
        if (enabled)
        {
            value = !value;
        }
    }
}

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;

    private float _value = 1f;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    /// <summary>
    /// Ignored here, so value never snaps to steps; in NGUI it does when numberOfSteps is above
    /// one.
    /// </summary>
    public int numberOfSteps;
    public UIWidget foregroundWidget;

    public float value
    {
        get { return _value; }
        set
        {
            value = Mathf.Clamp01(value);
            if (_value == value)
            {
                return;
            }
            _value = value;
            UIProgressBar last = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = last;
        }
    }

    public float sliderValue
    {
        get { return value; }
        set { this.value = value; }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UIProgressBar
{
    public float barSize = 1f;
}
