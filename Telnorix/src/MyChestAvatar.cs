/// <summary>
/// One outfit the player owns, as the wardrobe (my chest) shows it. Times are in seconds as the
/// server gives them; SurplusTime is what is left in whole hours, rounded.
/// </summary>
public class MyChestAvatar
{
    public ulong Uuid;
    public uint AvatarID;
    public string Icon;
    public int Part;
    /// <summary>
    /// 1 while worn.
    /// </summary>
    public uint IsEquipOn;
    /// <summary>
    /// How long the outfit lasts when bought; 0 for one that never runs out.
    /// </summary>
    public int DurTime;
    public int RemainTime;

    public int SurplusTime
    {
        get { return (RemainTime + 1800) / 3600; }
    }
}
