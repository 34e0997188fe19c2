/// <summary>
/// One chance card: its id, name, quality (1 plain, 2 silver, 3 gold frame), item type (15 to 18
/// are prop cards) and text.
/// </summary>
public class CardData
{
    public int ItemID;
    public string CardName;
    public int CardQuality;
    public int ItemType;
    public string CardIntroduce;
}
