using UnityEngine;

/// <summary>
/// The effect of two cities changing hands, on the new owner's panel: each city's landmark icon,
/// in the colour it now takes. It removes itself after Duration seconds.
/// </summary>
public class ExchangeEffect : MonoBehaviour
{
    public float Duration = 3f;

    /// <summary>
    /// landId1 goes from the old owner's colour to the new owner's, landId2 the other way.
    /// </summary>
    public void ShowExchangeEff(int landId1, int landId2, string oldColor, string newColor)
    {
        SetCity("City1", landId1, newColor);
        SetCity("City2", landId2, oldColor);
        Destroy(gameObject, Duration);
    }

    private void SetCity(string child, int landId, string color)
    {
        CityAction city = GameModule.Instance.GMap.GetCeil(landId).Action as CityAction;
        Transform item = transform.FindChild(child);
        if (city == null || item == null)
        {
            return;
        }
        UITexture icon = item.GetComponent<UITexture>();
        if (icon != null)
        {
            icon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + city.LandMarkName + color + "_icon") as Texture;
        }
        UILabel name = item.GetComponentInChildren<UILabel>();
        if (name != null)
        {
            name.text = city.CityName;
        }
    }
}
