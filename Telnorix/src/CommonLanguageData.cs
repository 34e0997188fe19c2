/// <summary>
/// One ready-made chat phrase.
/// </summary>
public class CommonLanguageData
{
    public int ID;
    public string CInfo;
}
