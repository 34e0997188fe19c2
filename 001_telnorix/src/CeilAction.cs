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

    public abstract void ShowActiveEffect();

    public abstract void CloseActiveEffect();

    public abstract void ShowSelectedEffect();

    public abstract void CloseSelectedEffect();
}
