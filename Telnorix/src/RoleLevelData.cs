/// <summary>
/// One role level: the level, the energy and award it gives (AwardType 2 gold, 3 diamonds) and
/// the seven attributes at that level.
/// </summary>
public class RoleLevelData
{
    public int Rolelevel;
    public int Hp;
    public int AwardType;
    public int AwardNum;
    public int escape_prob;
    public int discount_special_fee;
    public int goodcards_prob;
    public int build_discount;
    public int roll_precision;
    public int buy_discount;
    public int increase_honor;
}
