/// <summary>
/// One avatar item: its icon, the gender that wears it (1 boy, 0 girl) and its part (a
/// GlobalConst MODELTYPE value).
/// </summary>
public class AvatarData
{
    public int ID;
    public string Icon;
    public int Gender;
    public int Part;
}
