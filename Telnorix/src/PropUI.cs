/// <summary>
/// The prop screen; the code only shows and closes it by this name.
/// </summary>
public class PropUI
{
    public static string UIName
    {
        get { return typeof(PropUI).Name; }
    }
}
