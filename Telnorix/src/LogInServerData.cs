/// <summary>
/// A login server of the shipped server list: its address and port.
/// </summary>
public class LogInServerData
{
    public string Ip;
    public int EndPoint;
}
