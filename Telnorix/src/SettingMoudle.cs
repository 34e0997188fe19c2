/*
 * Applies a new name or signature to MainPlayer, then fires the matching callback if one is
 * subscribed. Initialize creates SettingNetwork and registers its message handler.
 */
using UnityEngine;
using telnorix.proto.msg;
using ProtoBuf;

public class SettingMoudle : Singleton<SettingMoudle>
{
    public SettingNetwork Settingnetwork;
    public delegate void SetPlayerName();
    public delegate void SetPlayerState();
    public SetPlayerName setPlayerName;
    public SetPlayerState setPlayerState;

    public void Initialize()
    {
        Settingnetwork = new SettingNetwork();
        Settingnetwork.RegisterMsg();
    }

    /// <summary>
    /// The name is stored before the callback runs, so listeners read the new value.
    /// </summary>
    public void SettingName(string name)
    {
        Singleton<MainPlayer>.Instance.CharName = name;

        if (setPlayerName != null)
        {
            setPlayerName();
        }
    }
    public void SettingState(string state)
    {
        Singleton<MainPlayer>.Instance.signature = state;


        if (setPlayerState != null)
        {
            setPlayerState();
        }
    }

}
