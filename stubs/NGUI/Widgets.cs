// NGUI stand-in: the widgets. Each keeps what is set on it (text, sprite, texture, colour, depth,
// size); nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
    public float alpha = 1f;
}

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight
    }

    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;
    public Pivot pivot = Pivot.Center;

    /// <summary>
    /// Empty here, unlike NGUI, which snaps the widget to whole pixels and fits its size to its
    /// content.
    /// </summary>
    public virtual void MakePixelPerfect()
    {
    }

    public void MarkAsChanged()
    {
    }
}

public class UILabel : UIWidget
{
    public enum Effect
    {
        None, Shadow, Outline
    }

    public enum Overflow
    {
        ShrinkContent, ClampContent, ResizeFreely, ResizeHeight
    }

    private string _text = string.Empty;

    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public int fontSize = 16;
    public int maxLineCount;
    public Overflow overflowMethod = Overflow.ShrinkContent;
    public bool supportEncoding = true;

    public string text
    {
        get { return _text; }
        set { _text = value ?? string.Empty; }
    }
}

public class UISprite : UIWidget
{
    public string spriteName;
    public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
    public Material material;
}

public class UIPanel : UIRect
{
    public int depth;
    /// <summary>This project's addition to NGUI: how far above its screen's root a child panel sits.</summary>
    public int offsetdepth;

    public void Refresh()
    {
    }
}

public class UIFollowTarget : MonoBehaviour
{
    public Transform target;
    public Camera gameCamera;
    public Camera uiCamera;
}

public static class NGUITools
{
    /// <summary>The volume of NGUI's sounds, kept on the device under "Sound" as NGUI keeps it.</summary>
    public static float soundVolume
    {
        get { return PlayerPrefs.GetFloat("Sound", 1f); }
        set { PlayerPrefs.SetFloat("Sound", value); }
    }

    /// <summary>
    /// Unlike NGUI's AddChild, this stub only sets the parent: the child does not take the parent's
    /// layer, and its local position, rotation and scale are not reset.
    /// </summary>
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject("GameObject");
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        return go;
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    public static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }

    /// <summary>No sound device here: nothing is heard.</summary>
    public static AudioSource PlaySound(AudioClip clip, float volume)
    {
        return null;
    }
}
