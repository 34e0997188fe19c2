using System.Collections.Generic;
using System.IO;
using Assets.Script.Common;

/// <summary>
/// The client's three connections (login, platform, game) and the message handlers. A reply or
/// notice is handed, on the player loop, to the handler registered under its id; a later Register
/// of the same id replaces the earlier handler.
/// </summary>
public class NetWorkModule : Singleton<NetWorkModule>
{
    public delegate void MsgHandler(uint type, MemoryStream msg, uint accountid, uint length);

    /// <summary>The login servers, from the shipped server list, and the one in use.</summary>
    public static List<LogInServerData> mLoginServerData = new List<LogInServerData>();
    public static int CurrentLoginIPIndex;

    public TNetWork LoginNetWork = new TNetWork();
    public TNetWork PlatNetWork = new TNetWork();
    public TNetWork GameNetWork = new TNetWork();

    public int ConnectLoginServerCount;

    /// <summary>Set while the off-line box is up, so it shows once.</summary>
    public bool IsShowOffNetUI;

    private readonly Dictionary<uint, MsgHandler> _handlers = new Dictionary<uint, MsgHandler>();

    public NetWorkModule()
    {
        Scheduler.Instance.AddUpdator(DispatchMsg);
    }

    public void Register(uint id, MsgHandler handler)
    {
        _handlers[id] = handler;
    }

    private void DispatchMsg()
    {
        Dispatch(LoginNetWork);
        Dispatch(PlatNetWork);
        Dispatch(GameNetWork);
    }

    private void Dispatch(TNetWork net)
    {
        TNetWork.Packet packet;
        while (net.TryReceive(out packet))
        {
            MsgHandler handler;
            if (_handlers.TryGetValue(packet.Id, out handler))
            {
                handler(packet.Type, new MemoryStream(packet.Body), packet.AccountId, (uint)packet.Body.Length);
            }
            else
            {
                CommonFunction.DebugLog("No handler for message " + packet.Id, UnityEngine.LogType.Warning);
            }
        }
    }

    /// <summary>
    /// The off-line box: its button logs in again (LoginUIControl.RestLoginUI).
    /// </summary>
    public void ShowOffNetUI()
    {
        if (IsShowOffNetUI)
        {
            return;
        }
        IsShowOffNetUI = true;
        Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(ConstString.OFFNETTIPS, ConstString.OFFNETTIPSTITLE, ConstString.OFFNETTIPSBUTTON,
            Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, false);
    }
}
