using System.Collections.Generic;

/// <summary>
/// One outfit on sale in the wardrobe's shop tabs, with the marks the shop tiles show: chosen to
/// try on and buy, new.
/// </summary>
public class ShopAvatar
{
    /// <summary>
    /// The currency the outfit is paid in.
    /// </summary>
    public enum Paystyle
    {
        Gold = 0,
        Diamond = 1,
        Colorbean = 2
    }

    public int ShopGridID;
    public uint AvatarID;
    public string Icon;
    public int Part;
    public Paystyle paystyle;
    /// <summary>
    /// What the outfit costs now, the discount already applied.
    /// </summary>
    public int Price;
    /// <summary>
    /// Percent of the full price; under 100 the tile shows the discount mark.
    /// </summary>
    public int discount = 100;
    /// <summary>
    /// Days the outfit lasts.
    /// </summary>
    public int _time;
    public bool IsNewproduct;
    public bool IsChoose;

    /// <summary>
    /// What the outfits of a list cost in one currency.
    /// </summary>
    public static int GetBuyTotal(List<ShopAvatar> list, Paystyle style)
    {
        int total = 0;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].paystyle == style)
            {
                total += list[i].Price;
            }
        }
        return total;
    }
}
