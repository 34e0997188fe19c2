/// <summary>
/// The task screen; the code only shows and closes it by this name.
/// </summary>
public class TaskUI
{
    public static string UIName
    {
        get { return typeof(TaskUI).Name; }
    }
}
