/*
 * Sends login-server requests (bank list, account registration, credential login and password
 * change) and hands the replies to LoginModule. Every request except registration first checks the
 * login socket and, if it is closed, connects to a randomly chosen login server before sending.
 * Requests go out as message ids 272, 296, 298 and 300. RegisterMsg must run before any reply
 * arrives, so that ids 297, 299 and 301 reach handlers that deserialize the protobuf body and
 * forward it to LoginModule.
 */
using Assets.Script.Common;
using telnorix.proto.msg;
using ProtoBuf;
using System;
using System.IO;
using UnityEngine;

public class LoginNetwork
{
    #region 获取银行名字列表

    public void GetBankListReq(GetBankListReq data)
    {
        // When the login socket is down, a random login server is picked and connected before
        // sending. An empty mLoginServerData makes Range(0,0) return 0, and the indexer then
        // throws.
        if (!Singleton<NetWorkModule>.Instance.LoginNetWork.GetSocketState())
        {
            NetWorkModule.CurrentLoginIPIndex = UnityEngine.Random.Range(0, NetWorkModule.mLoginServerData.Count);
            LogInServerData info = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.LoginNetWork.ConnectToServer(info.Ip, info.EndPoint);
            Singleton<NetWorkModule>.Instance.ConnectLoginServerCount = 0;   //连接计数归零
        }

        // Every request here calls SendMsg the same way, with 0 as the first and last arguments,
        // and only the message id changes (300 for the bank list).
        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, data, 300, 0);
    }

    public void GetBankListResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // The handler decodes the reply from msg and does not read the type, accountid or length
        // parameters. The other two reply handlers do the same.
        GetBankListResp data = Serializer.Deserialize<GetBankListResp>(msg);
        Singleton<LoginModule>.Instance.GetBankListResp(data);
    }
    #endregion

    #region 注册账号信息上传到服务器

    public void SendRegisterAccount(AccountRegReq data)
    {

        // Unlike the other requests, this one does not connect first, so the socket must already
        // be open.
        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, data, 296, 0);
    }

    public void ReceiveRegisterAccount(uint type, MemoryStream msg, uint accountid, uint length)
    {
        AccountRegResp data = Serializer.Deserialize<AccountRegResp>(msg);
        Singleton<LoginModule>.Instance.ReceiveRegisterAccount(data);

    }
    #endregion

    #region 获取加密后CDKey

    /// <summary>
    /// tourist and regiser are never read, so both values are dropped here. The request holds only
    /// the account and the password.
    /// </summary>
    public void QuestCDKey(int tourist, int regiser, string accound, string password)
    {

        // This is the same connect-if-closed step as in GetBankListReq, so it has the same failure
        // when the server list is empty.
        if (!Singleton<NetWorkModule>.Instance.LoginNetWork.GetSocketState())
        {
            NetWorkModule.CurrentLoginIPIndex = UnityEngine.Random.Range(0, NetWorkModule.mLoginServerData.Count);
            LogInServerData info = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.LoginNetWork.ConnectToServer(info.Ip, info.EndPoint);
            Singleton<NetWorkModule>.Instance.ConnectLoginServerCount = 0;   //连接计数归零
        }

        QuestCDKey cdKey = new QuestCDKey();
        // The account name goes out in the cdkey field. The password is sent exactly as given, and
        // this method does not transform it.
        cdKey.cdkey = accound;
        cdKey.password = password;
        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, cdKey, 272, 0);

        CommonFunction.DebugLog("联网", UnityEngine.LogType.Log);
    }
    #endregion

    #region 找回登录密码

    public void ChangePasswordReq(ChangePasswordReq req)
    {
        // This repeats the random-server reconnect before the password-change request is sent with
        // id 298.
        if (!Singleton<NetWorkModule>.Instance.LoginNetWork.GetSocketState())
        {
            NetWorkModule.CurrentLoginIPIndex = UnityEngine.Random.Range(0, NetWorkModule.mLoginServerData.Count);
            LogInServerData info = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.LoginNetWork.ConnectToServer(info.Ip, info.EndPoint);
            Singleton<NetWorkModule>.Instance.ConnectLoginServerCount = 0;   //连接计数归零
        }

        Singleton<NetWorkModule>.Instance.LoginNetWork.SendMsg(0, req, 298, 0);

        Debug.Log("ChangePasswordReq");
    }

    public void ChangePasswordResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ChangePasswordResp");
        ChangePasswordResp resp = Serializer.Deserialize<ChangePasswordResp>(msg);
        Singleton<LoginModule>.Instance.ChangePasswordResp(resp);
    }

    #endregion

    #region 注册协议消息
    //注册协议消息
    public void RegisterMsg()
    {
        // Reply ids are each request id plus one: 296 to 297, 298 to 299, 300 to 301. Login 272
        // has no handler registered here.
        Singleton<NetWorkModule>.Instance.Register(297, ReceiveRegisterAccount);//注册账号返回信息

        Singleton<NetWorkModule>.Instance.Register(299, ChangePasswordResp);//忘记密码

        Singleton<NetWorkModule>.Instance.Register(301, GetBankListResp);//获取银行名字列表
    }
    #endregion
}
