using UnityEngine;

/// <summary>
/// How a label looks: its colour, an optional gradient down to GradientBottom, and an optional
/// outline in EffectColor. CommonFunction.SetLabelStyle puts it on a label.
/// </summary>
public class LabelStyle
{
    public bool Gradient;
    public bool Outline;
    public Color Color = Color.white;
    public Color GradientBottom = Color.white;
    public Color EffectColor = Color.black;

    public LabelStyle()
    {
    }

    public LabelStyle(Color color)
    {
        Color = color;
    }

    public LabelStyle(bool gradient, bool outline, Color color, Color gradientBottom, Color effectColor)
    {
        Gradient = gradient;
        Outline = outline;
        Color = color;
        GradientBottom = gradientBottom;
        EffectColor = effectColor;
    }
}
