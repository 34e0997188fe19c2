/*
 * Root singleton that survives scene loads, boots the client and owns its top-level state machine.
 * Start initializes the UI and helper managers, registers the game states, builds the config
 * tables, seeds a seconds counter and initializes the gameplay modules. It then enters the
 * update-check state. Every frame, Update drives the scheduler, the state machine, the back-key
 * prompt and the heartbeat watchdog. The watchdog is armed by SendHeartBeatMsg or the
 * IsOpenHeartBeatMsg setter and reset by ReceiveHeartBeatMsg. It shows the offline UI after three
 * eight-second windows pass without a reset, and OnApplicationPause shows the same UI after a long
 * pause.
 */
using UnityEngine;
using Assets.Script.Common;
using System.Diagnostics;
using System.Timers;
using System;
using Assets.Script.Common.StateMachine;
using telnorix.proto.msg;

public class Boot : MonoSingleton<Boot>
{
    /// <summary>
    /// 人物系统
    /// </summary>
    public CharacterControl NativeUserControl;

    public GetCardQualityCost GetCardQualityCostDate;

    public RandomCardConfig RandomCardConfigData;

    public AvatarConfig AvatarConfigDate;

    public SmiliesConfig SmiliesConfigDate;

    public CommonLanguageConfig CommonLanguageConfigDate;

    public ChanceCardConfig ChanceCardConfigData;

    public ServerDataConfig ServerDataConfigData;

    public GameTipsConfig GameTipsConfigData;

    public EnterGameConfig EnterGameConfigData;

    public EnterSigleGameConfig EnterSigleGameConfigData;

    public LoginChooseavatarConfig LoginChooseavatarConfigData;

    public SendMailMessageConfig SendMailMessageConfigData;

    private bool FirstInGame;

    private bool _isOpenHeartbeatMsg;//开关

    /// <summary>
    /// Watchdog window length in seconds, compared against Time.time minus the last stamp.
    /// </summary>
    public const float MaxIntervalTime = 8f;//回合时间

    public const int MaxIntervalCount = 3;//回合次数

    /// <summary>
    /// Pause length in seconds, measured on resume, at or above which the offline UI is shown.
    /// </summary>
    public const float LoseFocusTime = 24f;//失去焦点时的超时处理

    private float _currentIntervalTime;//初始时间

    private int _currentIntervalCount;//初始次数

    public Assets.Script.Common.StateMachine.StateMachine StateMachine = new Assets.Script.Common.StateMachine.StateMachine();

    void Awake()
    {
        FirstInGame = true;
        TNetWork.LoseFocuseEndTime = System.DateTime.Now;
        TNetWork.LoseFocuseStartTime = System.DateTime.Now;
    }

    void Start()
    {
        Application.targetFrameRate = 45;
        DontDestroyOnLoad(gameObject);
        Initialize();
    }


    /// <summary>
    /// Seconds since the Unix epoch. InitializeTime seeds it, and the one-second TimeCount timer
    /// increments it, but that timer fires only through Scheduler.Update in this object's Update.
    /// </summary>
    public static long mTime = 0;
    public void InitializeTime()
    {
        // Duration keeps the span positive, and the cast drops fractional seconds.
        TimeSpan ts = DateTime.UtcNow.Subtract(DateTime.Parse("1970-1-1")).Duration();
        mTime = (long)ts.TotalSeconds;
    }


    private void Initialize()
    {
        MonoSingleton<RenderTextureManager>.Instance.Initialize();
        Singleton<UISystem>.Instance.Initialize();
        MonoSingleton<UpdateVersionManager>.Instance.Initialize();
        MonoSingleton<HintManager>.Instance.Initialize();
        MonoSingleton<StoreSystem>.Instance.Initialize();
        MonoSingleton<AnnouncementManger>.Instance.Initialize();
        MonoSingleton<ButtonProtector>.Instance.Initialize();

        this.StateMachine.AddState<LogoState>();
        this.StateMachine.AddState<CheckUpdateState>();
        this.StateMachine.AddState<LoginState>();
        this.StateMachine.AddState<LoadingState>();
        this.StateMachine.AddState<HallState>();
        this.StateMachine.AddState<ChooseGameTypeState>();
        this.StateMachine.AddState<RoomState>();
        this.StateMachine.AddState<GameState>();
        this.StateMachine.AddState<ResultState>();
        this.StateMachine.AddState<SchedulePlatformState>();
        this.StateMachine.AddState<HealthyGameState>();
        this.StateMachine.AddState<ServerIsOpenState>();

        this.StateMachine.AddState<PVEChooseLevelState>();

        // Config tables are built before the modules initialize and before the first state change,
        // so anything reading Boot's config fields from then on finds them set.
        ReadConfig();
        InitializeTime();
        InitModule();
        Screen.sleepTimeout = -1; //设置手机屏幕常亮
        Scheduler.Instance.AddTimer(1f, true, TimeCount);
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(CheckUpdateState.StateName);



    }

    public void TimeCount()
    {
        mTime++;
    }
    /// <summary>
    /// Called from OnDestory after the login and platform connections are closed.
    /// </summary>
    private void Uninitialize()
    {
        this.StateMachine.RemoveState<ResultState>();
        this.StateMachine.RemoveState<CheckUpdateState>();
        this.StateMachine.RemoveState<GameState>();
        this.StateMachine.RemoveState<RoomState>();
        this.StateMachine.RemoveState<HallState>();
        this.StateMachine.RemoveState<ChooseGameTypeState>();
        this.StateMachine.RemoveState<LoadingState>();
        this.StateMachine.RemoveState<LoginState>();
        this.StateMachine.RemoveState<LogoState>();
        this.StateMachine.RemoveState<HealthyGameState>();
        this.StateMachine.RemoveState<ServerIsOpenState>();

        Singleton<UISystem>.Instance.Uninitialize();
        MonoSingleton<UpdateVersionManager>.Instance.Uninitialize();
    }

    public void InitModule()
    {
        Singleton<HallModule>.Instance.Initialize();
        Singleton<RoomModule>.Instance.Initialize();
        Singleton<MyChestModule>.Instance.Initialize();
        Singleton<ChatMoudle>.Instance.Initialize();
        Singleton<ChooseGameTypeModule>.Instance.Initialize();
        Singleton<MainPlayer>.Instance.Initialize();
        Singleton<FashionModule>.Instance.Initialize();
        Singleton<GameModule>.Instance.Initialize();
        Singleton<RoomModule>.Instance.Initialize();
        Singleton<SettingMoudle>.Instance.Initialize();
    }

    /// <summary>
    /// 读取配表
    /// </summary>
    public void ReadConfig()
    {
        GetCardQualityCostDate = new GetCardQualityCost();

        RandomCardConfigData = new RandomCardConfig();

        AvatarConfigDate = new AvatarConfig();

        SmiliesConfigDate = new SmiliesConfig();

        CommonLanguageConfigDate = new CommonLanguageConfig();

        ChanceCardConfigData = new ChanceCardConfig();

        ServerDataConfigData = new ServerDataConfig();

        GameTipsConfigData = new GameTipsConfig();

        EnterGameConfigData = new EnterGameConfig();
        EnterSigleGameConfigData = new EnterSigleGameConfig();
    
        LoginChooseavatarConfigData = new LoginChooseavatarConfig();

        SendMailMessageConfigData = new SendMailMessageConfig();
    }

    void OnDestory()
    {
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Uninitialize();
    }

    /// <summary>
    /// Assigning any value also restarts the window and clears the miss count through
    /// ReceiveHeartBeatMsg, so switching the heartbeat on starts a fresh eight-second window.
    /// </summary>
    public bool IsOpenHeartBeatMsg
    {
        get { return _isOpenHeartbeatMsg; }
        set
        {
            _isOpenHeartbeatMsg = value;
            ReceiveHeartBeatMsg();
        }
    }

    /// <summary>
    /// Unity passes true on pause and false on resume. Nothing happens unless the heartbeat is on
    /// and the state is neither logo nor login. Resuming measures the gap from the last stamp: a
    /// 30-second pause gives offset 30, which is at least 24, so the offline UI is shown, while a
    /// 10-second pause shows nothing. Both branches restamp the start time.
    /// </summary>
    public void OnApplicationPause(bool b)
    {
        if (_isOpenHeartbeatMsg)
        {
            if (StateMachine.CurrentState() == StateMachine.FindState(LogoState.StateName)
                || StateMachine.CurrentState() == StateMachine.FindState(LoginState.StateName))
            {
               return;
            }

            if (!b)
            {
                TNetWork.LoseFocuseEndTime = System.DateTime.Now;
                System.TimeSpan ts = TNetWork.LoseFocuseEndTime - TNetWork.LoseFocuseStartTime;
                int offset = (int)ts.TotalSeconds;
                if (offset >= LoseFocusTime)
                {
                    Singleton<NetWorkModule>.Instance.ShowOffNetUI();
                }
                TNetWork.LoseFocuseStartTime = System.DateTime.Now;
            }
            else
            {
                TNetWork.LoseFocuseStartTime = System.DateTime.Now;
            }
        }

    }

    void Update()
    {

        Scheduler.Instance.Update();
        StateMachine.Update();

        CheckExitGame();
        CheckHeartBeatMsg();
    }

    /// <summary>
    /// 点击返回退出游戏
    /// </summary>
    public void CheckExitGame()
    {
        // Escape is what the Android back button reports. Outside GameState the confirm box opens
        // with QuitGame passed as its callback.
        if (Input.GetKeyDown(KeyCode.Escape)||Input.GetKeyDown(KeyCode.Menu))
        {

            if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
                Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo("Anda yakin ingin keluar dari permainan？", QuitGame, null, null, "keluar", true);
             }
        }
    }

    /// <summary>
    /// Each time eight seconds pass since the last stamp, the stamp moves to now and the miss count
    /// rises. Without a ReceiveHeartBeatMsg call, the count reaches 3 about 24 seconds after the
    /// last reset. The offline UI is then shown once, and the watchdog switches itself off until
    /// re-armed.
    /// </summary>
    public void CheckHeartBeatMsg()
    {
        if (_isOpenHeartbeatMsg)
        {
            if (Time.time - _currentIntervalTime >= MaxIntervalTime)//距离上一次收接到心跳包的时间大于回合时限，则进入熔断状态
            {
                _currentIntervalTime = Time.time;
                _currentIntervalCount++;
            }
            if (_currentIntervalCount >= MaxIntervalCount)//当回合次数大于回合限制进入可以自动退出游戏
            {
                UnityEngine.Debug.LogError("breath Offnet");
                Singleton<NetWorkModule>.Instance.ShowOffNetUI();

                _currentIntervalCount = 0;
                _isOpenHeartbeatMsg = false;//如果心跳超时，把心跳包发送端也关闭，不要影响其他地方
            }
        }

    }

    /// <summary>
    /// 收
    /// </summary>
    public void ReceiveHeartBeatMsg()
    {
        // Restarts the current window and clears the miss count.
        _currentIntervalTime = Time.time;
        _currentIntervalCount = 0;
    }

    /// <summary>
    /// 发
    /// </summary>
    public void SendHeartBeatMsg()
    {
        // Arms the watchdog and restarts the window but leaves the miss count unchanged.
        _currentIntervalTime = Time.time;
        _isOpenHeartbeatMsg = true;
    }

    //退出
    public void QuitGame(GameObject button)
    {
        LoginIDManager.SetLoginType(LoginType.None); //退出游戏清除登录残留的数据
		Screen.sleepTimeout = -2;
		Resources.UnloadUnusedAssets();
        Process.GetCurrentProcess().Kill();
    }

    public Assets.Script.Common.StateMachine.StateMachine GetFSM()
    {
        return this.StateMachine;
    }

    /// <summary>
    /// Closes the platform, login and game connections on a normal Unity shutdown.
    /// </summary>
    public void OnApplicationQuit()
    {

        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();


    }
  
    /// <summary>
    /// 暂停游戏和继续游戏时发送和熔断的标志
    /// </summary>
    /// <param name="isopen"></param>
    public void OpenOrCloseHeartbeat(bool isopen)
    {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            try
            {
                HeartbeatAction _heartAction = new HeartbeatAction();
                _heartAction.acc_id = Singleton<MainPlayer>.Instance.AccountID;

                if (isopen)
                {
                    _heartAction.is_suspend = 1;
                }
                else
                {
                    _heartAction.is_suspend = 0;
                }

                MonoSingleton<Boot>.Instance.IsOpenHeartBeatMsg = isopen;
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.Log(e.Message);
            }
        }


    }
}
