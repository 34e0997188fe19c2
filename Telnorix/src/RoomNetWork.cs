/*
 * Client side of room messaging. RegisterMsg, run by Initialize, binds message ids 514, 516 and
 * 526 to handlers that deserialize protobuf payloads and hand them to RoomModule. Room actions go
 * out on the platform connection, and the enter-server request goes out on the game connection.
 * Incoming notices are routed by the current state of Boot's state machine, and during GameState
 * an action notice is stored in _actionNotify instead of reaching RoomModule.
 */
using UnityEngine;
using System;
using telnorix.proto.msg;
using telnorix.proto.config;
using ProtoBuf;
using System.IO;

public class RoomNetwork
{
    /// <summary>
    /// Last action notice kept during GameState; Initialize clears it.
    /// </summary>
    public ActionNotify _actionNotify;

    public RoomNetwork()
    {

    }

    public void Initialize()
    {
        RegisterMsg();
        _actionNotify = null;
    }

    public void OnRoommateInfoNotify(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {
        // During GameState, room-mate updates are dropped without reading the stream.
        if (Boot.Instance.StateMachine.CurrentState() != Boot.Instance.GetFSM().FindState(Assets.Script.Common.StateMachine.GameState.StateName))
        {
            RoommateInfoNotify data = Serializer.Deserialize<RoommateInfoNotify>(msg);
           
            Singleton<RoomModule>.Instance.RoommateInfoNotify(data);
        }
    }

    // <summary>
    /// 发送房间操作
    /// </summary>
    /// <param name="type">选择队伍则带1，离开队伍则带2，踢下房间则带3</param>
    public void RoomActionquest(ActionType type, int Pos)
    {
        // Sent as message 515 with the local account id. Pos is cast to uint, so a negative slot
        // wraps to a large value.
        RoomAction roomaction = new RoomAction();
        roomaction.accid = Singleton<MainPlayer>.Instance.AccountID;
        roomaction.type = type;

        roomaction.pos = (uint)Pos;
        Singleton<NetWorkModule>.Instance. PlatNetWork.SendMsg<RoomAction>(0, roomaction, 515,  roomaction.accid);
    }
#region  广播收到的状态reponse
    /// <summary>
    /// 广播收到的状态
    /// </summary>
    public void OnActionNotify(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {

        ActionNotify actionNotify = Serializer.Deserialize<ActionNotify>(msg);
        Debug.Log("actionNotify" + actionNotify.type + "  " + actionNotify.accid);
        // A nonzero result ends processing. Codes 804 and 306 add a hint, and 306 uses the
        // server's tips text. Other codes show nothing.
        if (actionNotify.result != 0)
        {
            if (actionNotify.result == 804)
            {//钻石不足
                HintManager.Instance.AddHintStr("Berlian tidak cukup");
            }

            if (actionNotify.result == 306)
            {
                HintManager.Instance.AddHintStr(actionNotify.tips);
                Debug.LogWarning(Boot.Instance.StateMachine.CurrentState().GetType() .ToString()); 
            }
            return;
        }
        // Outside GameState and HallState the notice goes to RoomModule; in HallState it is
        // ignored.
        if (Boot.Instance.StateMachine.CurrentState() != Boot.Instance.GetFSM().FindState(Assets.Script.Common.StateMachine.GameState.StateName)
             && Boot.Instance.StateMachine.CurrentState() != Boot.Instance.GetFSM().FindState(Assets.Script.Common.StateMachine.HallState.StateName))
        {
            Singleton<RoomModule>.Instance.ActionNotify ( actionNotify);

        }
        else if (Boot.Instance.StateMachine.CurrentState() == Boot.Instance.GetFSM().FindState(Assets.Script.Common.StateMachine.GameState.StateName))
        {
            // Kicks are kept only when they target the local account, so another player's kick
            // leaves the stored notice as it was.
            if (actionNotify.type != ActionType.AT_KICK)
            {
                _actionNotify = actionNotify;
            }
            else if (actionNotify.type == ActionType.AT_KICK && actionNotify.accid == Singleton<MainPlayer>.Instance.AccountID)
            {
                _actionNotify = actionNotify;
            }
       

            // A will_kick of 1 starts RoomModule's countdown once, guarded by isgetcountdowntime.
            // Any other value removes its timer and zeroes both the countdown and the guard.
            if (actionNotify.will_kick == 1)
            {
                if (Singleton<RoomModule>.Instance.isgetcountdowntime == false)
                {
                    Singleton<RoomModule>.Instance.AddGetActionNotifytime();
                }


            }
            else
            {
                Assets.Script.Common.Scheduler.Instance.RemoveTimer(Singleton<RoomModule>.Instance.OnTimerMaster1);
                Singleton<RoomModule>.Instance._countdowntime = 0;
                Singleton<RoomModule>.Instance.isgetcountdowntime = false;

            }

        }
    }
#endregion

    public void OnStartGameNotify(UInt32 type, MemoryStream msg, UInt32 accountid, UInt32 length)
    {

        CommonFunction.DebugLog("Connect To Game Server", LogType.Log);

        StartGameNotify info = Serializer.Deserialize<StartGameNotify>(msg);

        Singleton<RoomModule>.Instance.StartGameNotify(info);
    }

    public void SendEnterGameServer()
    {

        // Sent as message 274 on the game connection with the account id and login index.
        EnterServer enterserver = new EnterServer();

        enterserver.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        enterserver.login_index = Singleton<MainPlayer>.Instance.LoginIndex;
        Singleton<NetWorkModule>.Instance. GameNetWork.SendMsg<EnterServer>(0, enterserver, 274, Singleton<MainPlayer>.Instance.AccountID);
    }

    #region 注册监听
    public void RegisterMsg()
    {

        Singleton<NetWorkModule>.Instance.Register(514, OnRoommateInfoNotify);
        Singleton<NetWorkModule>.Instance.Register(516, OnActionNotify);

        Singleton<NetWorkModule>.Instance.Register(526, OnStartGameNotify);

    }
    #endregion
}
