/*
 * Links HallModule to the shared network layer in both directions. HallModule calls a Send method
 * here, which builds or forwards a protobuf request and passes it to NetWorkModule's PlatNetWork.
 * RegisterMsg binds response SubIDs on NetWorkModule to the Receive methods here, and each of
 * those deserializes the stream and calls the matching HallModule method. The class keeps no state
 * of its own: the account id is read from MainPlayer on each send, and replies reach HallModule
 * through its singleton. Requests and replies pair up by feature, for example
 * SUB_GET_GAME_RECORD_REQ goes out and SUB_GET_GAME_RECORD_RESP comes back to
 * ReceiveGetGameRecord.
 */
using System.IO;
using Assets.Script.Common;
using UnityEngine;
using telnorix.proto.msg;
using ProtoBuf;

/// <summary>
/// Wire layer for hall messages. Every request goes out under COMMAND_HALL with the player's
/// account id, and every reply is decoded with protobuf-net and then handed to HallModule.
/// </summary>
public class HallNetwork
{
    /// <summary>
    /// The constructor does no setup; handlers are bound only when RegisterMsg is called, which
    /// HallModule.Initialize does right after constructing this object.
    /// </summary>
    public HallNetwork()
    {

    }

    #region   在线人数
    public void SendGetOnlineCount()
    {
        // The request goes out with no fields set, so the query carries nothing beyond the
        // header's command, SubID and account id.
        QueryPlayerNumRequest req = new QueryPlayerNumRequest();

        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<QueryPlayerNumRequest>((uint)telnorix.proto.msg.Command.COMMAND_HALL,
(QueryPlayerNumRequest)req, (uint)telnorix.proto.msg.SubID.SUB_QUERY_PLAYER_NUM_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// The type, accountid and length parameters exist to match the handler signature that Register
    /// expects; only msg is read.
    /// </summary>
    public void ReceiveGetOnlineCount(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Only the num field is passed on; any other fields of the reply are dropped here.
        QueryPlayerNumResp resp = Serializer.Deserialize<QueryPlayerNumResp>(msg);
        Singleton<HallModule>.Instance.ReceiveGetOnlineCount(resp.num);
    }
    #endregion
    /// <summary>
    /// Registered under SUB_MONEY_FLOW_NOTIFY, so this is an unsolicited push rather than the reply
    /// to a request.
    /// </summary>
    public void ReceiveRechargeNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ReceiveRechargeNotify");
        // The pushed body is a bare MoneyFlow, the same message the deposit and withdrawal
        // requests wrap in PlayerPaymentChangeReq, so its type field carries FLOW_IN or FLOW_OUT
        // just as in those requests.
        MoneyFlow result = Serializer.Deserialize<MoneyFlow>(msg);
        Singleton<HallModule>.Instance.ReceiveRechargeNotify(result);
    }

    public void SendGetSystemNotice(GetPublicNoticeRequest req)
    {
        // The request built by HallModule already holds accid; the account id is passed again here
        // for the header.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<GetPublicNoticeRequest>((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_GET_PUBLIC_NOTICE_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void ReceiveGetSystemNotice(uint type, MemoryStream msg, uint accountid, uint length)
    {
        GetPublicNoticeResponse resp = Serializer.Deserialize<GetPublicNoticeResponse>(msg);
        Singleton<HallModule>.Instance.ReceiveGetSystemNotice(resp);
    }

    public void SendMoneyFlowRecordReq(MoneyFlowRecordReq req)
    {
        Debug.Log("SendMoneyFlowRecordReq");
        // Requests for each MoneyFlowType come back on the one SUB_GET_MONEY_FLOW_RECORD_RESP
        // handler and are told apart only by the reply's type field.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<MoneyFlowRecordReq>((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_GET_MONEY_FLOW_RECORD_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void ReceiveMoneyFlowRecordResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ReceiveMoneyFlowRecordResp");
        MoneyFlowRecordResp resp = Serializer.Deserialize<MoneyFlowRecordResp>(msg);
        Singleton<HallModule>.Instance.ReceiveMoneyFlowRecordResp(resp);
    }

    public void SendGetGameRecord(GameRecordReq req)
    {
        Debug.Log("SendGetGameRecord");
        // HallModule sends this request with no fields set, so the header's account id is the only
        // player data it carries.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<GameRecordReq>((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_GET_GAME_RECORD_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void ReceiveGetGameRecord(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ReceiveGetGameRecord");
        GameRecordResp resp = Serializer.Deserialize<GameRecordResp>(msg);
        Singleton<HallModule>.Instance.ReceiveGetGameRecord(resp);
    }

    public void SendBuyExpressionReq(PlayerBuyEmoticonsReq req)
    {
        Debug.Log("SendBuyExpressionReq");
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<PlayerBuyEmoticonsReq>((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_BUY_EMOTICONS_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void ReceiveBuyExpressionResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ReceiveBuyExpressionResp");
        PlayerBuyEmoticonsResp resp = Serializer.Deserialize<PlayerBuyEmoticonsResp>(msg);
        Singleton<HallModule>.Instance.ReceiveBuyExpressionResp(resp);
    }

    public void SendPlayerPaymentChangeReq(PlayerPaymentChangeReq req)
    {
        Debug.Log("SendPlayerPaymentChangeReq");
        // One SubID serves both deposit and withdrawal; the direction travels only in
        // req.req.type, which is FLOW_IN or FLOW_OUT.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<PlayerPaymentChangeReq>((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_PLAYER_PAYMENT_CHANGE_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void ReceivePlayerPaymentChangeResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Debug.Log("ReceivePlayerPaymentChangeResp");
        PlayerPaymentChangeResp resp = Serializer.Deserialize<PlayerPaymentChangeResp>(msg);
        Singleton<HallModule>.Instance.ReceivePlayerPaymentChangeResp(resp);
    }

    public void GetDepositNoticeReq(MoneyFlowType type)
    {
        // Unlike most requests here, this one is built in the network layer rather than by
        // HallModule, from nothing but the direction passed in and the player's account id.
        GetDepositNoticeReq req = new GetDepositNoticeReq();
        req.type = type;
        req.accid = Singleton<MainPlayer>.Instance.AccountID;

        Debug.Log("GetDepositNoticeReq " + req.type);

        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg((uint)telnorix.proto.msg.Command.COMMAND_HALL, req,
       (uint)telnorix.proto.msg.SubID.SUB_DEPOSIT_NOTICE_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// Logs only after HallModule has processed the reply.
    /// </summary>
    public void GetDepositNoticeResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        GetDepositNoticeResp resp = Serializer.Deserialize<GetDepositNoticeResp>(msg);
        Singleton<HallModule>.Instance.GetDepositNoticeResp(resp);
        Debug.Log("GetDepositNoticeResp " + resp.result);
    }

    public void GetSysBankAccountReq()
    { 
    }

    public void GetSysBankAccountResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
    }

    /// <summary>
    /// Each SubID maps to exactly one handler. This must run before the matching requests are sent,
    /// or their replies have no receiver.
    /// </summary>
    public void RegisterMsg()
    {
        //充值提款
        Singleton<NetWorkModule>.Instance.Register((uint)SubID.SUB_PLAYER_PAYMENT_CHANGE_RESP, this.ReceivePlayerPaymentChangeResp);
        //表情
        Singleton<NetWorkModule>.Instance.Register((uint)SubID.SUB_BUY_EMOTICONS_RESP, this.ReceiveBuyExpressionResp);

        // Each handler is keyed by the response SubID, not the request SubID used by the matching
        // send, so the two must stay paired when either is changed.
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_GET_GAME_RECORD_RESP, this.ReceiveGetGameRecord);
        //20150818消息记录
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_GET_MONEY_FLOW_RECORD_RESP, this.ReceiveMoneyFlowRecordResp);
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_GET_PUBLIC_NOTICE_RESP, this.ReceiveGetSystemNotice);
        // No Send method here pairs with this SubID; it is registered alongside the replies so
        // that pushed MoneyFlow messages reach ReceiveRechargeNotify.
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_MONEY_FLOW_NOTIFY, this.ReceiveRechargeNotify);
        // Replies here come from both the immediate query in StartGetOnlineCount and each 120
        // second repeat of its timer.
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_QUERY_PLAYER_NUM_RESP, this.ReceiveGetOnlineCount);

        // Deposit-notice replies for both directions arrive on this one SubID, and HallModule
        // branches on resp.type to choose the form.
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_DEPOSIT_NOTICE_RESP, this.GetDepositNoticeResp);
        // The handler registered here does nothing with the reply.
        Singleton<NetWorkModule>.Instance.Register((uint)telnorix.proto.msg.SubID.SUB_GET_BANKACCOUNT_RESP, this.GetSysBankAccountResp);
    }
}
