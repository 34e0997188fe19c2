using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.config;

/// <summary>
/// A city square: bought as plain land (0), built up with three buildings (1..3) and a landmark
/// (4). Price and Toll hold the figure of each of the five parts; the toll a visitor pays is the
/// sum over the parts built, changed by the map's special cities.
/// </summary>
public class CityAction : CeilAction
{
    public string CityName;

    public string LandMarkName;

    /// <summary>
    /// Price of the land (0), the buildings (1..3) and the landmark (4).
    /// </summary>
    public int[] Price = new int[5];

    /// <summary>
    /// Toll each part adds once built, in the order of Price.
    /// </summary>
    public int[] Toll = new int[5];

    /// <summary>
    /// Which of the five parts are built; IsBuild[0] is the land itself.
    /// </summary>
    public bool[] IsBuild = new bool[5];

    /// <summary>
    /// The highest part built: 0 for the bare land, 4 once the landmark stands.
    /// </summary>
    public int CityLevel;

    /// <summary>
    /// The owner's team, 0 while nobody owns the city.
    /// </summary>
    public int TeamID;

    public bool IsOccupy;

    private PlayerController _owner;

    public override void Initialize(LandDate ld)
    {
        CityName = ld.LandName;
        LandMarkName = ld.LandMarkName;
        Price[0] = ld.LandPrice;
        Price[1] = ld.Landlv1Price;
        Price[2] = ld.Landlv2Price;
        Price[3] = ld.Landlv3Price;
        Price[4] = ld.LandMarkPrice;
        Toll[0] = ld.LandToll;
        Toll[1] = ld.Landlv1Toll;
        Toll[2] = ld.Landlv2Toll;
        Toll[3] = ld.Landlv3Toll;
        Toll[4] = ld.LandMarkToll;
        SetLand(null, new List<int>());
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
    /// Sets who owns the city and which parts stand on it (the levels listed), moving it between
    /// the owners' city lists. A null owner leaves the land empty.
    /// </summary>
    public void SetLand(PlayerController owner, IList<int> levels)
    {
        if (_owner != null && _owner != owner)
        {
            _owner._myCitys.Remove(this);
        }
        if (owner != null && !owner._myCitys.Contains(this))
        {
            owner._myCitys.Add(this);
        }
        _owner = owner;
        IsOccupy = owner != null;
        TeamID = owner != null ? owner.GamePlayerData.GetTeamID() : 0;
        CityLevel = 0;
        for (int i = 0; i < IsBuild.Length; i++)
        {
            IsBuild[i] = owner != null && (i == 0 || levels.Contains(i));
            if (IsBuild[i])
            {
                CityLevel = i;
            }
            Transform building = CeilTransform == null ? null : CeilTransform.FindChild("Building" + i);
            if (building != null)
            {
                building.gameObject.SetActive(IsBuild[i]);
            }
        }
    }

    /// <summary>
    /// What the parts built cost: the value of the city in its owner's assets.
    /// </summary>
    public int GetBuildAsset()
    {
        int asset = 0;
        for (int i = 0; i < IsBuild.Length; i++)
        {
            if (IsBuild[i])
            {
                asset += Price[i];
            }
        }
        return asset;
    }

    /// <summary>
    /// The toll a visitor pays: the tolls of the parts built, times the Olympic factor on the
    /// Olympic city, nothing on the city without power, half on the city in the sandstorm and
    /// 30% off on the discounted one.
    /// </summary>
    public int GetCityToll()
    {
        int toll = 0;
        for (int i = 0; i < IsBuild.Length; i++)
        {
            if (IsBuild[i])
            {
                toll += Toll[i];
            }
        }
        return SpecialToll(toll);
    }

    /// <summary>
    /// Marks the city as picked for sale while its owner sells land to pay a debt.
    /// </summary>
    public void ShowSellLandTips()
    {
        SetChildActive("SellLandTips", true);
    }

    public void CloseSellLandTips()
    {
        SetChildActive("SellLandTips", false);
    }
}
