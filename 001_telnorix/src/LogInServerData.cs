/// <summary>
/// One login server: its address and port.
/// </summary>
public class LogInServerData
{
    public string Ip;
    public int EndPoint;
}
