/// <summary>
/// The single-player level screen; the code only shows and closes it by this name.
/// </summary>
public class PVEUI
{
    public static string UIName
    {
        get { return typeof(PVEUI).Name; }
    }
}
