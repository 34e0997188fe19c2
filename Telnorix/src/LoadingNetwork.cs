/*
 * Encodes outgoing platform messages with protobuf and decodes incoming ones, passing each decoded
 * reply to LoadingModule or the login UI. RegisterMsg binds message ids to the On* handlers and
 * must run before any replies arrive. EnterServerQuest records the account id in MainPlayer and
 * _currentaccid, and the character-name and character-creation requests later send under
 * _currentaccid. Each received heartbeat updates Boot's clock and is sent straight back.
 */
using UnityEngine;
using System.IO;
using telnorix.proto.msg;
using ProtoBuf;
using System.Collections.Generic;
public class LoadingNetwork
{
    /// <summary>
    /// Set by EnterServerQuest and used as the sender id for ModifyCharInfo and CharNameReq, which
    /// set no acc_id field here.
    /// </summary>
    public uint _currentaccid = 0;

    /// <summary>
    /// Handshake response from the login server
    /// </summary>
    public void OnLoginHandshakeResonpse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        QuestCDKeyResp resp = Serializer.Deserialize<QuestCDKeyResp>(msg);
        // login_index is stored before LoadingModule sees the reply, whatever its result.
        Singleton<MainPlayer>.Instance.LoginIndex = resp.login_index;
        Singleton<LoadingModule>.Instance.LoginHandshakeResonpse(resp);
    }

    /// <summary>
    /// Hand shake successful, send entry game msg to server
    /// </summary>
    public void EnterServerQuest(QuestCDKeyResp currentIp, uint directin = 0, uint forcein = 0)
    {
        EnterServer resp = new EnterServer();
        resp.acc_id = currentIp.acc_id;
        resp.session_id = currentIp.session_id;
        resp.login_index = currentIp.login_index;
        resp.direct_in = directin;
        resp.force_in = forcein;

        // client_ip carries a platform code: 1 for Android, 2 for iPhone, 3 for anything else.
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
				resp.client_ip = "1";
                break;
            case RuntimePlatform.IPhonePlayer:
                resp.client_ip = "2";
                break;
            default:
				resp.client_ip = "3";
                break;
        }
        Singleton<MainPlayer>.Instance.AccountID = currentIp.acc_id;
        _currentaccid = currentIp.acc_id;
        // Sent on the platform connection as message 274, after both account-id copies have been
        // updated.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<EnterServer>(0, resp, 274, resp.acc_id);
    }

    /// <summary>
    /// all is ok, forword to plat
    /// </summary>
    public void OnEnterPlatResonpse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        EnterPlatResp resp = Serializer.Deserialize<EnterPlatResp>(msg);
        Singleton<LoadingModule>.Instance.EnterPlatResonpse(resp);
    }

    /// <summary>
    /// Uses MainPlayer.AccountID, so the account is only identified once EnterServerQuest has set
    /// it.
    /// </summary>
    public void CnacelLogin()
    {
        CancelLogin resp = new CancelLogin();
        resp.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<CancelLogin>(0, resp, 286, resp.acc_id);
    }

    /// <summary>
    /// create role request
    /// </summary>
    public void ModifyCharInfoQuest(string name, uint gender, List<uint> myavatar)
    {
        ModifyCharInfo resp = new ModifyCharInfo();
        resp.name = name;
        resp.gender = gender;
        for (int i = 0; i < myavatar.Count; i++)
        {
            // Avatar ids are appended to the message's avatar_id list in the order given.
            resp.avatar_id.Add(myavatar[i]);
        }
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<ModifyCharInfo>(0, resp, 288, _currentaccid);
    }


    /// <summary>
    /// create role response from server
    /// </summary>
    public void OnModifyCharInfoResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        ModifyCharInfoResp resp = Serializer.Deserialize<ModifyCharInfoResp>(msg);

        // Only 150 goes to the name-error display; every other result goes to
        // LoadingModule.ModifyCharInfoResp.
        if (resp.result == 150)
        {
            Singleton<UISystem>.Instance.LoginUI.InCorrectName();
        }
        else
        {
            Singleton<LoadingModule>.Instance.ModifyCharInfoResp(resp);
        }
    }

    /// <summary>
    /// request a character name
    /// </summary>
    public void CharnameQuest()
    {
        CharNameReq resp = new CharNameReq();
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<CharNameReq>(0, resp, 290, _currentaccid);
    }


    public void OnCharNameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        CharNameResp resp = Serializer.Deserialize<CharNameResp>(msg);
        Singleton<LoadingModule>.Instance.CharNameResp(resp);
    }

    public void EnterAgain(string ip, int point)
    {
        Singleton<NetWorkModule>.Instance.GameNetWork.ConnectToServer(ip, point);
    }

    public void OnEnterGameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        EnterGameResp resp = Serializer.Deserialize<EnterGameResp>(msg);
        Debug.LogWarning("enterGameResp max_bout = " + resp.max_bout + ";current _bout = " + resp.bout);

        Singleton<LoadingModule>.Instance.EnterGameRsp(resp);
    }

    /// <summary>
    /// send heart msg
    /// </summary>
    /// <param name="data"></param>
    public void SendHartbeatMsg(Heartbeat data)
    {
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<Heartbeat>(0, data, 285, Singleton<MainPlayer>.Instance.AccountID);
        MonoSingleton<Boot>.Instance.SendHeartBeatMsg();
    }

    /// <summary>
    /// receive heart msg
    /// </summary>
    public void OnHeartMsg(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Heartbeat resp = Serializer.Deserialize<Heartbeat>(msg);
        // Boot's clock becomes the server time plus one; the echo goes out before Boot is told
        // that a heartbeat arrived.
        Boot.mTime = resp.server_time + 1;
        SendHartbeatMsg(resp);
        MonoSingleton<Boot>.Instance.ReceiveHeartBeatMsg();
    }

    /// <summary>
    /// logout request
    /// </summary>
    public void SendLogoutRequest()
    {
        Logout resp = new Logout();
        resp.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<Logout>(0, resp, 282, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// logout response
    /// </summary>
    public void OnLogoutResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        LogoutResp resp = Serializer.Deserialize<LogoutResp>(msg);
        Singleton<LoadingModule>.Instance.LogoutResp(resp);
    }

    public void OnCreateGameResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
    }


	/// <summary>
	/// Registers the message handle.
	/// </summary>
    public void RegisterMsg()
    {
        Debug.Log("RegisterMsg >>>>>>>>>>>>>>>>>>>> EnterGameRespID ");
        Singleton<NetWorkModule>.Instance.Register(273, OnLoginHandshakeResonpse);
        Singleton<NetWorkModule>.Instance.Register(275, OnEnterPlatResonpse);
        Singleton<NetWorkModule>.Instance.Register(523, OnEnterGameResp);

        Singleton<NetWorkModule>.Instance.Register(285, OnHeartMsg);
        Singleton<NetWorkModule>.Instance.Register(283, OnLogoutResp);
        Singleton<NetWorkModule>.Instance.Register(289, OnModifyCharInfoResp);
        Singleton<NetWorkModule>.Instance.Register(291, OnCharNameResp);
        Singleton<NetWorkModule>.Instance.Register(519, OnCreateGameResp);
    }
}
