/// <summary>
/// One chat emoticon for sale: its id, its sprite name and its price.
/// </summary>
public class SmiliesData
{
    public int ID;
    public string IconName;
    public int Price;
}
