using UnityEngine;

/// <summary>
/// The control of one screen. UISystem shows the screen, calls Initialize and registers the
/// control under UIName; Uninitialize runs when the screen is closed, Destroy when its object is
/// destroyed.
/// </summary>
public class UIBase
{
    public string UIName;

    public virtual void Initialize()
    {
    }

    public virtual void Uninitialize()
    {
    }

    public virtual void Destroy()
    {
    }

    /// <summary>Removes a scene object, as the screens' Unity base class did.</summary>
    public static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }

    /// <summary>Closes this screen; the arguments let it serve as a tap handler.</summary>
    public void Close(GameObject go = null, object param = null)
    {
        Singleton<UISystem>.Instance.CloseGameUI(UIName);
    }
}
