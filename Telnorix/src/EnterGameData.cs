/// <summary>
/// One room type of the hall: its id (the game type), name, icon, the map it plays on, the
/// diamonds it asks for and how much game cash one diamond is worth there.
/// </summary>
public class EnterGameData
{
    public uint ID;
    public string Name;
    public string Icon;
    public string MapName;
    public int DiamondLimit;
    public int ExchangeMultiple;
}
