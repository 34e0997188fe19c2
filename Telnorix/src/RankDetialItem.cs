/// <summary>
/// One ranking reward row: the rank, the gold, diamonds and energy it gives, up to two avatar
/// rewards ("0" in avatarID1/avatarID2 means none; the F and M ids are the girl and boy items)
/// and the score method's name and text.
/// </summary>
public class RankDetialItem
{
    public string rank;
    public bool isGift;
    public int gold;
    public int diamond;
    public int hp;
    public string avatarID1;
    public int avatarID1F;
    public int avatarID1M;
    public int avatarNum1;
    public string avatarID2;
    public int avatarID2F;
    public int avatarID2M;
    public int avatarNum2;
    public string methodName;
    public string methodTitle;
}
