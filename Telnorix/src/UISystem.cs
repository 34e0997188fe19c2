/*
 * Builds the UI root and manages every screen by name. A screen's prefab is instantiated once
 * under the panel parent and cached in _UIObj, and a matching controller is initialized and
 * registered in _UIBaseList each time the screen is shown. Showing moves the name to the end of
 * OpeningUI, and ResortUI then gives each open screen a depth band in that order, so the latest
 * shown draws on top. Closing deactivates and uninitializes but keeps the cached object, while
 * deleting also destroys the controller and the object. Initialize runs first to create the root,
 * the parent and most controllers.
 */
using UnityEngine;
using Assets.Script.Common;
using System.Collections.Generic;

public class UISystem : Singleton<UISystem>
{
    /// <summary>
    /// Background object under the instantiated root, located by path in Initialize.
    /// </summary>
    public GameObject UISystemBG;
    /// <summary>
    /// Parent for every instantiated screen; it is set in Initialize, and LoadPerfab looks it up by
    /// full path if it is still null.
    /// </summary>
    public Transform parentTran;
    /// <summary>
    /// Written by ResortUI as 5 times the number of OpeningUI entries it did not skip; for example,
    /// three open screens of which one is GameUI give 10.
    /// </summary>
    public int mCurrentPanelCount = 0;

    /// <summary>
    /// Controllers for the screens; ShowGameUI picks one by screen name and creates it if it is
    /// still null, so fields not set in Initialize are filled on first show.
    /// </summary>
    public LogoUIControl LogoUI;
    public CheckUpdateUIControl CheckUpdateUI;
    public LoginUIControl LoginUI;
    public HallUIControl HallUI;
    public LoadingUIControl LoadingUI;
    public RoomUIControl RoomUI;
    public GameUIControl GameUI;
    public ResultUIControl ResultUI;
    public FashionUIControl FashionUI;
    public ChooseGameTypeUIControl ChooseGameTypeUI;
    public ChatUIControl ChatUI;
    public MainPlayerMessageUIControl MainPlayerMessageUI;
    public HintUIControl HintUI;
    public SystemSettingsUIControl SystemSettingsUI;
    public PersonalInfoSettingUIControl PersonalInfoSettingUI;
    public MessageBoxUIControl MessageBoxUI;
    public MessageTwochooseUIControl MessageTwoChooseBoxUI;
    public FashionModelUIControl FashionModelUI;
    public LevelUpUIControl LevelUpUI;
    public EquipDueUIControl EquipDueUI;
    public NoticeUIControl NoticeUI;
    public HeadPortraitsUIControl HeadPortraitsUI;
    public WaitUIControl WaitUI;
    public HealthyUIControl HealthyUI;
    public ServerIsOpenControl ServerIsOpenUI;
    public PictureNoticeUIControl PictureNoticeUI;
    public ChooseBankUIControl ChooseBankUI;
    public EnchashmentUIControl EnchashmentUI;
    public RechargeUIControl RechargeUI;
    public RecordUIControl RecordUI;
    public PersonalInfoUIControl PersonalInfoUI;
    public RegisterAccountUIControl RegisterAccountUI;
    public PopupMenuUIControl PopupMenuUI;
    public BuyExpressionUIControl BuyExpressionUI;
    public FindPasswordUIControl FindPasswordUI;


    /// <summary>
    /// Every name shown since the last DelAllUI, with the most recently shown last; closing does
    /// not remove a name, so DelAllUI can delete screens that are closed but still cached.
    /// </summary>
    public List<string> openedUI = new List<string>();
    /// <summary>
    /// Names of the screens currently open, in show order; the position decides depth in ResortUI,
    /// and the last entry draws above the rest.
    /// </summary>
    public List<string> OpeningUI = new List<string>();

    /// <summary>
    /// Instantiated screen objects keyed by screen name; an entry lives until DelGameUI, so closed
    /// screens are reused rather than instantiated again.
    /// </summary>
    public Dictionary<string, GameObject> _UIObj = new Dictionary<string, GameObject>();

    /// <summary>
    /// Controllers keyed by screen name and filled by AddUI; close and delete look them up here to
    /// uninitialize and destroy them.
    /// </summary>
    Dictionary<string, UIBase> _UIBaseList = new Dictionary<string, UIBase>();

    /// <summary>
    /// Must run before the first ShowGameUI. Creates the root from Resources and new controllers
    /// for most screens; LogoUI, RegisterAccountUI, PopupMenuUI and FashionModelUI stay null here,
    /// and ShowGameUI creates the first three on demand.
    /// </summary>
    public void Initialize()
    {
        GameObject UIsystem = GameObject.Instantiate(Resources.Load("Prefabs_UI/UIScene/UISystem")) as GameObject;
        UIsystem.name = "UIsystem";
        UIsystem.AddComponent<DontDestory>();
        // FindChild takes a slash-separated path relative to the root, so a renamed node in the
        // prefab leaves it null and reading gameObject then throws.
        UISystemBG = UIsystem.transform.FindChild("Camera/Anchor/Panel/UIBackGround").gameObject;
        // Find matches by name alone and returns the first active object called Panel; LoadPerfab
        // falls back to a full path only when this is null.
        parentTran = UnityEngine.GameObject.Find("Panel").transform;
        CheckUpdateUI = new CheckUpdateUIControl();
        LoginUI = new LoginUIControl();
        LoadingUI = new LoadingUIControl();
        HallUI = new HallUIControl();
        RoomUI = new RoomUIControl();
        GameUI = new GameUIControl();
        ResultUI = new ResultUIControl();
        FashionUI = new FashionUIControl();
        ChooseGameTypeUI = new ChooseGameTypeUIControl();
        ChatUI = new ChatUIControl();
        HintUI = new HintUIControl();
        MainPlayerMessageUI = new MainPlayerMessageUIControl();
        SystemSettingsUI = new SystemSettingsUIControl();
        PersonalInfoSettingUI = new PersonalInfoSettingUIControl();
        MessageBoxUI = new MessageBoxUIControl();
        MessageTwoChooseBoxUI = new MessageTwochooseUIControl();
        LevelUpUI = new LevelUpUIControl();
        EquipDueUI = new EquipDueUIControl();
        NoticeUI = new NoticeUIControl();
        HeadPortraitsUI = new HeadPortraitsUIControl();
        WaitUI = new WaitUIControl();
        HealthyUI = new HealthyUIControl();
        ServerIsOpenUI = new ServerIsOpenControl();
        PictureNoticeUI = new PictureNoticeUIControl();
        ChooseBankUI = new ChooseBankUIControl();
        EnchashmentUI = new EnchashmentUIControl();
        RechargeUI = new RechargeUIControl();
        RecordUI = new RecordUIControl();
        PersonalInfoUI=new PersonalInfoUIControl();
        BuyExpressionUI = new BuyExpressionUIControl();
        FindPasswordUI = new FindPasswordUIControl();
    }

    public void Uninitialize()
    {

    }

    /// <summary>
    /// Returns the cached object for UIName, or instantiates its prefab under parentTran, names it
    /// after the screen and caches it; on a cache hit the object is returned unchanged. Unlike the
    /// one-argument overload, it leaves the new object active or inactive as the prefab has it.
    /// </summary>
    public GameObject LoadPerfab(string UIName, Vector3 pos)
    {
        GameObject obj = null;
        if (_UIObj.TryGetValue(UIName, out obj))
        {
            return obj;
        }
        else
        {
            GameObject pre = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/UIScene/" + UIName);
            // A missing prefab leaves obj null and caches nothing, so the caller gets null and a
            // later call tries to load again.
            if (pre)
            {
                if (parentTran == null)
                {
                    parentTran = GameObject.Find("UISystem/Camera/Anchor/Panel").transform;
                }
                obj = CommonFunction.InstantiateObject(pre,parentTran);
                obj.name = UIName;
                // Scale is set to one after the object is parented, whatever InstantiateObject
                // left it at.
                obj.transform.localScale = Vector3.one;
                _UIObj.Add(UIName, obj);
            }
        }
        return obj;
    }
    /// <summary>
    /// Same cache-or-instantiate path as the overload above, but a newly created object starts
    /// inactive; ShowGameUI uses this overload and activates the object itself.
    /// </summary>
    public GameObject LoadPerfab(string UIName)
    {
        GameObject obj = null;
        if (_UIObj.TryGetValue(UIName, out obj))
        {
            return obj;
        }
        else
        {
            GameObject pre = null;
            pre = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/UIScene/" + UIName);
            if (pre)
            {
                if (parentTran == null)
                {
                    parentTran = GameObject.Find("UISystem/Camera/Anchor/Panel").transform;
                }
                obj = CommonFunction.InstantiateObject(pre, parentTran);
                obj.name = UIName;
                obj.transform.localScale = Vector3.one;
                obj.SetActive(false);
                _UIObj.Add(UIName, obj);
            }
        }
        return obj;
    }

    /// <summary>
    /// Gives every open screen a depth band of 5 in OpeningUI order: the root panel gets the band
    /// start, and its nested panels get start + 1 + offsetdepth. For OpeningUI [HallUI, GameUI,
    /// ChatUI], HallUI's root gets 0 and its children 1 + offset. GameUI is skipped without using a
    /// band, ChatUI's root gets 5 and its children 6 + offset, and mCurrentPanelCount ends at 10.
    /// </summary>
    public void ResortUI()
    {
        int mCurrentDepth = 0;
        for (int i = 0; i < OpeningUI.Count; i++)
        {
            // GameUI and LevelUpUI keep whatever depths they already have, and skipping them
            // before the increment means they take no band.
            if (OpeningUI[i] == "GameUI" || OpeningUI[i] == "LevelUpUI")
            {
                continue;
            }
            GameObject UIGo = null;
            // A name with no cached object still uses up a band of 5, because the increment below
            // sits outside this check.
            if (_UIObj.TryGetValue(OpeningUI[i], out UIGo))
            {
                //一个UI的根
                UIPanel rootPanel = UIGo.GetComponent<UIPanel>();
                if (rootPanel == null)
                {
                    // A root with no UIPanel gets one added, so every depth-sorted screen has a
                    // panel at its root.
                    rootPanel = UIGo.AddComponent<UIPanel>();
                }
                rootPanel.depth = mCurrentDepth;

                //子节点
                UIPanel[] childPanel = UIGo.GetComponentsInChildren<UIPanel>(true);

                for (int j = 0; j < childPanel.Length; j++)
                {
                    //过滤父节点本身
                    if (childPanel[j].gameObject.name != rootPanel.gameObject.name)
                    {
                        // An offsetdepth of 4 or more reaches the next screen's band, since the
                        // next root starts 5 above this one.
                        childPanel[j].depth = mCurrentDepth + 1 + childPanel[j].offsetdepth;
                    }
                }
            }
            mCurrentDepth += 5;
        }
        mCurrentPanelCount = mCurrentDepth;
    }
    /// <summary>
    /// Opens a screen by name and returns true only when the name has a controller case below. An
    /// unknown name is still activated, tracked in OpeningUI and openedUI and depth-sorted, but it
    /// gets no controller and returns false. Showing an already open screen moves it to the top and
    /// runs its controller's Initialize again.
    /// </summary>
    public bool ShowGameUI(string vUIName)
    {
        bool ret = false;
        GameObject UIGo = LoadPerfab(vUIName);
        // The object is activated before the controller's Initialize below. This matters for
        // controllers such as WaitUI's, which locate their root with GameObject.Find, because Find
        // only sees active objects.
        UIGo.SetActive(true);

        // Removing and re-adding puts the name last, so ResortUI gives it the highest band.
        if (!OpeningUI.Contains(vUIName))
        {
            OpeningUI.Add(vUIName);
        }
        else
        {
            OpeningUI.Remove(vUIName);
            OpeningUI.Add(vUIName);
        }

        // The same move-to-end is applied to the history list that DelAllUI walks.
        if (!openedUI.Contains(vUIName))
        {
            openedUI.Add(vUIName);
        }
        else
        {
            openedUI.Remove(vUIName);
            openedUI.Add(vUIName);
        }
        ret = true;

        if (UIGo)
        {
            switch (vUIName)
            {
                // Each case reuses the controller field, creating it if null, runs Initialize and
                // then registers it under the screen name; UIName is set before AddUI in every
                // case because AddUI keys on it.
                case "LogoUI":
                    if (LogoUI == null)
                    {
                        LogoUI = new LogoUIControl();
                    }
                    LogoUI.UIName = vUIName;
                    LogoUI.Initialize();
                    AddUI(LogoUI);
                    break;
                case "CheckUpdateUI":
                    if (CheckUpdateUI == null)
                    {
                        CheckUpdateUI = new CheckUpdateUIControl();
                    }
                    CheckUpdateUI.Initialize();
                    CheckUpdateUI.UIName = vUIName;
                    AddUI(CheckUpdateUI);
                    break;
                case "LoginUI":
                    if (LoginUI == null)
                    {
                        LoginUI = new LoginUIControl();
                    }
                    LoginUI.Initialize();
                    LoginUI.UIName = vUIName;
                    AddUI(LoginUI);
                    break;
                case "LoadingUI":
                    if (LoadingUI == null)
                    {
                        LoadingUI = new LoadingUIControl();
                    }
                    LoadingUI.Initialize();
                    LoadingUI.UIName = vUIName;
                    AddUI(LoadingUI);
                    break;
                case "HallUI":
                    if (HallUI == null)
                    {
                        HallUI = new HallUIControl();
                    }
                    HallUI.Initialize();
                    HallUI.UIName = vUIName;
                    AddUI(HallUI);
                    break;
                case "RoomUI":
                    if (RoomUI == null)
                    {
                        RoomUI = new RoomUIControl();
                    }
                    RoomUI.Initialize();
                    RoomUI.UIName = vUIName;
                    AddUI(RoomUI);
                    break;
                case "GameUI":
                    if (GameUI == null)
                    {
                        GameUI = new GameUIControl();
                    }
                    GameUI.Initialize();
                    GameUI.UIName = vUIName;
                    AddUI(GameUI);
                    break;
                case "ResultUI":
                    if (ResultUI == null)
                    {
                        ResultUI = new ResultUIControl();
                    }
                    ResultUI.Initialize();
                    ResultUI.UIName = vUIName;
                    AddUI(ResultUI);
                    break;
                case "FashionUI":
                    if (FashionUI == null)
                    {
                        FashionUI = new FashionUIControl();
                    }
                    FashionUI.Initialize();
                    FashionUI.UIName = vUIName;
                    AddUI(FashionUI);
                    break;
                case "ChooseGameTypeUI":
                    if (ChooseGameTypeUI == null)
                    {
                        ChooseGameTypeUI = new ChooseGameTypeUIControl();
                    }
                    ChooseGameTypeUI.Initialize();
                    ChooseGameTypeUI.UIName = vUIName;
                    AddUI(ChooseGameTypeUI);
                    break;
                case "ChatUI":
                    if (ChatUI == null)
                    {
                        ChatUI = new ChatUIControl();
                    }
                    ChatUI.Initialize();
                    ChatUI.UIName = vUIName;
                    AddUI(ChatUI);
                    break;
                case "HintUI":
                    if (HintUI == null)
                    {
                        HintUI = new HintUIControl();
                    }
                    HintUI.Initialize();
                    HintUI.UIName = vUIName;
                    AddUI(HintUI);
                    break;
                // The screen name RoleMessageUI is served by MainPlayerMessageUI, and
                // MessageTwochooseUI below by MessageTwoChooseBoxUI, so these names differ from
                // their field names.
                case "RoleMessageUI":
                    if (MainPlayerMessageUI == null)
                    {
                        MainPlayerMessageUI = new MainPlayerMessageUIControl();
                    }
                    MainPlayerMessageUI.Initialize();
                    MainPlayerMessageUI.UIName = vUIName;
                    AddUI(MainPlayerMessageUI);
                    break;
                case "SystemSettingsUI":
                    if (SystemSettingsUI == null)
                    {
                        SystemSettingsUI = new SystemSettingsUIControl();
                    }
                    SystemSettingsUI.Initialize();
                    SystemSettingsUI.UIName = vUIName;
                    AddUI(SystemSettingsUI);
                    break;
                case "PersonalInfoSettingUI":
                    if (PersonalInfoSettingUI == null)
                    {
                        PersonalInfoSettingUI = new PersonalInfoSettingUIControl();
                    }
                    PersonalInfoSettingUI.Initialize();
                    PersonalInfoSettingUI.UIName = vUIName;
                    AddUI(PersonalInfoSettingUI);
                    break;
                case "MessageBoxUI":
                    if (MessageBoxUI == null)
                    {
                        MessageBoxUI = new MessageBoxUIControl();
                    }
                    MessageBoxUI.Initialize();
                    MessageBoxUI.UIName = vUIName;
                    AddUI(MessageBoxUI);
                    break;
                case "EquipDueUI":
                    if (EquipDueUI == null)
                    {
                        EquipDueUI = new EquipDueUIControl();
                    }
                    EquipDueUI.Initialize();
                    EquipDueUI.UIName = vUIName;
                    AddUI(EquipDueUI);
                    break;
                case "NoticeUI":
                    if (NoticeUI == null)
                    {
                        NoticeUI = new NoticeUIControl();
                    }
                    NoticeUI.Initialize();
                    NoticeUI.UIName = vUIName;
                    AddUI(NoticeUI);
                    break;
                case "MessageTwochooseUI":
                    if (MessageTwoChooseBoxUI == null)
                    {
                        MessageTwoChooseBoxUI = new MessageTwochooseUIControl();
                    }
                    MessageTwoChooseBoxUI.Initialize();
                    MessageTwoChooseBoxUI.UIName = vUIName;
                    AddUI(MessageTwoChooseBoxUI);
                    break;
                case "LevelUpUI":
                    if (LevelUpUI == null)
                    {
                        LevelUpUI = new LevelUpUIControl();
                    }
                    LevelUpUI.Initialize();
                    LevelUpUI.UIName = vUIName;
                    AddUI(LevelUpUI);
                    break;
                case "HeadPortraitsUI":
                    if (HeadPortraitsUI == null)
                    {
                        HeadPortraitsUI = new HeadPortraitsUIControl();
                    }
                    HeadPortraitsUI.Initialize();
                    HeadPortraitsUI.UIName = vUIName;
                    AddUI(HeadPortraitsUI);
                    break;
                case "WaitUI":
                    if (WaitUI == null)
                    {
                        WaitUI = new WaitUIControl();
                    }
                    WaitUI.Initialize();
                    WaitUI.UIName = vUIName;
                    AddUI(WaitUI);
                    break;
                case "HealthyUI":
                    if (HealthyUI == null)
                    {
                        HealthyUI = new HealthyUIControl();
                    }
                    HealthyUI.Initialize();
                    HealthyUI.UIName = vUIName;
                    AddUI(HealthyUI);
                    break;
                case "ServerIsOpenUI":
                    if (ServerIsOpenUI == null)
                    {
                        ServerIsOpenUI = new ServerIsOpenControl();
                    }
                    ServerIsOpenUI.Initialize();
                    ServerIsOpenUI.UIName = vUIName;
                    AddUI(ServerIsOpenUI);
                    break;
                case "PictureNoticeUI":
                   if (PictureNoticeUI == null)
                    {
                        PictureNoticeUI = new PictureNoticeUIControl();
                    }
                    PictureNoticeUI.Initialize();
                    PictureNoticeUI.UIName = vUIName;
                    AddUI(PictureNoticeUI);
                    break;
                case "ChooseBankUI":
                    if (ChooseBankUI == null)
                    {
                        ChooseBankUI = new ChooseBankUIControl();
                    }
                    ChooseBankUI.Initialize();
                    ChooseBankUI.UIName = vUIName;
                    AddUI(ChooseBankUI);
                    break;
                case "EnchashmentUI":
                    if (EnchashmentUI == null)
                    {
                        EnchashmentUI = new EnchashmentUIControl();
                    }
                    EnchashmentUI.Initialize();
                    EnchashmentUI.UIName = vUIName;
                    AddUI(EnchashmentUI);
                    break;
                case "RechargeUI":
                    if (RechargeUI == null)
                    {
                        RechargeUI = new RechargeUIControl();
                    }
                    RechargeUI.Initialize();
                    RechargeUI.UIName = vUIName;
                    AddUI(RechargeUI);
                    break;
                case "RecordUI":
                    if (RecordUI == null)
                    {
                        RecordUI = new RecordUIControl();
                    }
                    RecordUI.Initialize();
                    RecordUI.UIName = vUIName;
                    AddUI(RecordUI);
                    break;
                case "PersonalInfoUI":
                    if (PersonalInfoUI == null)
                    {
                        PersonalInfoUI = new PersonalInfoUIControl();
                    }
                    PersonalInfoUI.Initialize();
                    PersonalInfoUI.UIName = vUIName;
                    AddUI(PersonalInfoUI);
                    break;
                case "BuyExpressionUI":
                    if (BuyExpressionUI == null)
                    {
                        BuyExpressionUI = new BuyExpressionUIControl();
                    }
                    BuyExpressionUI.Initialize();
                    BuyExpressionUI.UIName = vUIName;
                    AddUI(BuyExpressionUI);
                    break;
                case "FindPasswordUI":
                    if (FindPasswordUI == null)
                    {
                        FindPasswordUI = new FindPasswordUIControl();
                    }
                    FindPasswordUI.Initialize();
                    FindPasswordUI.UIName = vUIName;
                    AddUI(FindPasswordUI);
                    break;
                case "RegisterAccountUI":
                    if (RegisterAccountUI == null)
                    {
                        RegisterAccountUI = new RegisterAccountUIControl();
                    }
                    RegisterAccountUI.Initialize();
                    RegisterAccountUI.UIName = vUIName;
                    AddUI(RegisterAccountUI);
                    break;
                case "PopupMenuUI":
                    if (PopupMenuUI == null)
                    {
                        PopupMenuUI = new PopupMenuUIControl();
                    }
                    PopupMenuUI.Initialize();
                    PopupMenuUI.UIName = vUIName;
                    AddUI(PopupMenuUI);
                    break;  
                // Names with no case fall here and turn the result false, although the object has
                // already been shown and tracked above.
                default:
                    ret = false;
                    break;
            }
        }

        // ResortMessagebox must follow ResortUI, otherwise the resort would overwrite the message
        // box depth it sets.
        ResortUI();

        ResortMessagebox();

        return ret;
    }

    /// <summary>
    /// Once the hint manager reports it is loaded, pins the message box panel to depth 20 whenever
    /// MessageBoxUI is open, overriding the band ResortUI gave it. For example, with MessageBoxUI
    /// at index 2 of OpeningUI that band would start at 10. Only that one panel's depth is set
    /// here.
    /// </summary>
    public void ResortMessagebox()
    {
        if (MonoSingleton<HintManager>.Instance._isLoad)
        {
            if (OpeningUI.Contains("MessageBoxUI"))
            {
                UISystem.Instance.MessageBoxUI._ui.MessageBoxUIUIPanel.depth = 20;
            }
        }
    }

    /// <summary>
    /// Hides an open screen and uninitializes its controller, returning true only when a cached
    /// object was deactivated; a name not in OpeningUI returns false with no side effects. The
    /// object stays in _UIObj and the controller in _UIBaseList, so the next ShowGameUI reuses
    /// both.
    /// </summary>
    public bool CloseGameUI(string vUIName)
    {
        bool ret = false;
        if (!OpeningUI.Contains(vUIName))
        {
            return ret;
        }
        GameObject UIGo = null;
        if (_UIObj.TryGetValue(vUIName, out UIGo))
        {
            UIGo.SetActive(false);
            ret = true;
        }
        // The name leaves OpeningUI but stays in openedUI, so DelAllUI can still delete it later.
        OpeningUI.Remove(vUIName);
        UnGameUI(vUIName);
        ResortUI(); ;
        return ret;
    }
    /// <summary>
    /// Removes a screen whether or not it is open: the controller is uninitialized and then
    /// destroyed, and the object is destroyed and dropped from the cache so the next show
    /// instantiates the prefab again. Returns true only if a cached object existed; the name stays
    /// in openedUI and the controller stays registered in _UIBaseList.
    /// </summary>
    public bool DelGameUI(string vUIName)
    {
        bool ret = false;
        if(OpeningUI.Contains(vUIName))
        {
            OpeningUI.Remove(vUIName);
        }
        UnGameUI(vUIName);
        OnDestroyGameUI(vUIName);
        GameObject UIGo;
        if (_UIObj.TryGetValue(vUIName, out UIGo))
        {
            UnityEngine.GameObject.Destroy(UIGo);
            ret = true;
        }
        // Dictionary.Remove on a missing key returns false without throwing, so an unknown name
        // passes through here with no effect on the cache.
        _UIObj.Remove(vUIName);
        ResortUI(); ;
        return ret;
    }
    /// <summary>
    /// 关闭所有UI
    /// </summary>
    public void CloseAllUI()
    {
        // OpeningUI is copied first because CloseGameUI removes each name from OpeningUI, which
        // would shift the indexes of a direct loop.
        List<string> temp = new List<string>();
        temp.AddRange(OpeningUI);
        for (int i = 0; i < temp.Count; i++)
        {
            CloseGameUI(temp[i]);
        }
    }

    /// <summary>
    /// Closes every open screen except entries named FashionModelUIControl or RoleMessageUI, using
    /// the same snapshot as CloseAllUI.
    /// </summary>
    public void CloseAllUIBUTTWO()
    {
        List<string> temp = new List<string>();
        temp.AddRange(OpeningUI);
        for (int i = 0; i < temp.Count; i++)
        {
            if(!temp[i].Equals("FashionModelUIControl")&& !temp[i].Equals("RoleMessageUI"))
            {
                CloseGameUI(temp[i]);
            }           
        }
    }

    /// <summary>
    /// Like the method above, but only FashionModelUIControl is kept open.
    /// </summary>
    public void CloseAllUIBUTONE()
    {
        List<string> temp = new List<string>();
        temp.AddRange(OpeningUI);
        for (int i = 0; i < temp.Count; i++)
        {
            if (!temp[i].Equals("FashionModelUIControl"))
            {
                CloseGameUI(temp[i]);
            }
        }
    }

    /// <summary>
    /// Deletes every screen shown since the last clear, then empties both name lists.
    /// </summary>
    public void DelAllUI()
    {
        // Iterating openedUI directly works because DelGameUI changes only OpeningUI and the
        // caches, never openedUI.
        for (int i = 0; i < openedUI.Count; i++)
        {
            DelGameUI(openedUI[i]);
        }
        OpeningUI.Clear();
        openedUI.Clear();
    }

    /// <summary>
    /// Registers a controller under its UIName and replaces any earlier controller for that name,
    /// so the instance from the most recent ShowGameUI wins.
    /// </summary>
    public void AddUI(UIBase vUI)
    {
        if (!_UIBaseList.ContainsKey(vUI.UIName))
        {
            _UIBaseList.Add(vUI.UIName, vUI);
        }
        else
        {
            _UIBaseList.Remove(vUI.UIName);
            _UIBaseList.Add(vUI.UIName, vUI);
        }
    }
    /// <summary>
    /// Unregisters a controller; a missing name does nothing.
    /// </summary>
    public void RemoveUI(string vUIName)
    {
        if (_UIBaseList.ContainsKey(vUIName))
        {
            _UIBaseList.Remove(vUIName);
        }
    }

    /// <summary>
    /// Calls Uninitialize on the registered controller; returns false when none is registered, for
    /// example for names ShowGameUI had no case for.
    /// </summary>
    public bool UnGameUI(string vUIName)
    {
        bool ret = false;
        UIBase UI = null;
        if (_UIBaseList.TryGetValue(vUIName, out UI))
        {
            UI.Uninitialize();
            ret = true;
        }

        return ret;
    }

    /// <summary>
    /// Calls Destroy on the registered controller without removing it from _UIBaseList; returns
    /// false when none is registered.
    /// </summary>
    public bool OnDestroyGameUI(string vUIName)
    {
        bool ret = false;
        UIBase UI = null;
        if (_UIBaseList.TryGetValue(vUIName, out UI))
        {
            UI.Destroy();
            ret = true;
        }
        return ret;
    }

    /// <summary>
    /// Reports membership in OpeningUI, not whether the GameObject is currently active.
    /// </summary>
    public bool UIIsOpen(string vUIName)
    {
        bool ret = false;
        if (OpeningUI.Contains(vUIName))
        {
            ret = true;
        }
        return ret;
    }
}
