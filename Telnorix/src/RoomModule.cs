/*
 * Keeps the client-side state of a four-seat game room and applies the server's room notices both
 * to that state and to RoomUI. RoomAllRoleMessage is the shared roster: RoommateInfoNotify adds or
 * replaces players in it, and most other methods search it by room_pos. ActionNotify applies
 * ready, leave, kick, seat open or close and seat changes, and hands master succession to
 * ChangeMaster and MatchMaster. Requests go out through RoomNetwork, which Initialize creates, so
 * Initialize must run first. Two scheduler callbacks time the master's start: OnTimerMaster1
 * counts up into _countdowntime, and OnTimerMaster counts MasterCountDownTips down from 15 minus
 * that count.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;
using Assets.Script.Common.StateMachine;

public class RoomModule : Singleton<RoomModule>
{

    /// <summary>
    /// Null until Initialize runs, so every request method here depends on Initialize having been
    /// called.
    /// </summary>
    public RoomNetwork Roomnetwork;

    /// <summary>
    /// 选中角色模型
    /// </summary>
    public CharacterControl SeeRoleControl;

    /// <summary>
    /// 选中角色显示
    /// </summary>
    public RenderTexture SeeRoleTexture;


    /// <summary>
    /// 角色朝向
    /// </summary>
    public int Gender_pos1 = 0;
    public int Gender_pos2 = 0;
    public int Gender_pos3 = 0;
    public int Gender_pos4 = 0;
    /// <summary>
    /// Gender_pos5 is the gender last passed to InitSeeRoleAvatar; OnFrame5 uses it to choose the
    /// idle animation of the inspected model.
    /// </summary>
    public int Gender_pos5 = 0;


    public CharacterControl NewRole;

    /// <summary>
    /// 获得房间信息列表
    /// </summary>
    public List<CharInfoForOthers> RoleMessage = new List<CharInfoForOthers>();

    /// <summary>
    /// A UI-side copy of players that InitRoleMessage rebuilds from scratch on every call.
    /// </summary>
    public List<RoomPlayer> Roomplayer = new List<RoomPlayer>();

    /// <summary>
    /// The room roster. Entries are replaced by accid when notices arrive and looked up by room_pos
    /// (1 to 4) everywhere else.
    /// </summary>
    public List<CharInfoForOthers> RoomAllRoleMessage = new List<CharInfoForOthers>();

    public Dictionary<uint,int> InvitedFriendID = new Dictionary<uint,int>();

    public List<BaseInfo> GetInviteFriends = new List<BaseInfo>();

    public List<int> RoleControl1List = new List<int>();

    public List<int> RoleControl2List = new List<int>();

    public List<int> RoleControl3List = new List<int>();

    public List<int> RoleControl4List = new List<int>();

    /// <summary>
    /// Seconds left on the master's start countdown. MasterStartTips sets it and OnTimerMaster
    /// lowers it by one per tick.
    /// </summary>
    public int MasterCountDownTips = 0;

    public int NativeSeat = 0;

    /// <summary>
    /// Must be set before OnFrame5 runs, since OnFrame5 reads its avatar items to dress the
    /// inspected model.
    /// </summary>
    public CharInfoForOthers SeeInfocurrent;


    /// <summary>
    /// The invite list page. OnUpdateMyFriend moves it and never lowers it below 1.
    /// </summary>
    public int InvitePage = 1;

    public bool isfull = false;

    public enum AcquireEnum
    {
        acquireUp, acquireDown
    }

    public AcquireEnum acquireEnum;

    /// <summary>
    /// Ticks counted by OnTimerMaster1 since AddGetActionNotifytime. It is reset to 0 only in
    /// ClearAlllMess.
    /// </summary>
    public int _countdowntime = 0;

    public bool isgetcountdowntime = false;

    

    /// <summary>
    /// Mirrors the server's can_start flag from ActionNotify. Roomaction sends a start request only
    /// while it is true.
    /// </summary>
    public bool Canstar = false;


    public PlayerAnimationControl playAni5 = new PlayerAnimationControl();

    /// <summary>
    /// Must run before any request method, because every request goes through Roomnetwork.
    /// </summary>
    public void Initialize()
    {

        Roomnetwork = new RoomNetwork();
        Roomnetwork.Initialize();
    }

    /// <summary>
    /// Resets invite, paging and countdown fields and the room UI. The roster, the MainPlayer flags
    /// and any scheduled timers are left as they are.
    /// </summary>
    public void ClearAlllMess()
    {
        InvitedFriendID.Clear();
        GetInviteFriends.Clear();
        Canstar = false;
        InvitePage = 1;
        isfull = false;
        _countdowntime = 0;
        isgetcountdowntime = false;
        UISystem.Instance.RoomUI.RestAll();
    }

    /// <summary>
    /// 获得某个位置的人物信息
    /// </summary>
    /// <param name="pos">1-4用户位置</param>
    /// <returns></returns>
    public CharInfoForOthers GetMessage(int pos)
    {
        // Linear search of the roster by seat; if several entries share a seat, the last one wins.
        // When no entry matches, a fresh CharInfoForOthers with default values is returned; it is
        // not in the roster, so removing it there (as ChangeMaster does) changes nothing.
        CharInfoForOthers ch = new CharInfoForOthers();
        for (int i = 0; i < RoomAllRoleMessage.Count; i++)
        {
            if (RoomAllRoleMessage[i].room_pos ==pos)
            {
                ch = RoomAllRoleMessage[i];
            }
        }
        return ch;
    }

    /// <summary>
    /// c# 玩家房间通知（广播给所有人，新玩家进入叫醒）
    /// </summary>
    /// <param name="current"></param>
    public void RoommateInfoNotify(RoommateInfoNotify current)
    {
        // The notices answering ChooseGameTypeModule.EnterRoom show the room: its state opens the
        // room screen before the roster below fills it.
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(RoomState.StateName))
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(RoomState.StateName);
        }
        // RoleMessage keeps only the newest notice, so InitRoleMessage below rebuilds Roomplayer
        // from that single player.
        if (RoleMessage.Count > 0)
        {
            RoleMessage.Clear();
        }
        RoleMessage.Add(current.info); 
        // The first notice marks all four seats open (1). OnCloseRoompos and OnOpenRoomoos later
        // index this list by seat minus one.
        if (MainPlayer.Instance.RoomPosMessage.Count == 0)
            MainPlayer.Instance.RoomPosMessage.AddRange(new int[] { 1, 1, 1, 1 });
        InitRoleMessage(RoleMessage);

        // Removing by accid before adding makes a repeated notice for the same account replace its
        // entry instead of duplicating it.
        RoomAllRoleMessage.RemoveAll(r => r.accid == current.info.accid);
        RoomAllRoleMessage.Add(current.info);
    }

    /// <summary>
    /// 玩家行为
    /// </summary>
    /// <param name="current"></param>
    public void ActionNotify(ActionNotify current)
    {
        // The whole body runs only when result is 0; any other result leaves the state and the UI
        // untouched.
        if (current.result == 0)
        {
            // A can_start value other than 0 or 1 leaves Canstar as it was.
            if (current.can_start == 0)
            {
                Canstar = false;
            }
            else if (current.can_start == 1)
            {
                Canstar = true;
            }
            //房主逻辑
            if (MainPlayer.Instance.IsRoomMaster)
            {
                // For the master, will_kick 1 starts or restarts the start countdown; any other
                // value stops it and resets the display to 15.
                if (current.will_kick == 1)
                {
                    MasterStartTips();
                }
                else
                {
                    MasterNostartTips();
                }
            }

        // Handles the acting seat's ready state. A start by the master is only logged. For anyone
        // else, READY and CANCEL set the roster flag, set MainPlayer.is_ready when the seat is
        // this client's, and run the seat animation with state 1 for ready or 2 for cancel.
        for (int i = 0; i < RoomAllRoleMessage.Count;i++ )
        { 
             //通知，有人start
            if (RoomAllRoleMessage[i].room_pos == current.pos)
            {
                if (RoomAllRoleMessage[i].is_room_master == 1)
                {
                    //试过开局
                    if (current.type == ActionType.AT_START)
                    {
                        CommonFunction.DebugLog("点击进入游戏",LogType.Log);
                    }
                }
                else
                {
                    if (current.type == ActionType.AT_READY)
                    {
                        if (RoomAllRoleMessage[i].accid == MainPlayer.Instance.AccountID)
                        {
                            MainPlayer.Instance.is_ready = true;
                        }
                        RoomAllRoleMessage[i].is_room_ready = 1;
                        Changerolestate((int)RoomAllRoleMessage[i].room_pos, 1);
                    }
                    else if (current.type == ActionType.AT_CANCEL)
                    {
                        if (RoomAllRoleMessage[i].accid == MainPlayer.Instance.AccountID)
                        {
                            MainPlayer.Instance.is_ready = false;
                        }
                        RoomAllRoleMessage[i].is_room_ready = 0;
                        Changerolestate((int)RoomAllRoleMessage[i].room_pos, 2);
                    }
                }
            }
        }


            //有人离开，被踢出，
            if (current.type == ActionType.AT_LEAVE || current.type == ActionType.AT_EXIT || current.type == ActionType.AT_KICK || current.type == ActionType.AT_CHANGE_ROOM)
            {
                // When this client is the one leaving, every seat, invite, seat-state flag and
                // roster entry is wiped, and master status is dropped. AT_CHANGE_ROOM skips
                // Kicked, so the client does not fall back to the hall while it moves to another
                // room.
                if (MainPlayer.Instance.AccountID == current.accid)
                {
                    for (int numble = 1; numble <= 4; numble++)
                    {
                        UISystem.Instance.RoomUI.CleanPosMessage(numble);
                    }
                    InvitedFriendID.Clear();
                    GetInviteFriends.Clear();
                    MainPlayer.Instance.RoomPosMessage.Clear();
                    //自己退出
                    if (MainPlayer.Instance.IsRoomMaster)
                    {
                        MainPlayer.Instance.IsRoomMaster = false;
                        if (Canstar)
                        {
                            Canstar = false;
                        }
                    }
                    RoomAllRoleMessage.Clear();
                    Singleton<ChooseGameTypeModule>.Instance.RoleMessage.Clear();
                    if (current.type != ActionType.AT_CHANGE_ROOM)
                    {
                        Kicked();
                    }
                }
                else
                {
                    //别人退出
                    KickShowUI((int)current.pos);
                    UISystem.Instance.RoomUI.ChangeEnterBtn();
                }
                // Runs in both branches. After this client leaves, the roster is empty, so
                // GetMessage returns a default entry and nothing changes.
                ChangeMaster((int)current.pos);
            }
            if (current.type == ActionType.AT_CLOSE)
            {
                CommonFunction.DebugLog("关闭位置" + current.pos, LogType.Log);
                // AT_CLOSE and AT_OPEN index RoomPosMessage by pos minus 1. This needs pos to be 1
                // to 4 and the list to have been filled by RoommateInfoNotify.
                OnCloseRoompos((int)current.pos);
            }

            if (current.type == ActionType.AT_OPEN)
            {
                CommonFunction.DebugLog("打开位置" + current.pos, LogType.Log);
                OnOpenRoomoos((int)current.pos);
            }


            //玩家换位置
            if (current.type == ActionType.AT_CHANGE_POS)
            {
                // old_pos and pos are the seats before and after the move;
                // ChangePosChangerolestate also rewrites the roster to match.
                ChangePosChangerolestate((int)current.old_pos, (int)current.pos);
            }

            // The seat layout is redrawn after every successful action.
            UISystem.Instance.RoomUI.InitRoomPos();
        }
    }

    /// <summary>
    /// If the departing seat held the master and other players remain, that seat's master entries
    /// are removed and the first seat from 1 to 4 that RoomUI shows as occupied becomes master. For
    /// example, if the master at seat 2 leaves while seats 1 and 3 are filled, seat 1 is promoted.
    /// A departing non-master is just removed. A master who was alone keeps their entry.
    /// </summary>
    public void ChangeMaster(int pos)
    {
        uint k = GetMessage(pos).is_room_master;
        if (k==1)
        {
            if (RoomAllRoleMessage.Count>1)
            {
                for (int i = 0; i < RoomAllRoleMessage.Count; i++)
                {
                    if (RoomAllRoleMessage[i].room_pos == pos && RoomAllRoleMessage[i].is_room_master == 1)
                    {
                        RoomAllRoleMessage.Remove(RoomAllRoleMessage[i]);
                    }
                }

                for (int j = 1; j <= 4; j++)
                {
                    if (MatchMaster(j))
                    {
                        UISystem.Instance.RoomUI.ShowMasterTips(j);
                        UISystem.Instance.RoomUI.SetnewmasterIntite();
                        break;
                    }
                }
            }
        }
        else if (k==0)
        {
            RoomAllRoleMessage.Remove(GetMessage(pos));
        }

    }

    /// <summary>
    /// 开始游戏通知
    /// </summary>
    public void StartGameNotify(StartGameNotify current)
    {
        //连接游戏服务器
        LogInServerData data = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
        // The game server is reached at the IP of the currently selected login server, using the
        // port given in the notice.
        NetWorkModule.Instance.GameNetWork.ConnectToServer(data.Ip, (int)current.game_srv_port);
        CommonFunction.DebugLog("Start Game Notify", LogType.Log);

        // The enter-game request is sent right after ConnectToServer; both countdown timers are
        // then stopped so no kick countdown runs on into the game.
        Singleton<RoomModule>.Instance.Roomnetwork.SendEnterGameServer();
        Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster1);
        Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster);
        Canstar = false;
    }

    /// <summary>
    /// 所有房间信息（包括自己的信息）
    /// </summary>
    /// <param name="roles"></param>
    public void InitRoleMessage(List<CharInfoForOthers> roles)
    {
        // Rebuilds Roomplayer completely from roles, then redraws the seats, the player panels and
        // the enter button. is_room_master or is_room_ready values other than 0 or 1 leave the
        // RoomPlayer defaults in place, and duplicate avatar ids are added only once.
        if (Roomplayer.Count > 0)
        {
            Roomplayer.Clear();
        }
        for (int i = 0; i < roles.Count; i++)
        {
            RoomPlayer p = new RoomPlayer();
            p.AccountID = (int)roles[i].accid;
            p.CharName = roles[i].charname;
            if (roles[i].is_room_master == 0)
            {
                p.IsRoomMaster = false;
            }
            else if (roles[i].is_room_master == 1)
            {
                p.IsRoomMaster = true;
            }
            p.RoomPosition = (int)roles[i].room_pos;
            p.Gender = (int)roles[i].gender;
            if (roles[i].is_room_ready == 0)
            {
                p.is_ready = false;
            }
            else if (roles[i].is_room_ready == 1)
            {
                p.is_ready = true;
            }
            for (int j = 0; j < roles[i].avatar.item.Count; j++)
            {
                int avatarkey = (int)roles[i].avatar.item[j].id;
                if (!p.Roleavatarlist.Contains(avatarkey))
                {
                    p.Roleavatarlist.Add(avatarkey);
                }
            }
            if (!Roomplayer.Contains(p))
            {
                Roomplayer.Add(p);
            }
        }
        UISystem.Instance.RoomUI.InitRoomPos();
        UISystem.Instance.RoomUI.InitRoleMessage(Roomplayer);
        UISystem.Instance.RoomUI.ChangeEnterBtn();
    }

    /// <summary>
    /// 初始化其他位置信息
    /// </summary>
    /// <param name="avatarPos"></param>
    /// <param name="ShowTexture"></param>
    /// <param name="Camername"></param>
    /// <param name="gender"></param>
    public void InitSeeRoleAvatar(Vector3 avatarPos,UITexture ShowTexture,string Camername, int gender)
    {
        // Each call creates a new CharacterControl rendered into ShowTexture. Dressing the model
        // is left to OnFrame5, which is scheduled through the scheduler's AddFrame.
        SeeRoleControl = new CharacterControl();
        SeeRoleControl.Initialize();
        SeeRoleControl.ModelPlayer.LoadCamera(avatarPos, ShowTexture, Camername, gender);
        SeeRoleTexture = SeeRoleControl.ModelPlayer.GetCharacterTexture();
        Gender_pos5 = gender;
        Assets.Script.Common.Scheduler.Instance.AddFrame(1, false, OnFrame5);

    }

    /// <summary>
    /// Does nothing if CameraModel_5/ModelGameObject cannot be found when it runs. Otherwise it
    /// wears every avatar item in SeeInfocurrent and starts the idle animation for Gender_pos5.
    /// </summary>
    private void OnFrame5()
    {
        if (GameObject.Find("CameraModel_5/ModelGameObject"))
        {
            SeeRoleControl.AvaManager.SetCharactorModel(SeeRoleControl.ModelPlayer.Character);
            int avatarnumber = SeeInfocurrent.avatar.item.Count;
            for (int i = 0; i < avatarnumber; i++)
            {
                SeeRoleControl.AvaManager.WearAvatar(SeeRoleControl.CreatAvatarbyKey((int)SeeInfocurrent.avatar.item[i].id));
            }
            Animation aniPlayer = SeeRoleControl.AvaManager.CharactorModel.GetComponent<Animation>();
            playAni5.PlayIdleAni(aniPlayer, "idle", Gender_pos5);
        }
    }


    /// <summary>
    /// Runs RoomUI's seat-state coroutine on the Boot MonoBehaviour. As ActionNotify calls it,
    /// atnumber is 1 for ready and 2 for cancel.
    /// </summary>
    public void Changerolestate(int posnumber,int atnumber)
    {
        MonoSingleton<Boot>.Instance.StartCoroutine(UISystem.Instance.RoomUI.ChangeRoleState(posnumber, atnumber));
    }


    /// <summary>
    /// Only sends the request; local seats change when the server's AT_CHANGE_POS notice reaches
    /// ActionNotify.
    /// </summary>
    public void ChangePosRequest(int NeedChangePos)
    {
        Roomnetwork.RoomActionquest(ActionType.AT_CHANGE_POS, NeedChangePos);
    }

    /// <summary>
    /// 玩家换位置
    /// </summary>
    /// <param name="oldpos"></param>
    /// <param name="newpos"></param>
    public void ChangePosChangerolestate(int oldpos, int newpos)
    {
        // The order matters: the old seat is cleared, this client's RoomPosition is updated if it
        // owned the old seat, and only then does MachChangeposRole move the roster entry so the
        // new seat can be drawn from it.
        UISystem.Instance.RoomUI.CleanPosMessage(oldpos);
        for (int j = 0; j < RoomAllRoleMessage.Count; j++)
        {
            if (RoomAllRoleMessage[j].room_pos == oldpos && RoomAllRoleMessage[j].accid == MainPlayer.Instance.AccountID)
            {
                MainPlayer.Instance.RoomPosition = newpos;
            }
        }
        UISystem.Instance.RoomUI.ShowRoleMessage(newpos, MachChangeposRole(oldpos, newpos));
        UISystem.Instance.RoomUI.ChangePosCleanTexture(oldpos);
    }


    public void KickShowUI(int number)
    {
        UISystem.Instance.RoomUI.CleanPosMessage(number);
    }
    /// <summary>
    /// 换位置后 匹配CharinfoForother信息。实现换位置 
    /// </summary>
    /// <param name="oldpos"></param>
    /// <param name="newpos"></param>
    /// <returns></returns>
    public RoomPlayer MachChangeposRole(int oldpos, int newpos)
    {
        // Changes the roster as it searches: every entry at oldpos is moved to newpos. It returns
        // a RoomPlayer built from the last match, or an empty RoomPlayer if no entry sat at
        // oldpos.
        RoomPlayer p = new RoomPlayer();
        for (int i = 0; i < RoomAllRoleMessage.Count; i++)
        {
            if (RoomAllRoleMessage[i].room_pos == oldpos)
            {
                RoomAllRoleMessage[i].room_pos = (uint)newpos;
                p.AccountID = (int)RoomAllRoleMessage[i].accid;
                p.CharName = RoomAllRoleMessage[i].charname;
                if (RoomAllRoleMessage[i].is_room_master == 0)
                {
                    p.IsRoomMaster = false;
                }
                else if (RoomAllRoleMessage[i].is_room_master == 1)
                {
                    p.IsRoomMaster = true;
                }
                p.RoomPosition = (int)RoomAllRoleMessage[i].room_pos;
                p.Gender = (int)RoomAllRoleMessage[i].gender;
                if (RoomAllRoleMessage[i].is_room_ready == 0)
                {
                    p.is_ready = false;
                }
                else if (RoomAllRoleMessage[i].is_room_ready == 1)
                {
                    p.is_ready = true;
                }
                for (int j = 0; j < RoomAllRoleMessage[i].avatar.item.Count; j++)
                {
                    int avatarkey = (int)RoomAllRoleMessage[i].avatar.item[j].id;
                    if (!p.Roleavatarlist.Contains(avatarkey))
                    {
                        p.Roleavatarlist.Add(avatarkey);
                    }
                }
            }
        }
        return p;
    }

    /// <summary>
    /// 点击开始按钮
    /// </summary>
    public void Roomaction()
    {
        // The master sends AT_START only while Canstar is true and otherwise does nothing. A
        // non-master toggles their own ready state: a roster flag of 0 sends READY and 1 sends
        // CANCEL.
        if (MainPlayer.Instance.IsRoomMaster)
        {
            if (Canstar)
            {
                Roomnetwork.RoomActionquest(ActionType.AT_START, MainPlayer.Instance.RoomPosition);
                CommonFunction.DebugLog("开始游戏请求 ... ActionType.AT_START = " + ActionType.AT_START + ";MainPlayer.Instance.RoomPosition = " + MainPlayer.Instance.RoomPosition, LogType.Log);
            }
            else
            { 
                //不能开始游戏
            }
        }
        //非房主
        else
        {
            CommonFunction.DebugLog("其他玩家未准备", LogType.Log);
            for (int i = 0; i < RoomAllRoleMessage.Count; i++)
            {
                if (MainPlayer.Instance.AccountID == RoomAllRoleMessage[i].accid)
                { 
                    if (RoomAllRoleMessage[i].is_room_ready == 0)
                    {
                        Roomnetwork.RoomActionquest(ActionType.AT_READY,(int)RoomAllRoleMessage[i].room_pos);
                    }
                    else if (RoomAllRoleMessage[i].is_room_ready == 1)
                    {
                        Roomnetwork.RoomActionquest(ActionType.AT_CANCEL, (int)RoomAllRoleMessage[i].room_pos);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 进入游戏
    /// </summary>
    /// <param name="scenename"></param>
    public void EnterGame(string scenename)
    {
        // Closes the chat and store screens, switches Boot to GameState, loads the scene, and then
        // destroys the room's seat camera models.
        CommonFunction.DebugLog("Room Enter Game" + scenename, LogType.Log);
        if (UISystem.Instance.OpeningUI.Contains("ChatUI"))
        {
            UISystem.Instance.CloseGameUI("ChatUI");
        }
        if (UISystem.Instance.OpeningUI.Contains("StoreUI"))
        {
            UISystem.Instance.CloseGameUI("StoreUI");
        }
        UISystem.Instance.RoomUI.EnterGame();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(GameState.StateName);


        MonoSingleton<SceneManager>.Instance.ChangeScene(scenename, null);
         
        CleanRoleModle();
    }

    /// <summary>
    /// 清除模型
    /// </summary>
    public void CleanRoleModle()
    {
        // Destroys the CameraModel_N object of each seat that has a roster entry. Seat models
        // without an entry, such as CameraModel_5, are left alone.
        for (int i = 0; i < RoomAllRoleMessage.Count; i++)
        {
            string CameraModelName = "CameraModel_" + RoomAllRoleMessage[i].room_pos;
            if (GameObject.Find(CameraModelName) != null)
            {
                GameObject CameraModel = GameObject.Find(CameraModelName);
                if (CameraModel != null)
                {
                    UnityEngine.MonoBehaviour.Destroy(CameraModel);
                }
            }
        }
    }
    
    


    /// <summary>
    /// 踢人请求
    /// </summary>
    /// <param name="RoomPos"></param>
    public void KickRole(int RoomPos)
    {
        // Like the other request methods below, this only sends an action; its effect is applied
        // when the matching notice reaches ActionNotify.
        Roomnetwork.RoomActionquest(ActionType.AT_KICK, RoomPos);
    }
    /// <summary>
    /// 关闭位置请求
    /// </summary>
    /// <param name="RoomPos"></param>
    public void CloseRoompos(int RoomPos)
    {
        Roomnetwork.RoomActionquest(ActionType.AT_CLOSE, RoomPos);
    }

    /// <summary>
    /// 关闭位置回调
    /// </summary>
    /// <param name="RoomPos"></param>
    public void OnCloseRoompos(int RoomPos)
    {
        RoomRoleItem[] we = UISystem.Instance.RoomUI._ui.m_roleItems;
        // Marks the seat closed (0). A RoomPos outside 1 to 4, or a list that was never filled,
        // throws ArgumentOutOfRangeException.
        MainPlayer.Instance.RoomPosMessage[RoomPos-1] = 0;
        UISystem.Instance.RoomUI.InitRoomPos();
    }


    public void OnOpenRoomoos(int RoomPos)
    {
        // Marks the seat open (1), with the same range rule of 1 to 4 as OnCloseRoompos.
        MainPlayer.Instance.RoomPosMessage[RoomPos - 1] = 1;
        UISystem.Instance.RoomUI.InitRoomPos();
    }

    public void OpenRoomoos(int RoomPos)
    {
        Roomnetwork.RoomActionquest(ActionType.AT_OPEN, RoomPos);
    }


    /// <summary>
    /// 快速换桌
    /// </summary>
    public void QuickChangeRoom()
    {
        Roomnetwork.RoomActionquest(ActionType.AT_CHANGE_ROOM, MainPlayer.Instance.RoomPosition);
    }

    /// <summary>
    /// 退出房间
    /// </summary>
    /// <param name="Pos"></param>
    public void QuitRoom(int Pos)
    {
        Roomnetwork.RoomActionquest(ActionType.AT_LEAVE, Pos);
    }
    /// <summary>
    /// service 回调
    /// </summary>
    public void QuitRoomShowUI()
    {
       // Leaves the actual exit to RoomUI.QuitRoom.
       UISystem.Instance.RoomUI.QuitRoom();
    }

    /// <summary>
    /// 匹配聊天信息 跳转聊天界面
    /// 
    /// </summary>
    public void JumpChatPanel()
    {
        CommonFunction.DebugLog("JumpChatPanel()" , LogType.Log);
    }

    /// <summary>
    /// Closes the room screen and re-enables its quick-change button. It also closes chat, clears
    /// the local ready flag, returns Boot to HallState and destroys the seat models.
    /// </summary>
    public void Kicked()
    {
        if (UISystem.Instance.OpeningUI.Contains("RoomUI"))
        {
            UISystem.Instance.CloseGameUI("RoomUI");
            CommonFunction.SetBtnEnabled(UISystem.Instance.RoomUI._ui.BtnQuickChangeRoom, true);
        }
        if (UISystem.Instance.OpeningUI.Contains("ChatUI"))
        {
            UISystem.Instance.CloseGameUI("ChatUI");
        }
        if (MainPlayer.Instance.is_ready == true)
        {
            MainPlayer.Instance.is_ready = false;
        }
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(HallState.StateName);
        CleanRoleModle();
    }

    public void ChangeRoom()
    {
        UISystem.Instance.CloseGameUI("RoomUI");
    }

    /// <summary>
    /// Whether a seat counts as occupied comes from RoomUI, not from the roster. When the UI shows
    /// a player at the seat, every roster entry there becomes master and unready, and this client's
    /// flags follow if the entry is its own. The method returns true even when the roster has no
    /// entry at that seat.
    /// </summary>
    public bool MatchMaster(int pos)
    {
        if (UISystem.Instance.RoomUI.JudgePoshasRole(pos))
        {
            for (int i = 0; i < RoomAllRoleMessage.Count; i++)
            {
                if (RoomAllRoleMessage[i].room_pos == pos)
                {
                    RoomAllRoleMessage[i].is_room_ready = 0;
                    RoomAllRoleMessage[i].is_room_master = 1;
                    if (RoomAllRoleMessage[i].accid == MainPlayer.Instance.AccountID)
                    {
                        MainPlayer.Instance.is_ready = false;
                        MainPlayer.Instance.IsRoomMaster = true;
                    }
                }
            }
            return true;
        }
        else
        {
            return false;
        }
    }


    /// <summary>
    /// Moving up advances one page only when isfull is set, and clears it. Moving down stops at
    /// page 1: page 3 goes to 2, but page 1 stays at 1.
    /// </summary>
    public void OnUpdateMyFriend()
    {
        if (acquireEnum == AcquireEnum.acquireUp)
        {
            if (isfull == true)
            {
                InvitePage++;
                isfull = false;
            }
        }
        else if (acquireEnum == AcquireEnum.acquireDown)
        {
            if (InvitePage >= 2)
            {
                InvitePage--;
                isfull = false;
            }
        }
    }

    /// <summary>
    /// 开一个计时器，记录服务器发送的GetActionNotifytime方法执行时间
    /// 当执行时间》=5 开始倒计时开始 ，开始倒计时至0，角色被踢出
    /// </summary>
    public void AddGetActionNotifytime()
    {
        // A repeating timer with interval 1 adds to _countdowntime. The count is not reset here,
        // so it carries on from any earlier run unless ClearAlllMess has run since.
        Assets.Script.Common.Scheduler.Instance.AddTimer(1, true, OnTimerMaster1);
        isgetcountdowntime = true;
        
    }

    public void OnTimerMaster1()
    {
        _countdowntime++;
    }

    public void MasterStartTips()
    {
        // The countdown is 15 minus the ticks already counted: after 4 ticks it starts at 11. The
        // count-up stops here, and the countdown timer is removed before it is added, so each call
        // restarts it.
        MasterCountDownTips = 15 - _countdowntime;
        Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster1);
        isgetcountdowntime = false;
        Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster);
        Assets.Script.Common.Scheduler.Instance.AddTimer(1, true, OnTimerMaster);
        UISystem.Instance.RoomUI.ChangeEnterBtn();
    }

    public void MasterNostartTips()
    {
        // Without a RoomUI object in the scene it returns at once, leaving the countdown timer
        // scheduled.
        if (!GameObject.Find("RoomUI"))
        {
            return;
        }
        Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster);
        UISystem.Instance.RoomUI._ui.Countdown.gameObject.SetActive(false);
        UISystem.Instance.RoomUI._ui.countdowntime.text = 15.ToString();
    }

    public void OnTimerMaster()
    {
        // With no RoomUI object, the tick returns before decrementing, so the count pauses while
        // the timer stays registered.
        if (!GameObject.Find("RoomUI"))
        {
            return;
        }
        MasterCountDownTips--;
        UISystem.Instance.RoomUI._ui.countdowntime.text = MasterCountDownTips.ToString();
        // At 10 or below, every tick shows the countdown and plays the sound. Starting from 11,
        // the first tick reaches 10 and the display appears.
        if (MasterCountDownTips <= 10)
        {
            UISystem.Instance.RoomUI._ui.Countdown.gameObject.SetActive(true);
            PlaySoundManager.PlaySoundOneShot("sys_countdown");
        }
        if (MasterCountDownTips <= 5)
        {
            UISystem.Instance.RoomUI.ShowFiveSecondTips();
        }
        // At 0 the timer removes itself and the display goes back to 15. The same reset also
        // happens if Boot has left RoomState.
        if (MasterCountDownTips <= 0)
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster);
            UISystem.Instance.RoomUI._ui.Countdown.gameObject.SetActive(false);
            UISystem.Instance.RoomUI._ui.countdowntime.text = 15.ToString();
        }
        if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(Assets.Script.Common.StateMachine.RoomState.StateName))
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimerMaster);
            UISystem.Instance.RoomUI._ui.Countdown.gameObject.SetActive(false);
            UISystem.Instance.RoomUI._ui.countdowntime.text = 15.ToString();
        }
    }

    public void ShowChipsTips()
    { 
        if(!UISystem.Instance.UIIsOpen("RoomUI"))
        {
            return;
        }
    }
    public void SendBuyChips(GameObject go)
    {
    }
    public void BuyChipsCancel(GameObject go)
    {
    }

    public void GetChipsConfirm(GameObject go)
    {
    }
}
