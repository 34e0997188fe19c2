/*
 * Keeps the state of one match (network, map, rules, scene camera, player lists, record list) and
 * the UI event delegates, and runs the moves between game, hall and login. Initialize creates the
 * game network once at startup. InitGame builds the map and rules for each match. Uninitialize
 * tears these down, so it needs both earlier calls. DoWhenOffNet, LogoutAndLoginAnother and
 * QuitGame clear shared data in other modules, tear down the match when one is running, then
 * change scene or defer a switch of the Boot state machine. Records are cleared and requested by
 * OnSendGetGameRecord, added by OnSaveGameRecord and sent to the game UI by OnUpdateGameRecord.
 */
using System;
using System.Collections.Generic;
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using telnorix.proto.config;
using UnityEngine;
using telnorix.proto.msg;


/// <summary>
/// 游戏逻辑模块
/// </summary>
public class GameModule : Singleton<GameModule>
{
    /// <summary>
    /// 游戏相机
    /// </summary>
    public Camera GameSceneCamera;

    /// <summary>
    /// 是否再游戏中
    /// </summary>
    public bool isInGame = false;

    /// <summary>
    /// 游戏网络
    /// </summary>
    public GameNetWork GNetWork;

    /// <summary>
    /// 游戏地图
    /// </summary>
    public Map GMap;

    /// <summary>
    /// 游戏规则
    /// </summary>
    public GameRule GGameRule;

    /// <summary>
    /// 奥运点数
    /// </summary>
    public int OlympicFactor;

    /// <summary>
    /// 是否是重连
    /// </summary>
    public bool IsReconnect = false;


   
    /// <summary>
    /// 断线重连数据
    /// </summary>
    public EnterGameResp ReconnectData;


    /// <summary>
    /// 是否正在选择目的地
    /// </summary>
    public bool IsChooseingCity = false;

    /// <summary>
    /// 游戏消耗数值
    /// </summary>
    public EnterGameResp.GameExpenseArgs GameRates;

    /// <summary>
    /// 游戏开始前事件.
    /// </summary>
    /// <param name="n"></param>
    public delegate void BeginGameHandle(int n);
    /// <summary>
    /// 游戏开始前事件.
    /// </summary>
    public BeginGameHandle BeginGame;



    /// <summary>
    /// 显示玩家当前位置事件
    /// </summary>
    /// <param name="playerid"></param>
    public delegate void ShowActivePlayerCurrPosHandle(uint playerid);
    /// <summary>
    /// 显示玩家当前位置事件
    /// </summary>
    public ShowActivePlayerCurrPosHandle ShowActivePlayerCurrPos;

    /// <summary>
    /// 关闭玩家当前位置描述事件
    /// </summary>
    public delegate void CloseActivePlayerCurrPosHandle();
    /// <summary>
    /// 关闭玩家当前位置描述事件
    /// </summary>
    public CloseActivePlayerCurrPosHandle CloseActivePlayerCurrPos;


    /// <summary>
    /// 显示玩家目标位置事件
    /// </summary>
    /// <param name="ceilid"></param>
    /// <param name="playerid"></param>
    public delegate void ShowActivePlayerTarPosHandle(int ceilid, uint playerid);
    /// <summary>
    /// 显示玩家目标位置事件
    /// </summary>
    public ShowActivePlayerTarPosHandle ShowActivePlayerTarPos;

    /// <summary>
    /// 关闭玩家目标位置描述事件
    /// </summary>
    public delegate void CloseActivePlayerTarPosHandle();
    /// <summary>
    /// 关闭玩家目标位置描述事件
    /// </summary>
    public CloseActivePlayerTarPosHandle CloseActivePlayerTarPos;

    /// <summary>
    /// 显示提示事件
    /// </summary>
    public delegate void ShowCeilTipsHandle(int ceilid, string content, bool isSelfDes, float desTime);

    /// <summary>
    /// 关闭提示事件
    /// </summary>
    /// <param name="go"></param>
    public delegate void CloseCeilTipsHandle(GameObject go);
    /// <summary>
    /// 关闭提示事件
    /// </summary>
    public CloseCeilTipsHandle CloseCeilTips;



    /// <summary>
    /// 游戏中玩家数据表.
    /// </summary>
    public List<CharInfoForOthers> GamePlayersData = new List<CharInfoForOthers>();

    public string CurrentMapName;

    public uint GameType;

    /// <summary>
    /// Record id sent by OnSendGetGameRecord. It starts at 1 and nothing in this class changes it.
    /// </summary>
    public int GameRecID = 1;

    /// <summary>
    /// Records gathered for the current request. OnSendGetGameRecord empties the list,
    /// OnSaveGameRecord appends each response batch, and OnUpdateGameRecord passes the whole list
    /// to the game UI.
    /// </summary>
    private List<GameStepRecord> _gameRecList = new List<GameStepRecord>();

    //货币兑换比例
    public float ExchangeMultiple = 1;

    /// <summary>
    /// Emptied in both InitGame and Uninitialize, so entries from one match never carry into the
    /// next.
    /// </summary>
    public List<PlayerController> PrisonPlayers = new List<PlayerController>();

    public List<PlayerController> AirportPlayers = new List<PlayerController>();

    public float RollSpeed = 0.6f;

    public GameModule()
    {
    }

    /// <summary>
    /// 游戏启动初始化
    /// </summary>
    public void Initialize()
    {
        // GNetWork is created here and not in InitGame, so it must exist before Uninitialize calls
        // GNetWork.Uninitialize.
        GNetWork = new GameNetWork();
        GNetWork.Initialize();
    }
    /// <summary>
    /// 初始化游戏
    /// </summary>
    public void InitGame()
    {
        // GMap and GGameRule are created fresh for each match. Uninitialize dereferences both, so
        // it fails with a NullReferenceException if InitGame never ran.
        GMap = new Map();
        GMap.Initialize();
        GGameRule = new GameRule();
        GGameRule.Initialize();

        // GameObject.Find returns null when no object has that name, and GetComponent would then
        // throw. The loaded scene must contain a "GameSceneCamera" object.
        GameSceneCamera = GameObject.Find("GameSceneCamera").GetComponent<Camera>();

        PrisonPlayers.Clear();
        AirportPlayers.Clear();
        
        if (!IsReconnect)
        {
           
        }
    }


    /// <summary>
    /// 游戏清理
    /// </summary>
    public void Uninitialize()
    {
       
        // Player lists are emptied before the map, network and rules are uninitialized, and the
        // game UI is uninitialized last.
        AirportPlayers.Clear();

        PrisonPlayers.Clear();

        GMap.Uninitialize();

        GNetWork.Uninitialize();
        
        GGameRule.Uninitialize();

        //游戏内UI清理



       
        Singleton<UISystem>.GetInstance().GameUI.Uninitialize();
    }

    /// <summary>
    /// 显示道具卡提示
    /// </summary>
    public void ShowMyChanceCardTip(PromptPlayerOpt prompPlayerOpt)
    {
        // Shows the tip only to the local player. The player's MyCardID is mapped through the
        // chance card config to an ItemID, and the tip is shown under the main player's account
        // id.
        if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            Singleton<UISystem>.GetInstance().GameUI.ShowChanceTips(Singleton<MainPlayer>.Instance.AccountID,
                MonoSingleton<Boot>.GetInstance().ChanceCardConfigData.GetItemCardData(
                    GGameRule.GetPlayerByID(prompPlayerOpt.player_id).GamePlayerData.MyCardID).ItemID,
                    2);                
        }

    }

    /// <summary>
    /// Disconnect handler. It clears shared data first, then chooses a path based on the current
    /// scene.
    /// </summary>
    public void DoWhenOffNet(GameObject go)
    {
        // Resets the network module's flag for showing the offline UI.
        Singleton<NetWorkModule>.Instance.IsShowOffNetUI = false;
        ClearData();
        // Outside the hall, the scene has to change before the login flow can restart. A running
        // match is torn down first, but only when the scene is not "Boot" and isInGame is set.
        if (MonoSingleton<SceneManager>.Instance.NowSceneName != "HallScene")
        {   
            if (MonoSingleton<SceneManager>.GetInstance().NowSceneName != "Boot" && isInGame)
            {
                MonoSingleton<RenderTextureManager>.GetInstance().Uninitialize();
                Uninitialize();
            }
            // Once the hall scene has loaded, ChangeSceneToLogoOver moves the Boot state machine
            // to the logo state and starts disconnection login.
            MonoSingleton<SceneManager>.GetInstance().ChangeScene("HallScene", ChangeSceneToLogoOver);
        }
        else
        {
            // Already in the hall, so no scene change is needed. The hall model UI, guide progress
            // and avatar choices are reset in place.
            MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.ModelUI.Uninitialize();
            Singleton<MainPlayer>.Instance.Guide_schedule.Clear();
            Singleton<FashionModule>.Instance.RestAllAvatarChoose();
            // The logo transition is deferred through the Scheduler with a count of 2, instead of
            // running straight away.
            Scheduler.Instance.AddFrame(2, false, OnFrameToLogoState);
        }
    }

    /// <summary>
    /// Scheduler callback for the in-hall path. It has the same body as ChangeSceneToLogoOver.
    /// </summary>
    public void OnFrameToLogoState()
    {
        MonoSingleton<Boot>.Instance.GetFSM().ChangeState(LogoState.StateName);
        Singleton<LoginModule>.Instance.DisconnectionLogin();
    }

    /// <summary>
    /// Scene-change callback. The scene name argument is ignored.
    /// </summary>
    public void ChangeSceneToLogoOver(string scenename)
    {
        MonoSingleton<Boot>.Instance.GetFSM().ChangeState(LogoState.StateName);
        Singleton<LoginModule>.Instance.DisconnectionLogin();
    }

    /// <summary>
    /// Resets state held by other modules. Both lose-focus times are set to the same moment, so the
    /// stored focus-loss interval becomes zero.
    /// </summary>
    public void ClearData() 
    {
        TNetWork.LoseFocuseEndTime = System.DateTime.Now;
        TNetWork.LoseFocuseStartTime = System.DateTime.Now;
        Singleton<UISystem>.GetInstance().DelAllUI();
        Singleton<FashionModule>.Instance.Buyenum = FashionModule.BuyEnum.Null;
        Singleton<MyChestModule>.Instance.ClearMyChestAllList();
        Singleton<FashionModule>.Instance.ClearFashionAllList();
        Singleton<RoomModule>.Instance.ClearAlllMess();
        Singleton<ChooseGameTypeModule>.Instance.RestAll();
        Singleton<ChatMoudle>.GetInstance().ClearAllMsgList();
        MonoSingleton<Boot>.GetInstance().IsOpenHeartBeatMsg = false;
        // Both room timers are removed so they stop firing after leaving.
        Scheduler.Instance.RemoveTimer(Singleton<RoomModule>.GetInstance().OnTimerMaster1);
        Scheduler.Instance.RemoveTimer(Singleton<RoomModule>.GetInstance().OnTimerMaster);
    }

    /// <summary>
    /// Follows the same hall-or-not branching as DoWhenOffNet. It does not touch IsShowOffNetUI,
    /// and its callbacks only change to the logo state without calling DisconnectionLogin.
    /// </summary>
    public void LogoutAndLoginAnother(GameObject go)
    {
        ClearData();

        if (MonoSingleton<SceneManager>.Instance.NowSceneName != "HallScene")
        {
            if (MonoSingleton<SceneManager>.GetInstance().NowSceneName != "Boot" && isInGame)
            {
                MonoSingleton<RenderTextureManager>.GetInstance().Uninitialize();
                Uninitialize();
            }
            MonoSingleton<SceneManager>.GetInstance().ChangeScene("HallScene", ToLogoOver);
        }
        else
        {
            MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.ModelUI.Uninitialize();
            Singleton<MainPlayer>.Instance.Guide_schedule.Clear();
            Singleton<FashionModule>.Instance.RestAllAvatarChoose();
            Scheduler.Instance.AddFrame(2, false, ToLogoState);
        }
    }

    public void ToLogoState()
    {
        MonoSingleton<Boot>.Instance.GetFSM().ChangeState(LogoState.StateName);
    }

    public void ToLogoOver(string scenename)
    {
        MonoSingleton<Boot>.Instance.GetFSM().ChangeState(LogoState.StateName);
    }

    /// <summary>
    /// Any type other than ENABLE_AUTO cancels the auto UI for that player.
    /// </summary>
    public void SetAuto(SyncPlayerSetAuto syncPlayerSetAuto)
    {
        if (syncPlayerSetAuto.type == PlayerSetAutoType.ENABLE_AUTO)
        {
            Singleton<UISystem>.Instance.GameUI.SetAutoUI(syncPlayerSetAuto.player_id);
        }
        else
        {
            Singleton<UISystem>.Instance.GameUI.CancelAutoUI(syncPlayerSetAuto.player_id);
        }
    }

    /// <summary>
    /// Leaves a match for the hall in order: release render textures, remove GameUI, close the game
    /// connection, show the role UI and background, reset the room prop id, tear down the match,
    /// then load HallScene.
    /// </summary>
    public void QuitGame()
    {    
        MonoSingleton<RenderTextureManager>.GetInstance().Uninitialize();

        Singleton<UISystem>.Instance.DelGameUI("GameUI");

        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();

        Singleton<UISystem>.Instance.ShowGameUI("RoleMessageUI");

        Singleton<UISystem>.Instance.UISystemBG.SetActive(true);

        if (Singleton<MainPlayer>.Instance.PropInRoom != null)
        {
            // A room prop that still exists is kept, but its id is reset to 0.
            Singleton<MainPlayer>.Instance.PropInRoom.id = 0;
        }

        Uninitialize();

        MonoSingleton<SceneManager>.GetInstance().ChangeScene("HallScene", ChangeHallsceneOver);
    }

    /// <summary>
    /// Runs after HallScene has loaded. GGameRule must still be set, so it relies on Uninitialize
    /// not clearing that field.
    /// </summary>
    public void ChangeHallsceneOver(string current)
    {
        // After a quit midway, the Boot state machine goes to the hall state and the flag is
        // cleared, so this happens only once.
        if (GGameRule.IsQuitMidWay)
        {

            MonoSingleton<Boot>.GetInstance().StateMachine.ChangeState(HallState.StateName);
            GGameRule.IsQuitMidWay = false;
        }

        // A room action notify that arrived while leaving is replayed now, and then set to null so
        // it is not handled again. The room countdown is set to 0.
        if (Singleton<RoomModule>.GetInstance().Roomnetwork._actionNotify != null)
        { 
            Singleton<RoomModule>.Instance.ActionNotify(Singleton<RoomModule>.GetInstance().Roomnetwork._actionNotify);
            Singleton<RoomModule>.Instance._countdowntime = 0;
            Singleton<RoomModule>.Instance.Roomnetwork._actionNotify = null;
        }
    }

    public void SetRoomPosAllOpen()
    {
        // The count is read once into i. For example, with 4 entries, indexes 0 to 3 are each set
        // to 1.
        for (int i = Singleton<MainPlayer>.Instance.RoomPosMessage.Count, w = 0; w < i; w++)
        {
            Singleton<MainPlayer>.Instance.RoomPosMessage[w] = 1;
        }
    }

    /// <summary>
    /// 获取游戏历史记录
    /// </summary>
    public void OnSendGetGameRecord()
    {
        // Old records are dropped before the request, so the list holds only the responses to this
        // request.
        _gameRecList.Clear();
        GNetWork.SendGetGameRecRequest(GameRecID);
    }

    /// <summary>
    /// 保存历史记录
    /// </summary>
    /// <param name="response"></param>
    public void OnSaveGameRecord(GameStepRecordsResp response)
    {
        // Responses that arrive when isInGame is false are ignored.
        if (!isInGame)
        {
            return;
        }

        _gameRecList.AddRange(response.records);
    }

    /// <summary>
    /// 显示到收到历史记录时 显示玩家数据
    /// </summary>
    public void OnUpdateGameRecord()
    {
        if (!isInGame)
        {
            return;
        }

        // Without this check the UI call below would throw when no game UI exists.
        if (Singleton<UISystem>.Instance.GameUI == null)
        {
            return;
        }

        Singleton<UISystem>.Instance.GameUI.OnUpdateGameRecords(_gameRecList);
        
    }

    /// <summary>
    /// 显示起点提示
    /// </summary>
    public void OnShowStartDrawMoney(PromptPlayerOpt prompPlayerOpt)
    {
        Singleton<UISystem>.Instance.GameUI.OnShowDrawMoenyRoot(prompPlayerOpt);
    }

    /// <summary>
    /// 关闭起点提示
    /// </summary>
    public void OnCloseStartDrawMoney()
    {
        (Singleton<GameModule>.Instance.GMap.GetCeil(1).Action as StartAction).ClearDrawMoney();

        // The start cell (id 1) is cast to StartAction and its draw money cleared before the panel
        // is closed.
        Singleton<UISystem>.Instance.GameUI.CloseDrawMoenyRoot();
    }

    /// <summary>
    /// 显示其他玩家领取了多少钱
    /// </summary>
    /// <param name="playerID"></param>
    public void OnShowOtherPlayerDrawTips(uint playerID)
    {
        // Only forwards the player id to the game UI.
        Singleton<UISystem>.Instance.GameUI.OnShowOtherPlayerDrawTips(playerID);
    }
}
