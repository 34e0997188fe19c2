using UnityEngine;
using telnorix.proto.config;

/// <summary>
/// What a board square does: set up from its land data, triggered when a player lands on it,
/// and its highlight effects. Each square's Ceil makes the action of its kind.
/// </summary>
public abstract class CeilAction
{
    /// <summary>
    /// The square's object in the scene; the effects are looked up under it.
    /// </summary>
    public Transform CeilTransform;

    /// <summary>
    /// The square's id on the board (1..32).
    /// </summary>
    public int CeilID;

    public abstract void Initialize(LandDate ld);

    public abstract void Uninitialize();

    /// <summary>
    /// A player's piece has stopped on this square.
    /// </summary>
    public abstract void Trigger();

    /// <summary>The square's glow, where its scene object has one.</summary>
    public virtual void ShowActiveEffect()
    {
        SetActiveEffect(true);
    }

    public virtual void CloseActiveEffect()
    {
        SetActiveEffect(false);
    }

    /// <summary>The mark of a square picked on the board, where its scene object has one.</summary>
    public virtual void ShowSelectedEffect()
    {
        SetChildActive("DoubleEffect/SelectedEffect", true);
    }

    public virtual void CloseSelectedEffect()
    {
        SetChildActive("DoubleEffect/SelectedEffect", false);
    }

    private void SetActiveEffect(bool emit)
    {
        if (CeilTransform.FindChild("DoubleEffect/ActiveEffect"))
        {
            CeilTransform.FindChild("DoubleEffect/ActiveEffect").GetComponent<ParticleEmitter>().emit = emit;
        }
    }

    protected void SetChildActive(string path, bool active)
    {
        if (CeilTransform.FindChild(path))
        {
            CeilTransform.FindChild(path).gameObject.SetActive(active);
        }
    }

    /// <summary>
    /// A land's toll as the map's special lands change it: the Olympics city's is multiplied, the
    /// power-cut city's is nothing, the sandstorm city's is halved, the discount city's is 70%.
    /// </summary>
    protected int SpecialToll(int toll)
    {
        Map map = GameModule.Instance.GMap;
        if (map.OlympicCity == this)
        {
            toll *= GameModule.Instance.OlympicFactor;
        }
        if (map.FreeTollCity == this)
        {
            toll = 0;
        }
        if (map.HalfTollCity == this)
        {
            toll /= 2;
        }
        if (map.ThirtyPercentOffTollCity == this)
        {
            toll = toll * 7 / 10;
        }
        return toll;
    }
}
