using System.Globalization;
using UnityEngine;

/// <summary>
/// Helpers shared by the screens: logging, number display, instantiating under a parent, label
/// styles and button states.
/// </summary>
public static class CommonFunction
{
    public static void DebugLog(object message, LogType type = LogType.Log)
    {
        switch (type)
        {
            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
                Debug.LogError(message);
                break;
            case LogType.Warning:
                Debug.LogWarning(message);
                break;
            default:
                Debug.Log(message);
                break;
        }
    }

    /// <summary>
    /// Shortens a sum for display: below 10000 as it is, then in thousands (K) and millions (M)
    /// with at most one decimal, e.g. 25000 is "25K" and 1250000 is "1.3M".
    /// </summary>
    public static string CutNumber(int number)
    {
        int abs = System.Math.Abs(number);
        if (abs < 10000)
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }
        if (abs < 1000000)
        {
            return (number / 1000f).ToString("0.#", CultureInfo.InvariantCulture) + "K";
        }
        return (number / 1000000f).ToString("0.#", CultureInfo.InvariantCulture) + "M";
    }

    /// <summary>A copy of prefab under parent, at the parent's origin and at scale one, active.</summary>
    public static GameObject InstantiateObject(GameObject prefab, Transform parent)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        return go;
    }

    public static void SetLabelStyle(UILabel label, LabelStyle style)
    {
        label.color = style.Color;
        label.applyGradient = style.Gradient;
        label.gradientTop = style.Color;
        label.gradientBottom = style.GradientBottom;
        label.effectStyle = style.Outline ? UILabel.Effect.Outline : UILabel.Effect.None;
        label.effectColor = style.EffectColor;
    }

    /// <summary>Turns a button on or off, greyed out while off.</summary>
    public static void SetBtnEnabled(UIButton button, bool enabled)
    {
        button.isEnabled = enabled;
        UISprite sprite = button.GetComponent<UISprite>();
        if (sprite != null)
        {
            sprite.color = enabled ? Color.white : Color.gray;
        }
    }

    /// <summary>The park art of a map is named after its scene: "HallScene" gives "hall".</summary>
    public static string GetParkPathByScene(string sceneName)
    {
        if (string.IsNullOrEmpty(sceneName))
        {
            return string.Empty;
        }
        return sceneName.Replace("Scene", string.Empty).ToLowerInvariant();
    }
}
