/// <summary>
/// The new-mail screen; the code only shows and closes it by this name.
/// </summary>
public class NewEmailUI
{
    public static string UIName
    {
        get { return typeof(NewEmailUI).Name; }
    }
}
