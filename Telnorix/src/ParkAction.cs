using UnityEngine;
using telnorix.proto.config;

/// <summary>
/// A park square: bought whole, with no buildings. Its toll grows with the number of parks its
/// owner holds: Toll[0] for one, Toll[1] for two, Toll[2] for three or more.
/// </summary>
public class ParkAction : CeilAction
{
    public string ParkName;

    public int Price;

    public int[] Toll = new int[3];

    /// <summary>
    /// The owner's team, 0 while nobody owns the park.
    /// </summary>
    public int TeamID;

    public bool IsOccupy;

    private PlayerController _owner;

    public override void Initialize(LandDate ld)
    {
        ParkName = ld.LandName;
        Price = ld.LandPrice;
        Toll[0] = ld.LandToll;
        Toll[1] = ld.Landlv1Toll;
        Toll[2] = ld.Landlv2Toll;
        SetLand(null);
    }

    public override void Uninitialize()
    {
        _owner = null;
    }

    public override void Trigger()
    {
        GameModule.Instance.GMap.ActiveCeil = CeilTransform.GetComponent<Ceil>();
    }

    public PlayerController GetOwner()
    {
        return _owner;
    }

    /// <summary>
    /// Sets who owns the park (null: nobody), moving it between the owners' park lists.
    /// </summary>
    public void SetLand(PlayerController owner)
    {
        if (_owner != null && _owner != owner)
        {
            _owner._myParks.Remove(this);
        }
        if (owner != null && !owner._myParks.Contains(this))
        {
            owner._myParks.Add(this);
        }
        _owner = owner;
        IsOccupy = owner != null;
        TeamID = owner != null ? owner.GamePlayerData.GetTeamID() : 0;
    }

    /// <summary>
    /// The toll a visitor pays now: by the count of parks the owner holds (the first toll while
    /// the park is free), times the Olympic factor when the Olympics are held here.
    /// </summary>
    public int GetPrice()
    {
        int toll = Toll[0];
        if (_owner != null)
        {
            toll = Toll[Mathf.Min(_owner._myParks.Count, Toll.Length) - 1];
        }
        return SpecialToll(toll);
    }

    public void ShowSellLandTips()
    {
        SetChildActive("SellLandTips", true);
    }

    public void CloseSellLandTips()
    {
        SetChildActive("SellLandTips", false);
    }
}
