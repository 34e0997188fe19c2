/// <summary>
/// One in-game tip text; a literal \n in Content marks a line break.
/// </summary>
public class GameTipsData
{
    public int ID;
    public string Content;
}
