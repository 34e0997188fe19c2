/*
 * Drives the client from the login handshake through platform entry into the hall or a running
 * game. It reacts to server replies that LoadingNetwork decodes and forwards here. A successful
 * handshake closes the login connection, opens the platform connection and sends the enter-server
 * request. The platform reply then leads to avatar choice, the hall state or a reconnect to the
 * game server, and the game reply fills GameModule and loads the game scene. Non-zero result codes
 * become message boxes through CheckErrortype. Initialize must run before any reply arrives,
 * because it creates Loadingnetwork, which the handlers use for follow-up requests.
 */
using UnityEngine;
using telnorix.proto.msg;
using ProtoBuf;
public class LoadingModule : Singleton<LoadingModule>
{
    /// <summary>
    /// Null until Initialize runs; LoginHandshakeResonpse, EnterPlatResonpse, EnterGameRsp and
    /// SendLogoutReq all send through it.
    /// </summary>
    public LoadingNetwork Loadingnetwork = null;

    /// <summary>
    /// Host and port for the game-server reconnect in EnterPlatResonpse: the host comes from the
    /// selected login server entry and the port from the reply's game_port.
    /// </summary>
    public string Reconnectip = string.Empty;

    /// <summary>
    /// Only reset to empty and zero by Initialize; the reconnect path in this class uses
    /// Reconnectip and Reconnectpoint instead.
    /// </summary>
    public string ReConnectIP;
    public int ReConnectEndPoint;

    public int Reconnectpoint;

    /// <summary>
    /// The handshake reply is kept so that EnterGameRsp can send the enter-server request again,
    /// with direct_in 1, when game entry fails.
    /// </summary>
    public QuestCDKeyResp PlatServerData = null;

    /// <summary>
    /// Loaded once from Resources by Initialize; ShowTransition instantiates it, and IsTransition
    /// stays true once set, because nothing in this class clears it.
    /// </summary>
    public GameObject TransitionUI = null;

    public bool IsTransition = false;

    public QuestCDKeyResp SaveQuestCDKeyResp = null;

    public int tempMaxBount = 0;
    public float tempMaxTime = 0;
    /// <summary>
    /// The null check stops a second Initialize call from loading the transition prefab again, but
    /// each call still replaces Loadingnetwork with a new instance.
    /// </summary>
    public void Initialize()
    {
        ReConnectIP = string.Empty;
        ReConnectEndPoint = 0;
        Loadingnetwork = new LoadingNetwork();

        if (TransitionUI == null)
        {
            TransitionUI = Resources.Load("Prefabs_UI/ItemPrefabs/Transition") as GameObject;
        }
    }

    /// <summary>
    /// On result 0 the order matters: the login connection is closed and the password cleared, then
    /// the platform connection opens on the selected login server's IP with plat_port. The
    /// EnterServer request follows with direct_in and force_in both 0, and MainPlayer's bank and
    /// contact fields are copied last. CheckErrortype runs for every result and does nothing for 0.
    /// </summary>
    public void LoginHandshakeResonpse(QuestCDKeyResp current)
    {
        if (current.result == 0)
        {
            SaveQuestCDKeyResp = current;
            Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
            Singleton<UISystem>.Instance.LoginUI.RestInputvalue();
            Singleton<UISystem>.Instance.LoginUI._ui.LabPassword.value = string.Empty;
            // The static server list is indexed by the currently selected login index; the
            // platform server is reached at this entry's IP, and only the port comes from the
            // reply.
            LogInServerData loginserverdata = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.PlatNetWork.ConnectToServer(loginserverdata.Ip, (int)current.plat_port);
            PlatServerData = current;
            Loadingnetwork.EnterServerQuest(current, 0, 0);

            Singleton<MainPlayer>.Instance.BankAccName = current.info.bank_accname;
            Singleton<MainPlayer>.Instance.BankAccount = current.info.bank_account;
            Singleton<MainPlayer>.Instance.BankName = current.info.bank_name;
            Singleton<MainPlayer>.Instance.EMail = current.info.email;
            Singleton<MainPlayer>.Instance.Phone = current.info.telephone;
            Singleton<MainPlayer>.Instance.Province = current.info.province;
            Singleton<MainPlayer>.Instance.City = current.info.city;
            Singleton<MainPlayer>.Instance.RealName = current.info.real_name;
        }
        CheckErrortype(current.result);
    }

    /// <summary>
    /// Branches on freshman and in_game. freshman 1, or freshman 0 with modify_status 0, opens
    /// avatar selection; that early return skips CheckErrortype, which would do nothing for result
    /// 0 anyway. in_game 0 loads the player into the hall, and in_game 1 reconnects to a running
    /// game. Any other freshman or in_game value falls through with no action.
    /// </summary>
    public void EnterPlatResonpse(EnterPlatResp current)
    {
        if (current.result == 0)
        {
            if (current.freshman == 0)
            {
                if (current.char_info.b_info.modify_status == 0)
                {
                    ChooseAvatar(current);
                    return;
                }
                if (current.in_game == 0)
                {
                    Singleton<MainPlayer>.Instance.InitMainPlayMessage(current);

                    MonoSingleton<HintManager>.Instance.CloseLoad();

                    MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.HallState.StateName);

                    // The shared UI background is only turned back on if something had hidden it.
                    if (!Singleton<UISystem>.Instance.UISystemBG.gameObject.activeSelf)
                    {
                        Singleton<UISystem>.Instance.UISystemBG.gameObject.SetActive(true);
                    }
                }
                else if (current.in_game == 1)
                {
                    Singleton<MainPlayer>.Instance.InitMainPlayMessage(current);

                    // Example: a game_port of 9000 gives Reconnectpoint 9000 on the same host as
                    // the selected login server.
                    LogInServerData ip = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
                    Reconnectip = ip.Ip;
					Reconnectpoint = (int)current.game_port;

                    // The game connection is opened first; then the room network registers its
                    // handlers and sends the enter-game request, and its _actionNotify is cleared
                    // last.
                    Loadingnetwork.EnterAgain(Reconnectip, Reconnectpoint);
                    Singleton<RoomModule>.Instance.Roomnetwork.RegisterMsg();
                    Singleton<RoomModule>.Instance.Roomnetwork.SendEnterGameServer();
                    Singleton<RoomModule>.Instance.Roomnetwork._actionNotify = null;
                }
            }
            else if (current.freshman == 1)
            {
                ChooseAvatar(current);
            }
        }
        CheckErrortype(current.result);
    }

    /// <summary>
    /// Turns a server result code into a message box. 0 shows nothing, and 108 gets its own warning
    /// box with no callback. Every other code closes the loading hint and opens the box; most cases
    /// pass LoginUI.RestLoginUI as the button callback, and 110 passes none. Codes without a case
    /// close the box again at once, so only the loading hint ends up dismissed.
    /// </summary>
    public void CheckErrortype(int current)
    {
        if (current != 0 && current != 108)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            switch (current)
            {
                // 102 and 51 share one message; each level of LoginUI is null-checked before the
                // password field is cleared.
                case 102:
                case 51:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Account password authentik gagal", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    if (Singleton<UISystem>.Instance.LoginUI != null && Singleton<UISystem>.Instance.LoginUI._ui != null && Singleton<UISystem>.Instance.LoginUI._ui.LabPassword != null)
                    {
                        Singleton<UISystem>.Instance.LoginUI._ui.LabPassword.value = string.Empty;
                    }
                    break;

                case 103:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server tidak diaktifkan, coba lagi nanti!", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                case 104:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server Busy", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                case 105:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server exception", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                case 106:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Invalid Session", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                case 107:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("gagal membuka account", "Login authentik", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                //账户为空
                case 109:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Account kosong", "Account registrasi", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;
                case 110:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password Error", "Account registrasi", string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    if (Singleton<UISystem>.Instance.LoginUI != null && Singleton<UISystem>.Instance.LoginUI._ui != null && Singleton<UISystem>.Instance.LoginUI._ui.LabPassword != null)
                    {
                        Singleton<UISystem>.Instance.LoginUI._ui.LabPassword.value = string.Empty;
                    }
                    break;

                case 111:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Registered account", "Account registrasi", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                // 150 reuses the text and titles of 111.
                case 150:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Registered account", "Account registrasi", "Login authentik", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
                    break;

                // Unlisted codes close the box just opened, leaving no message on screen.
                default:
                    Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");
                    break;
            }
        }
        else if (current == 108)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Akun ini sudah login saat ini. Jika anda pemilik akun ini, silahkan lakukan pergantian password", "Peringatan", string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
        }
    }

    /// <summary>
    /// Shows the login UI at model selection, prefilled with the server's original_name, and resets
    /// the gender to boy, marked as the first gender choice. The reply's other fields are not used.
    /// </summary>
    public void ChooseAvatar(EnterPlatResp current)
    {
        Singleton<UISystem>.Instance.ShowGameUI("LoginUI");
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.boy;
        Singleton<LoginModule>.Instance.IsFirstChooseGender = true;
        Singleton<UISystem>.Instance.LoginUI.GotoChoosemodel(current.original_name);
    }

    /// <summary>
    /// A non-zero result sends the enter-server request again from the saved handshake, with
    /// direct_in 1, and logs a warning. On success it stores the game type and looks up
    /// ExchangeMultiple for that type in the boot config. It then copies rates, round and time
    /// limits, loads GameScene2 and rebuilds GamePlayersData from the reply. A reconnect also keeps
    /// the whole reply, reinitializes RoomModule and refreshes MainPlayer from its own entry.
    /// </summary>
    public void EnterGameRsp(EnterGameResp current)
    {
        if (current.result != 0)
        {
            Loadingnetwork.EnterServerQuest(PlatServerData, 1, 0);
            CommonFunction.DebugLog("Direct in plat", LogType.Warning);
        }
        else
        {
            Singleton<GameModule>.Instance.GameType = current.game_type;
            // The exchange multiple comes from local per-game-type config, looked up by the game
            // type stored just above, not from the reply.
            EnterGameData BoardSizeData = (MonoSingleton<Boot>.Instance.EnterGameConfigData as EnterGameConfig).GetDate(Singleton<GameModule>.Instance.GameType);
            Singleton<GameModule>.Instance.ExchangeMultiple = BoardSizeData.ExchangeMultiple;
            Singleton<GameModule>.Instance.GameRates = current.args;
            GameRule.TotalRound = current.max_bout;
            GameRule.TotalTime = current.max_time;
            Singleton<RoomModule>.Instance.EnterGame("GameScene2");

            if (current.is_reconnect == 0)
            {
                Singleton<GameModule>.Instance.GamePlayersData.Clear();
                for (int i = 0; i < current.players.Count; i++)
                {
                    Singleton<GameModule>.Instance.GamePlayersData.Add(current.players[i].member_info);
                }
            }
            else
            {
                Singleton<GameModule>.Instance.IsReconnect = true;
                Singleton<GameModule>.Instance.ReconnectData = current;
                // RoomModule is reinitialized only on reconnect, after ReconnectData has been
                // stored for it.
                Singleton<RoomModule>.Instance.Initialize();
                Singleton<GameModule>.Instance.GamePlayersData.Clear();
                for (int i = 0; i < current.players.Count; i++)
                {

                    // Only the entry whose accid matches the local AccountID refreshes MainPlayer,
                    // but every entry, that one included, is added to GamePlayersData.
                    if (current.players[i].member_info.accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        Singleton<MainPlayer>.Instance.ReconnectInitMainPlayMessage(current.players[i].member_info);
                    }
                    Singleton<GameModule>.Instance.GamePlayersData.Add(current.players[i].member_info);


                }
            }
        }
    }

    /// <summary>
    /// Builds an EnterPlatResp from the creation reply, with in_game 0, so that InitMainPlayMessage
    /// can be reused. It then closes the model and moves to the hall. Result 150 never reaches
    /// here, because LoadingNetwork routes it to LoginUI.InCorrectName.
    /// </summary>
    public void ModifyCharInfoResp(ModifyCharInfoResp current)
    {
        CommonFunction.DebugLog("After creation, get avatar then enter game ", LogType.Log);
        Singleton<UISystem>.Instance.CloseGameUI("LoginUI");

        EnterPlatResp enterpltresp = new EnterPlatResp();
        enterpltresp.acc_id = current.acc_id;
        enterpltresp.result = (int)current.result;
        enterpltresp.char_info = current.char_info;
        enterpltresp.in_game = 0;
        Singleton<MainPlayer>.Instance.InitMainPlayMessage(enterpltresp);
        Singleton<LoginModule>.Instance.CloseModel();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.HallState.StateName);

    }

    /// <summary>
    /// Puts the server-supplied name into the name input; this answers
    /// LoadingNetwork.CharnameQuest.
    /// </summary>
    public void CharNameResp(CharNameResp current)
    {
        Singleton<UISystem>.Instance.LoginUI._ui.InputName.value = current.name;
    }

    /// <summary>
    /// The GameObject argument is ignored; it matches the callback form the message boxes in this
    /// class take.
    /// </summary>
    public void SendLogoutReq(GameObject go)
    {
        Loadingnetwork.SendLogoutRequest();
    }

    /// <summary>
    /// Result 0 logs out at once through GameModule and sets the new-player tip flag to true. 112
    /// shows a box whose confirm button runs the same logout, and any other result does nothing.
    /// </summary>
    public void LogoutResp(LogoutResp current)
    {
        if (current.result == 0)
        {
            GameObject go = null;
            Singleton<GameModule>.Instance.LogoutAndLoginAnother(go);
            if (!Singleton<UISystem>.Instance.ChooseGameTypeUI.IsNewguidtips)
            {
                Singleton<UISystem>.Instance.ChooseGameTypeUI.IsNewguidtips = true;
            }
        }
        else if (current.result == 112)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Akun terdaftar di lokasi lain", "Akun pengecualian ", string.Empty, Singleton<GameModule>.Instance.LogoutAndLoginAnother, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null);
        }
    }

    /// <summary>
    /// Instantiates the transition prefab under the UI parent on the first call only; later calls
    /// return without creating anything.
    /// </summary>
    public void ShowTransition()
    {
        if (!IsTransition)
        {
            GameObject TransitionObject = CommonFunction.InstantiateObject(TransitionUI, Singleton<UISystem>.Instance.parentTran);
            IsTransition = true;
        }
    }
}
