// NGUI stand-in: the event side. A tap (UICamera.Tap) sends OnPress and OnClick to the object,
// as NGUI's UICamera does, so UIEventListener, UIButton, UIToggle and the project's own OnClick
// methods all answer it. EventDelegate lists are what UIButton.onClick, UIInput.onChange... hold.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback _callback;
    public bool oneShot;

    public EventDelegate(Callback call)
    {
        _callback = call;
    }

    public bool isValid
    {
        get { return _callback != null; }
    }

    public void Execute()
    {
        if (_callback != null)
        {
            _callback();
        }
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                if (del.oneShot)
                {
                    list.Remove(del);
                }
                del.Execute();
            }
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        foreach (EventDelegate del in list)
        {
            if (del != null && del._callback == callback)
            {
                return del;
            }
        }
        EventDelegate ed = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(ed);
        return ed;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (!list.Contains(ev))
        {
            list.Add(ev);
        }
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        Add(list, callback);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d != null && d._callback == callback) > 0;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject draggedObject);

    public object parameter;
    public VoidDelegate onSubmit;
    public VoidDelegate onClick;
    public VoidDelegate onDoubleClick;
    /// <summary>
    /// OnHover, OnScroll and OnDrop have no handler in this stub, so onHover, onScroll and onDrop
    /// never run, while NGUI's UIEventListener calls them on those events.
    /// </summary>
    public BoolDelegate onHover;
    public BoolDelegate onPress;
    public BoolDelegate onSelect;
    public FloatDelegate onScroll;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;

    private void OnSubmit()
    {
        if (onSubmit != null) onSubmit(gameObject);
    }

    private void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    private void OnDoubleClick()
    {
        if (onDoubleClick != null) onDoubleClick(gameObject);
    }

    private void OnPress(bool isPressed)
    {
        if (onPress != null) onPress(gameObject, isPressed);
    }

    private void OnSelect(bool selected)
    {
        if (onSelect != null) onSelect(gameObject, selected);
    }

    private void OnDrag(Vector2 delta)
    {
        if (onDrag != null) onDrag(gameObject, delta);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }
}

public class UICamera : MonoBehaviour
{
    public static Camera currentCamera;
    public static RaycastHit lastHit;
    public static UICamera current;
    public static GameObject hoveredObject;
    /// <summary>
    /// A plain field in this stub, so setting it (as Tap does) sends no OnSelect; in NGUI's
    /// UICamera, selectedObject is a property that notifies the old and the new object.
    /// </summary>
    public static GameObject selectedObject;
    public static Vector3 lastTouchPosition;

    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// A tap on the object: what NGUI's UICamera sends when a touch goes down and up on its
    /// collider. Nothing happens on an inactive object or a disabled collider (a disabled
    /// UIButton turns its collider off). Returns whether the tap reached it.
    /// </summary>
    public static bool Tap(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return false;
        }
        Collider col = go.GetComponent<Collider>();
        if (col != null && !col.enabled)
        {
            return false;
        }
        lastHit = new RaycastHit { collider = col, point = go.transform.position };
        hoveredObject = go;
        selectedObject = go;
        Notify(go, "OnPress", true);
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        return true;
    }
}
