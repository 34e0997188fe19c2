/*
 * Binds the match protocol to NetWorkModule's game connection. Each Send method builds one
 * protobuf request and writes it through Send with the local account ID. Initialize registers a
 * handler for every notice id; each handler deserializes the body and passes it to GameRule, the
 * Map's squares and their actions, or the game UI. Two fields carry state between the directions:
 * the prison and cash-trouble choices the local player sent are kept until the matching notice
 * decides how it is shown. Initialize must run before notices arrive, and Uninitialize only clears
 * those two fields between matches.
 */
using System.Collections.Generic;
using System.IO;
using Assets.Script.Common;
using ProtoBuf;
using telnorix.proto.msg;

/// <summary>
/// The match over the game connection: each Send* puts its request on the game server's
/// connection, and Initialize registers the server's notices, each handed to the part of the
/// game that shows it. The ids of both directions are the constants below (600..623 requests,
/// 650..675 notices); the room and loading code keep 274 and 523 on the same connection.
/// </summary>
public class GameNetWork
{
    #region Requests (client -> game server)
    /// <summary>
    /// Each request id below is used by exactly one Send method (PLAYER_LAND_OPT by five), always
    /// with the same message type.
    /// </summary>
    public const uint PLAYER_LOAD_END = 600;            // PlayerLoadEnd
    public const uint PLAYER_SELECT_CARD = 601;         // PlayerSelectCard
    public const uint PLAYER_ROLL_DICE = 602;           // PlayerRollDice
    public const uint PLAYER_LAND_OPT = 603;            // PlayerLandOpt: buy city/park, preempt, donate, Olympics
    public const uint PLAYER_JAIL_BREAK = 604;          // PlayerJailBreak
    public const uint PLAYER_WITHDRAW = 605;            // PlayerWithdrawReq: draw money at the start
    public const uint PLAYER_EQUIP_CARD = 606;          // PlayerEquipCard
    public const uint PLAYER_USE_CARD_OPT = 607;        // PlayerUseCardOpt
    public const uint PLAYER_CANCEL_OPT = 608;          // PlayerCancelOpt
    public const uint PLAYER_DISPLAY_END = 609;         // PlayerDisplayEnd
    public const uint PLAYER_FINISH_TURN = 610;         // PlayerFinishTurn
    public const uint PLAYER_LEAVE_GAME = 611;          // PlayerLeaveGame
    public const uint PLAYER_LOAN = 612;                // PlayerLoan
    public const uint PLAYER_OPT_MINIGAME = 613;        // PlayerOptMiniGame
    public const uint PLAYER_ROB_OTHER = 614;           // PlayerRobOther
    public const uint PLAYER_ROOT_OTHER = 615;          // PlayerRootOther
    public const uint PLAYER_SET_AUTO = 616;            // PlayerSetAuto
    public const uint PLAYER_SIGN_LAND = 617;           // PlayerSignLand
    public const uint PLAYER_STEPS_TO_CASH_STRAPPED = 618; // PlayerStepsToCashStrapped
    public const uint PLAYER_SELL_LAND = 619;           // PlayerSellLand
    public const uint GAME_STEP_RECORDS_REQ = 620;      // GameStepRecordsReq, answered by GAME_STEP_RECORDS_RESP
    public const uint VERIFY_GAME_RESULT = 621;         // VerifyGameResult
    public const uint PLAYER_FLY_TO = 622;              // PlayerFlyTo
    public const uint PLAYER_MOVE_TO_DEST = 623;        // PlayerMoveToDest: the local piece reached its square
    #endregion

    #region Notices (game server -> client)
    /// <summary>
    /// Each notice id is registered in Initialize with the handler named after its message; the
    /// arrow names what that handler passes the notice on to.
    /// </summary>
    public const uint INIT_PLAYER_CASH = 650;           // InitPlayerCash -> GameRule.InitPlayerCash
    public const uint NOTIFY_START_CHOOSE_ORDER = 651;  // NotifyStartChooseOrder -> ShowChooseCardTips
    public const uint SYNC_PLAYER_CHOOSE_ORDER = 652;   // SyncPlayerChooseOrder -> SelectedCard
    public const uint NOTIFY_CHOOSE_ORDER_RESULT = 653; // NotifyChooseOrderResult -> ChooseOrderResult, CloseChooseTips
    public const uint NOTIFY_PLAYER_TURN = 654;         // NotifyPlayerTurn -> ShowPlayerTurn, ShowPlayerCountDown, ShowRollUI...
    public const uint SYNC_PLAYER_ROLL_RESULT = 655;    // SyncPlayerRollResult -> the dice, ShowDiceNum, PrisonAction.EscapeBy*
    public const uint NOTIFY_PLAYER_MOVE_TO = 656;      // NotifyPlayerMoveTo -> PlayerController.MoveToTarget
    public const uint PROMPT_PLAYER_OPT = 657;          // PromptPlayerOpt -> the square's action or tips, by opt
    public const uint SYNC_PLAYER_CASH = 658;           // SyncPlayerCash -> cash, ShowMoneyChangeEff, ShowPlayerMsg
    public const uint SYNC_PLAYER_LAND_OPT = 659;       // SyncPlayerLandOpt -> CityAction/ParkAction.SetLand, special cities
    public const uint NOTIFY_SHOW_TIPS = 660;           // NotifyShowTips -> PrisonAction.EscapeFailed, ShowWarningTips, ShowRollUI
    public const uint NOTIFY_PLAYER_JAIL_BREAK = 661;   // NotifyPlayerJailBreak -> PrisonAction.EscapeSuccess*
    public const uint NOTIFY_PLAYER_START_MINIGAME = 662; // NotifyPlayerStartMiniGame -> GameAction.StartGame
    public const uint SYNC_PLAYER_OPT_MINIGAME = 663;   // SyncPlayerOptMiniGame -> GameAction.ChooseStake/ShowPlayerChoiceResult/StopGame
    public const uint NOTIFY_PLAYER_TRIGGER_EVENT = 664; // NotifyPlayerTriggerEvent -> ShowChanceTips
    public const uint NOTIFY_PLAYER_GET_CARD = 665;     // NotifyPlayerGetCard -> ShowChanceTips
    public const uint SYNC_PLAYER_EQUIP_CARD = 666;     // SyncPlayerEquipCard -> MyCardID, ShowPlayerCard
    public const uint SYNC_PLAYER_USE_CARD = 667;       // SyncPlayerUseCard -> ClosePlayerCard
    public const uint SYNC_PLAYER_ROOTED = 668;         // SyncPlayerRooted -> ShowPlayerTips
    public const uint NOTIFY_PLAYER_DOUBLE_TOLL = 669;  // NotifyPlayerDoubleToll -> Show/ClosePlayerDoubleTollEff
    public const uint SYNC_PLAYER_SET_AUTO = 670;       // SyncPlayerSetAuto -> GameModule.SetAuto
    public const uint SYNC_PLAYER_STEPS_TO_CASH_STRAPPED = 671; // SyncPlayerStepsToCashStrapped -> ShowLoanRoot / the land sale
    public const uint NOTIFY_SKILL_TRIGGER = 672;       // NotifySkillTrigger -> ShowSkillMsg
    public const uint NOTIFY_GAME_STEP = 673;           // GameStepRecord as it happens -> ShowExchangeEff, the draw tips, ShowPlayerBankruptUI
    public const uint GAME_STEP_RECORDS_RESP = 674;     // GameStepRecordsResp -> GameModule.OnSaveGameRecord
    public const uint NOTIFY_GAME_RESULT = 675;         // NotifyGameResult -> GameRule.notifyGameResult, ShowWinEff
    #endregion

    /// <summary>
    /// The way out of cash trouble the local player last asked for, which the server's plain
    /// acknowledgement (SyncPlayerStepsToCashStrapped) goes on with.
    /// </summary>
    private StepsToCashStrapped _lastCashStrappedStep;

    /// <summary>
    /// How the local player last tried to leave prison, 0 for not at all; their next roll follows
    /// that way.
    /// </summary>
    private JailBreakType _jailBreakType;

    public void Initialize()
    {
        // Every id from 650 to 675 gets exactly one handler here. A notice id added to the
        // constants also needs its own Register line, or it is never handled.
        NetWorkModule net = Singleton<NetWorkModule>.Instance;
        net.Register(INIT_PLAYER_CASH, OnInitPlayerCash);
        net.Register(NOTIFY_START_CHOOSE_ORDER, OnNotifyStartChooseOrder);
        net.Register(SYNC_PLAYER_CHOOSE_ORDER, OnSyncPlayerChooseOrder);
        net.Register(NOTIFY_CHOOSE_ORDER_RESULT, OnNotifyChooseOrderResult);
        net.Register(NOTIFY_PLAYER_TURN, OnNotifyPlayerTurn);
        net.Register(SYNC_PLAYER_ROLL_RESULT, OnSyncPlayerRollResult);
        net.Register(NOTIFY_PLAYER_MOVE_TO, OnNotifyPlayerMoveTo);
        net.Register(PROMPT_PLAYER_OPT, OnPromptPlayerOpt);
        net.Register(SYNC_PLAYER_CASH, OnSyncPlayerCash);
        net.Register(SYNC_PLAYER_LAND_OPT, OnSyncPlayerLandOpt);
        net.Register(NOTIFY_SHOW_TIPS, OnNotifyShowTips);
        net.Register(NOTIFY_PLAYER_JAIL_BREAK, OnNotifyPlayerJailBreak);
        net.Register(NOTIFY_PLAYER_START_MINIGAME, OnNotifyPlayerStartMiniGame);
        net.Register(SYNC_PLAYER_OPT_MINIGAME, OnSyncPlayerOptMiniGame);
        net.Register(NOTIFY_PLAYER_TRIGGER_EVENT, OnNotifyPlayerTriggerEvent);
        net.Register(NOTIFY_PLAYER_GET_CARD, OnNotifyPlayerGetCard);
        net.Register(SYNC_PLAYER_EQUIP_CARD, OnSyncPlayerEquipCard);
        net.Register(SYNC_PLAYER_USE_CARD, OnSyncPlayerUseCard);
        net.Register(SYNC_PLAYER_ROOTED, OnSyncPlayerRooted);
        net.Register(NOTIFY_PLAYER_DOUBLE_TOLL, OnNotifyPlayerDoubleToll);
        net.Register(SYNC_PLAYER_SET_AUTO, OnSyncPlayerSetAuto);
        net.Register(SYNC_PLAYER_STEPS_TO_CASH_STRAPPED, OnSyncPlayerStepsToCashStrapped);
        net.Register(NOTIFY_SKILL_TRIGGER, OnNotifySkillTrigger);
        net.Register(NOTIFY_GAME_STEP, OnNotifyGameStep);
        net.Register(GAME_STEP_RECORDS_RESP, OnGameStepRecordsResp);
        net.Register(NOTIFY_GAME_RESULT, OnNotifyGameResult);
    }

    /// <summary>
    /// The end of a match: the handlers stay registered for the next one, only this match's
    /// choices are forgotten.
    /// </summary>
    public void Uninitialize()
    {
        // Zero matches none of the values the handlers test. After this, a cash-trouble
        // acknowledgement opens nothing and the next local roll is shown as an ordinary roll.
        _lastCashStrappedStep = 0;
        _jailBreakType = 0;
    }

    private void Send<T>(uint id, T msg)
    {
        // Every request goes out on NetWorkModule's game connection with the local player's
        // AccountID attached; T is whatever protobuf message the caller built.
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, msg, id, Singleton<MainPlayer>.Instance.AccountID);
    }

    #region Send
    public void PlayerLoadEnd()
    {
        Send(PLAYER_LOAD_END, new PlayerLoadEnd());
    }

    public void SendSelectCard(int cardId)
    {
        Send(PLAYER_SELECT_CARD, new PlayerSelectCard { card_id = cardId });
    }

    public void SendRollDice(int type, int value, int rollValue1, int rollValue2)
    {
        Send(PLAYER_ROLL_DICE, new PlayerRollDice { type = type, value = value, roll_value1 = rollValue1, roll_value2 = rollValue2 });
    }

    public void SendBuyCity(int landId, List<int> levels)
    {
        PlayerLandOpt msg = new PlayerLandOpt { opt = LandOptType.BUY, land_id = landId };
        // AddRange copies the levels into the message's own repeated field, so later changes to
        // the caller's list do not reach the message.
        msg.land_lvs.AddRange(levels);
        Send(PLAYER_LAND_OPT, msg);
    }

    public void SendBuyPark(int landId)
    {
        // A park is bought with the same BUY operation as a city but carries no levels.
        Send(PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.BUY, land_id = landId });
    }

    public void SendForceOccupyCity(int landId)
    {
        Send(PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.PREEMPT, land_id = landId });
    }

    public void SendDonateCity(int landId, uint playerId)
    {
        Send(PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.DONATE_CITY, land_id = landId, target_id = playerId });
    }

    public void SendHoldOlympic(int landId)
    {
        Send(PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.HOLD_OLYMPIC, land_id = landId });
    }

    /// <summary>
    /// type: 1 pays, 2 uses the escape card, 3 rolls for a double (JailBreakType).
    /// </summary>
    public void SendEscapePrison(int type)
    {
        // The choice is stored before sending so that OnSyncPlayerRollResult and
        // OnNotifyPlayerJailBreak can tell how the local player's next roll and release are shown;
        // for example, after a JB_CASH request the next local roll goes to
        // PrisonAction.EscapeByMoney.
        _jailBreakType = (JailBreakType)type;
        Send(PLAYER_JAIL_BREAK, new PlayerJailBreak { type = (JailBreakType)type });
    }

    /// <summary>
    /// rate: the share of the starting cash drawn, in hundredths of a percent.
    /// </summary>
    public void SendDrawMoneyRequest(PlayerWithdrawReq.WithdrawReqType type, int rate)
    {
        Send(PLAYER_WITHDRAW, new PlayerWithdrawReq { type = type, rate = rate });
    }

    public void SendPalyerEquipCard()
    {
        Send(PLAYER_EQUIP_CARD, new PlayerEquipCard());
    }

    /// <summary>
    /// opt: 1 uses the card, 2 keeps it (PlayerUseCardOpt.UseCardOpt).
    /// </summary>
    public void SendPlayerUseCardOpt(int opt)
    {
        Send(PLAYER_USE_CARD_OPT, new PlayerUseCardOpt { opt = (PlayerUseCardOpt.UseCardOpt)opt });
    }

    public void SendPlayerCancelOpt(CancelOpt opt)
    {
        Send(PLAYER_CANCEL_OPT, new PlayerCancelOpt { opt = opt });
    }

    public void SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType type, int landId)
    {
        Send(PLAYER_DISPLAY_END, new PlayerDisplayEnd { type = type, land_id = landId });
    }

    public void SendPlayerFinishTurn()
    {
        Send(PLAYER_FINISH_TURN, new PlayerFinishTurn());
    }

    public void SendPlayerLeaveGame(uint gameType)
    {
        // Unlike the other requests, this body also carries the player ID, the same AccountID that
        // Send attaches.
        Send(PLAYER_LEAVE_GAME, new PlayerLeaveGame { player_id = Singleton<MainPlayer>.Instance.AccountID, game_type = gameType });
    }

    public void SendPlayerLoan(uint playerId, LoanType type)
    {
        Send(PLAYER_LOAN, new PlayerLoan { player_id = playerId, type = type });
    }

    public void SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType opt, int value)
    {
        Send(PLAYER_OPT_MINIGAME, new PlayerOptMiniGame { opt = opt, opt_value = value });
    }

    public void SendPlayerRobOther(uint victimId)
    {
        Send(PLAYER_ROB_OTHER, new PlayerRobOther { victim_id = victimId });
    }

    public void SendPlayerRootOther(uint victimId)
    {
        Send(PLAYER_ROOT_OTHER, new PlayerRootOther { victim_id = victimId });
    }

    public void SendPlayerSetAuto(PlayerSetAutoType type)
    {
        Send(PLAYER_SET_AUTO, new PlayerSetAuto { type = type });
    }

    public void SendPlayerSignLand(int landId)
    {
        Send(PLAYER_SIGN_LAND, new PlayerSignLand { land_id = landId });
    }

    /// <summary>
    /// step: a StepsToCashStrapped value (1 loan, 2 sell land, 3 bankrupt, 4 cancel).
    /// </summary>
    public void SendPlayerStepsToCashStrapped(uint step)
    {
        // Stored because the acknowledgement is told apart only by this field; a second request
        // sent before the acknowledgement overwrites the first.
        _lastCashStrappedStep = (StepsToCashStrapped)step;
        Send(PLAYER_STEPS_TO_CASH_STRAPPED, new PlayerStepsToCashStrapped { step = (StepsToCashStrapped)step });
    }

    public void SendSellLand(List<int> landIds)
    {
        PlayerSellLand msg = new PlayerSellLand();
        // The land IDs are copied into the message's repeated field, so the caller may reuse its
        // list.
        msg.land_ids.AddRange(landIds);
        Send(PLAYER_SELL_LAND, msg);
    }

    public void SendGetGameRecRequest(int recId)
    {
        Send(GAME_STEP_RECORDS_REQ, new GameStepRecordsReq { rec_id = recId });
    }

    public void SendVerifyGameResult(uint result)
    {
        Send(VERIFY_GAME_RESULT, new VerifyGameResult { result = result });
    }

    public void SendPlayerFlyTo(int landId)
    {
        Send(PLAYER_FLY_TO, new PlayerFlyTo { land_id = landId });
    }

    public void SendPlayerMoveToDest(uint playerId)
    {
        // In this file it is called only from OnNotifyPlayerMoveTo, on its jump and no-square
        // paths.
        Send(PLAYER_MOVE_TO_DEST, new PlayerMoveToDest { player_id = playerId });
    }
    #endregion

    #region Notices
    private static GameModule Game
    {
        // Looked up on every access rather than cached, so the handlers always reach the current
        // Singleton instance.
        get { return Singleton<GameModule>.Instance; }
    }

    private static GameUIControl GameUI
    {
        get { return Singleton<UISystem>.Instance.GameUI; }
    }

    public void OnInitPlayerCash(uint type, MemoryStream msg, uint accountid, uint length)
    {
        InitPlayerCash notice = Serializer.Deserialize<InitPlayerCash>(msg);
        // Cash is stored in GameRule before ShowPlayerMsg runs, so the panel draws the new values.
        Game.GGameRule.InitPlayerCash(notice);
        GameUI.ShowPlayerMsg();
    }

    public void OnNotifyStartChooseOrder(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // The body is not read; the notice only opens the card choice.
        GameUI.ShowChooseCardTips();
    }

    public void OnSyncPlayerChooseOrder(uint type, MemoryStream msg, uint accountid, uint length)
    {
        GameUI.SelectedCard(Serializer.Deserialize<SyncPlayerChooseOrder>(msg));
    }

    /// <summary>
    /// Each card flies to its player; the cards close two seconds later.
    /// </summary>
    public void OnNotifyChooseOrderResult(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyChooseOrderResult notice = Serializer.Deserialize<NotifyChooseOrderResult>(msg);
        foreach (SyncPlayerChooseOrder order in notice.orders)
        {
            // Every card's move starts in this loop, before the timer that closes the tips is even
            // scheduled.
            GameUI.ChooseOrderResult(order.card_id, (int)order.player_id);
        }
        Scheduler.Instance.AddTimer(2f, false, GameUI.CloseChooseTips);
    }

    /// <summary>
    /// A new turn: the board is reset, the round and time refreshed, the player marked, and the
    /// local player, if free to move, gets the roll.
    /// </summary>
    public void OnNotifyPlayerTurn(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerTurn notice = Serializer.Deserialize<NotifyPlayerTurn>(msg);
        GameRule rule = Game.GGameRule;
        PlayerController player = rule.GetPlayerByID(notice.player_id);
        // A turn for an ID that is not in this match is dropped before any state changes.
        if (player == null)
        {
            return;
        }
        // GameRule is updated before any UI call, so the UI methods below read the new active
        // player, round and remaining time.
        rule.ActivePlayer = player;
        rule.GameRound = notice.bout;
        rule.RemainTime = notice.remain_time;
        player.GamePlayerData.AddTurn();
        // Clearing HaveRoll marks the turn as not yet rolled; OnSyncPlayerRollResult sets it
        // again, and OnNotifyPlayerJailBreak reads it.
        player.Dice.HaveRoll = false;
        // The draw-money window is closed at the start of a turn only when the map returns a
        // square for ID 1.
        if (Game.GMap.GetCeil(1) != null)
        {
            Game.OnCloseStartDrawMoney();
        }
        GameUI.ShowActivePlayer();
        GameUI.ShowPlayerTurn(player.GamePlayerData.GameUIPosition);
        GameUI.ShowPlayerCountDown(notice.player_id, notice.count_down);
        GameUI.ShowTimeBoard();
        // ShowActivePlayerCurrPos is a hook on GameModule that is null while nothing is attached,
        // hence the test.
        if (Game.ShowActivePlayerCurrPos != null)
        {
            Game.ShowActivePlayerCurrPos(notice.player_id);
        }
        // The roll button appears only on the local client, and not while the player is in prison
        // or listed in AirportPlayers.
        if (rule.IsLocalPlayer(notice.player_id) && !player.IsInPrison && !Game.AirportPlayers.Contains(player))
        {
            GameUI.ShowRollUI();
            // Step tips need the player's current square to be present in the scene.
            if (Game.GMap.GetCeil(player.CurrentPos) != null)
            {
                Game.GMap.ShowStepTips(player.CurrentPos);
            }
        }
    }

    /// <summary>
    /// The dice of a roll. The local player's roll after asking to leave prison goes the way
    /// asked; anyone else still in prison rolls for a double.
    /// </summary>
    public void OnSyncPlayerRollResult(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerRollResult roll = Serializer.Deserialize<SyncPlayerRollResult>(msg);
        PlayerController player = Game.GGameRule.GetPlayerByID(roll.player_id);
        if (player == null)
        {
            return;
        }
        bool isLocal = Game.GGameRule.IsLocalPlayer(roll.player_id);
        // Null when the map has no prison square, and then every roll, including a prison roll, is
        // shown as an ordinary roll.
        PrisonAction prison = Game.GMap.PrisonCeil == null ? null : Game.GMap.PrisonCeil.Action as PrisonAction;
        // Worked cases: a local player who sent JB_CARD gets JB_CARD; a local player who sent
        // nothing gets 0, even in prison; a remote player in prison gets JB_ROLL; a free remote
        // player gets 0. Only the local choice is known, so a remote prisoner's roll is always
        // shown through EscapeByRollDice.
        JailBreakType jailBreak = isLocal ? _jailBreakType : (player.IsInPrison ? JailBreakType.JB_ROLL : 0);
        if (isLocal)
        {
            // Cleared on the first roll after the request, so OnNotifyPlayerJailBreak sees JB_CASH
            // or JB_CARD only if its notice arrives before this roll.
            _jailBreakType = 0;
        }
        if (prison != null && jailBreak == JailBreakType.JB_CASH)
        {
            prison.EscapeByMoney(roll);
        }
        else if (prison != null && jailBreak == JailBreakType.JB_CARD)
        {
            prison.EscapeByProp(roll);
        }
        else if (prison != null && jailBreak == JailBreakType.JB_ROLL)
        {
            prison.EscapeByRollDice(roll);
        }
        else
        {
            // Only an ordinary roll sets the active player and rolls the dice here; the escape
            // paths hand the whole roll to PrisonAction instead.
            Game.GGameRule.ActivePlayer = player;
            player.Dice.RollDice(roll.roll_value1, roll.roll_value2);
        }
        // Set after every path, so OnNotifyPlayerJailBreak can see that the player has rolled this
        // turn.
        player.Dice.HaveRoll = true;
        // The number shown is the sum of both dice; for example, 3 and 4 show 7.
        GameUI.ShowDiceNum((int)(roll.roll_value1 + roll.roll_value2), isLocal);
    }

    /// <summary>
    /// A walk or a roll-on goes square by square; a flight, an event or a sending to prison puts
    /// the piece there at once. The local player's client tells the server when the piece is
    /// there (PLAYER_MOVE_TO_DEST).
    /// </summary>
    public void OnNotifyPlayerMoveTo(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerMoveTo notice = Serializer.Deserialize<NotifyPlayerMoveTo>(msg);
        PlayerController player = Game.GGameRule.GetPlayerByID(notice.player_id);
        if (player == null)
        {
            return;
        }
        // Hook for showing the target square; it is null while nothing is attached.
        if (Game.ShowActivePlayerTarPos != null)
        {
            Game.ShowActivePlayerTarPos(notice.land_id, notice.player_id);
        }
        if (Game.GMap.GetCeil(notice.land_id) == null)
        {
            // No squares in the scene to walk on: the piece is there at once.
            player.GamePlayerData.TargetPos = notice.land_id;
            player.CurrentPos = notice.land_id;
            // Only the moving player's own client reports arrival, so the server receives one
            // PLAYER_MOVE_TO_DEST per move rather than one per client.
            if (Game.GGameRule.IsLocalPlayer(notice.player_id))
            {
                SendPlayerMoveToDest(notice.player_id);
            }
        }
        else if (notice.type == NotifyPlayerMoveTo.MoveType.NORAMAL || notice.type == NotifyPlayerMoveTo.MoveType.CONTINUE_MOVE)
        {
            // This branch only starts the walk and sends nothing itself.
            player.MoveToTarget(notice.land_id);
        }
        else
        {
            // A jump: the piece is placed directly and the landing square's action is triggered
            // before arrival is reported. GetCeil cannot return null here, because the first
            // branch took that case.
            player.GamePlayerData.TargetPos = notice.land_id;
            player.SetPosition(notice.land_id);
            Game.GMap.GetCeil(notice.land_id).Action.Trigger();
            if (Game.GGameRule.IsLocalPlayer(notice.player_id))
            {
                SendPlayerMoveToDest(notice.player_id);
            }
        }
    }

    /// <summary>
    /// The server asks a player to choose: each option goes to the square's action or the tips
    /// of the game screen; the other players only see what the player is doing.
    /// </summary>
    public void OnPromptPlayerOpt(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PromptPlayerOpt opt = Serializer.Deserialize<PromptPlayerOpt>(msg);
        GameRule rule = Game.GGameRule;
        Map map = Game.GMap;
        PlayerController player = rule.GetPlayerByID(opt.player_id);
        bool isLocal = rule.IsLocalPlayer(opt.player_id);
        // An unknown player ID leaves the active player unchanged; a CASH_STRAPPED prompt for the
        // local player needs the player to be found, since that branch reads it.
        if (player != null)
        {
            rule.ActivePlayer = player;
        }
        // PASS_START leaves ActiveCeil as it was; any other prompt whose land_id is a square in
        // the scene makes that square active.
        if (map.GetCeil(opt.land_id) != null && opt.opt != PromptPlayerOpt.PromptOpt.PASS_START)
        {
            map.ActiveCeil = map.GetCeil(opt.land_id);
        }
        // Checked after ActiveCeil is set, so the active square is updated even for a prompt that
        // is then dropped.
        if (MissingSquare(map, opt, isLocal))
        {
            // No square in the scene to show it on: a choice stays unanswered until the turn's
            // time runs out.
            return;
        }
        switch (opt.opt)
        {
            // The land options open the choice box only on the local client; other clients show a
            // short tip on that player's panel.
            case PromptPlayerOpt.PromptOpt.PREEMPT_LAND:
                if (isLocal)
                {
                    GameUI.ForceOccupy(opt);
                }
                else
                {
                    GameUI.ShowPlayerTips(opt.player_id, "mengambil alih kota");
                }
                break;
            // USE_CARD, PAY_TOLL and the special-square options are passed on for local and remote
            // players alike.
            case PromptPlayerOpt.PromptOpt.USE_CARD:
                Game.ShowMyChanceCardTip(opt);
                break;
            case PromptPlayerOpt.PromptOpt.CHOOSE_JAIL_BREAK:
                (map.PrisonCeil.Action as PrisonAction).OnPrison(opt);
                break;
            case PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC:
                (map.OlympicCeil.Action as OlympicAction).OnOlympic(opt);
                break;
            case PromptPlayerOpt.PromptOpt.BUY_LAND:
                if (!isLocal)
                {
                    GameUI.ShowPlayerTips(opt.player_id, "membeli kota");
                }
                else if (opt.land_lvs.Contains(4))
                {
                    GameUI.ShowLandMarkTips(opt);
                }
                else
                {
                    GameUI.ShowCityTips(opt.land_lvs, opt, opt.land_id);
                }
                break;
            case PromptPlayerOpt.PromptOpt.BUY_PARK:
                if (isLocal)
                {
                    GameUI.ShowParkTips(opt);
                }
                else
                {
                    GameUI.ShowPlayerTips(opt.player_id, "membeli taman");
                }
                break;
            case PromptPlayerOpt.PromptOpt.PAY_TOLL:
                // Every client shows this payment, with strike_cash as the amount.
                GameUI.ShowPlayerPayMoneyTips(opt.player_id, "tol", opt.strike_cash);
                break;
            case PromptPlayerOpt.PromptOpt.ENTER_START:
                (map.StartCeil.Action as StartAction).WentInStart(opt);
                break;
            case PromptPlayerOpt.PromptOpt.PASS_START:
                // Only the local client passes the prompt to StartAction; other clients show the
                // draw tips for that player.
                if (isLocal)
                {
                    (map.StartCeil.Action as StartAction).OnSaveDrawMoneyInfo(opt);
                }
                else
                {
                    Game.OnShowOtherPlayerDrawTips(opt.player_id);
                }
                break;
            case PromptPlayerOpt.PromptOpt.PAY_TAX:
                (map.RevenueCeil.Action as RevenueAction).WentInRevenue(opt);
                break;
            case PromptPlayerOpt.PromptOpt.CASH_STRAPPED:
                if (isLocal)
                {
                    // How much the player is short: strike_cash 5000 against 1200 cash gives 3800.
                    // A player with enough cash gets zero or less.
                    player.BankRuptLackMoney = opt.strike_cash - player.GamePlayerData.GetCash();
                    GameUI.ShowBankruptTips(opt);
                }
                break;
            // The event prompts (exchange, auction, earthquake, power cut, sandstorm) are shown
            // only on the local client; other clients show nothing for them.
            case PromptPlayerOpt.PromptOpt.EXCHANGE_CITY:
                if (isLocal)
                {
                    GameUI.ShowExchangeCityTips();
                }
                break;
            case PromptPlayerOpt.PromptOpt.AUCTION:
                if (isLocal)
                {
                    GameUI.ShowAuctionTips();
                }
                break;
            case PromptPlayerOpt.PromptOpt.EARTHQUAKE:
                if (isLocal)
                {
                    GameUI.ShowEarthQuakeTips();
                }
                break;
            case PromptPlayerOpt.PromptOpt.POWER_OUTAGES:
                if (isLocal)
                {
                    GameUI.ShowPoweroutagesTips();
                }
                break;
            case PromptPlayerOpt.PromptOpt.SANDSTORM:
                if (isLocal)
                {
                    GameUI.ShowSandStormTips();
                }
                break;
            case PromptPlayerOpt.PromptOpt.DONATION_CITY:
                (map.ChanceCeil.Action as ChanceAction).OnDonateCity(opt);
                break;
            case PromptPlayerOpt.PromptOpt.FLY_TO:
                (map.AirportCeil.Action as AirportAction).OnFly(opt);
                break;
            case PromptPlayerOpt.PromptOpt.ENTER_PRISON:
                (map.PrisonCeil.Action as PrisonAction).WentInPrison(opt);
                break;
            case PromptPlayerOpt.PromptOpt.ENTER_AIRPORT:
                (map.AirportCeil.Action as AirportAction).WentInAirport(opt);
                break;
            case PromptPlayerOpt.PromptOpt.ROOT:
                (map.ChanceCeil.Action as ChanceAction).OnRoot(opt);
                break;
            case PromptPlayerOpt.PromptOpt.ROB:
                (map.ChanceCeil.Action as ChanceAction).OnRob(opt);
                // An option not listed here falls through with no effect.
                break;
        }
    }

    /// <summary>
    /// Whether the prompt is shown by a square the scene does not hold: the land offered to the
    /// local player, or the special square whose action shows it.
    /// </summary>
    private static bool MissingSquare(Map map, PromptPlayerOpt opt, bool isLocal)
    {
        switch (opt.opt)
        {
            case PromptPlayerOpt.PromptOpt.BUY_LAND:
            case PromptPlayerOpt.PromptOpt.BUY_PARK:
            case PromptPlayerOpt.PromptOpt.PREEMPT_LAND:
                // A remote player's land prompt only shows a tip and needs no square; the local
                // player's box needs the land's square.
                return isLocal && map.GetCeil(opt.land_id) == null;
            case PromptPlayerOpt.PromptOpt.CHOOSE_JAIL_BREAK:
            case PromptPlayerOpt.PromptOpt.ENTER_PRISON:
                return map.PrisonCeil == null;
            case PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC:
                return map.OlympicCeil == null;
            case PromptPlayerOpt.PromptOpt.ENTER_START:
                return map.StartCeil == null;
            case PromptPlayerOpt.PromptOpt.PASS_START:
                // Same split as for land: a remote PASS_START only shows draw tips, so it needs no
                // start square.
                return isLocal && map.StartCeil == null;
            case PromptPlayerOpt.PromptOpt.PAY_TAX:
                return map.RevenueCeil == null;
            case PromptPlayerOpt.PromptOpt.DONATION_CITY:
            case PromptPlayerOpt.PromptOpt.ROOT:
            case PromptPlayerOpt.PromptOpt.ROB:
                return map.ChanceCeil == null;
            case PromptPlayerOpt.PromptOpt.FLY_TO:
            case PromptPlayerOpt.PromptOpt.ENTER_AIRPORT:
                return map.AirportCeil == null;
        }
        // Options with no square behind them (USE_CARD, PAY_TOLL, CASH_STRAPPED and the events)
        // are never dropped.
        return false;
    }

    public void OnSyncPlayerCash(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerCash notice = Serializer.Deserialize<SyncPlayerCash>(msg);
        foreach (InitPlayerCash.PlayerCash cash in notice.players)
        {
            PlayerController player = Game.GGameRule.GetPlayerByID(cash.player_id);
            if (player == null)
            {
                // An unknown ID is skipped, so one stale entry does not block the others.
                continue;
            }
            // The old cash is read before SetCash, so the effect receives both the old and the new
            // amount.
            int before = player.GamePlayerData.GetCash();
            player.GamePlayerData.SetCash(cash.cash, cash.treasure);
            GameUI.ShowMoneyChangeEff(player, before, cash.cash);
        }
        // The rank and the panel are refreshed once, after all players are updated.
        Game.GGameRule.UpdateAssetRank();
        GameUI.ShowPlayerMsg();
    }

    public void OnSyncPlayerLandOpt(uint type, MemoryStream msg, uint accountid, uint length)
    {
        ApplyLandOpt(Serializer.Deserialize<SyncPlayerLandOpt>(msg));
    }

    /// <summary>
    /// Puts a land in the state the server reports: its owner and parts, and the special city
    /// the operation makes of it (Olympics, power cut, sandstorm).
    /// </summary>
    public void ApplyLandOpt(SyncPlayerLandOpt notice)
    {
        Map map = Game.GMap;
        Ceil ceil = map.GetCeil(notice.land_id);
        // A land with no square in the scene is ignored entirely, including the special-city
        // changes.
        if (ceil == null)
        {
            return;
        }
        // owner is null when owner_id matches no player, and it is passed to SetLand as is.
        PlayerController owner = Game.GGameRule.GetPlayerByID(notice.owner_id);
        if (ceil.Action is CityAction)
        {
            (ceil.Action as CityAction).SetLand(owner, notice.land_lvs);
        }
        else if (ceil.Action is ParkAction)
        {
            (ceil.Action as ParkAction).SetLand(owner);
        }
        // Any other operation only sets the owner and levels above.
        switch ((LandOptType)notice.opt)
        {
            case LandOptType.HOLD_OLYMPIC:
                // This branch needs map.OlympicCeil, which it dereferences without a test.
                map.OlympicCity = ceil.Action;
                (map.OlympicCeil.Action as OlympicAction).CloseOnOlympicEffect();
                break;
            case LandOptType.POWER_OUTAGES:
                // Each of these map slots holds one city, so a new power cut or sandstorm replaces
                // the previous city in its slot.
                map.FreeTollCity = ceil.Action;
                break;
            case LandOptType.SANDSTORM:
                map.HalfTollCity = ceil.Action;
                break;
        }
    }

    public void OnNotifyShowTips(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyShowTips notice = Serializer.Deserialize<NotifyShowTips>(msg);
        switch (notice.tips)
        {
            case NotifyShowTips.ShowTips.JAIL_BREAK_FAIL:
                // Tested because the tip can arrive on a map without a prison square.
                if (Game.GMap.PrisonCeil != null)
                {
                    (Game.GMap.PrisonCeil.Action as PrisonAction).EscapeFailed(notice);
                }
                break;
            case NotifyShowTips.ShowTips.READY_THREE_COLORS:
            case NotifyShowTips.ShowTips.READY_ONE_AREA:
            case NotifyShowTips.ShowTips.READY_ALL_PARKS:
                GameUI.ShowWarningTips(1);
                break;
            case NotifyShowTips.ShowTips.REMAIN_THREE_BOUT:
                GameUI.ShowWarningTips(2);
                break;
            case NotifyShowTips.ShowTips.ROLL_AGAIN:
                if (Game.GGameRule.IsLocalPlayer(notice.player_id))
                {
                    // ROLL_AGAIN clears HaveRoll so the next roll counts as a fresh one; only the
                    // local client shows the roll button.
                    Game.GGameRule.GetPlayerByID(notice.player_id).Dice.HaveRoll = false;
                    GameUI.ShowRollUI();
                }
                break;
            default:
                if (Game.GGameRule.IsLocalPlayer(notice.player_id))
                {
                    // Any other tip is shown only on the local client, as the enum member's name
                    // from ToString.
                    MonoSingleton<HintManager>.Instance.AddHintStr(notice.tips.ToString());
                }
                break;
        }
    }

    /// <summary>
    /// A player left prison: at once when they paid or used the card, after the roll when they
    /// rolled a double, else at the end of their stay.
    /// </summary>
    public void OnNotifyPlayerJailBreak(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerJailBreak notice = Serializer.Deserialize<NotifyPlayerJailBreak>(msg);
        PlayerController player = Game.GGameRule.GetPlayerByID(notice.player_id);
        PrisonAction prison = Game.GMap.PrisonCeil == null ? null : Game.GMap.PrisonCeil.Action as PrisonAction;
        // Without the player or a prison square there is nothing to show, so the notice is
        // dropped.
        if (player == null || prison == null)
        {
            return;
        }
        // The order matters: a roll made this turn with IsBaozi true takes precedence over a
        // stored pay or card choice. A local player who paid and has not rolled gets
        // EscapeSuccessImmediately.
        if (player.Dice.HaveRoll && player.Dice.IsBaozi())
        {
            prison.EscapeSuccessAfterRoll(notice);
        }
        else if (Game.GGameRule.IsLocalPlayer(notice.player_id) && (_jailBreakType == JailBreakType.JB_CASH || _jailBreakType == JailBreakType.JB_CARD))
        {
            prison.EscapeSuccessImmediately(notice);
        }
        else
        {
            prison.EscapeSuccessEvent(notice);
        }
    }

    public void OnNotifyPlayerStartMiniGame(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Without a game square in the scene the notice is not deserialized at all.
        if (Game.GMap.GameCeil != null)
        {
            (Game.GMap.GameCeil.Action as GameAction).StartGame(Serializer.Deserialize<NotifyPlayerStartMiniGame>(msg));
        }
    }

    public void OnSyncPlayerOptMiniGame(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerOptMiniGame notice = Serializer.Deserialize<SyncPlayerOptMiniGame>(msg);
        if (Game.GMap.GameCeil == null)
        {
            return;
        }
        GameAction game = Game.GMap.GameCeil.Action as GameAction;
        // Other option types are ignored.
        switch (notice.opt)
        {
            case PlayerOptMiniGame.MiniGameOptType.CHOOSE_GAMEBLE:
                game.ChooseStake(notice);
                break;
            case PlayerOptMiniGame.MiniGameOptType.PLAY_GAME:
                game.ShowPlayerChoiceResult(notice);
                break;
            case PlayerOptMiniGame.MiniGameOptType.STOP_GAME:
                game.StopGame(notice);
                break;
        }
    }

    public void OnNotifyPlayerTriggerEvent(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerTriggerEvent notice = Serializer.Deserialize<NotifyPlayerTriggerEvent>(msg);
        // An event and a received card use the same chance tips; only the ID passed differs
        // (item_id here, card_id for a card).
        GameUI.ShowChanceTips(notice.player_id, notice.item_id, 1);
    }

    public void OnNotifyPlayerGetCard(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerGetCard notice = Serializer.Deserialize<NotifyPlayerGetCard>(msg);
        GameUI.ShowChanceTips(notice.player_id, notice.card_id, 1);
    }

    public void OnSyncPlayerEquipCard(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerEquipCard notice = Serializer.Deserialize<SyncPlayerEquipCard>(msg);
        PlayerController player = Game.GGameRule.GetPlayerByID(notice.player_id);
        if (player == null)
        {
            return;
        }
        // The card is stored on the player before ShowPlayerCard runs, so the panel can show it.
        player.GamePlayerData.MyCardID = notice.item_id;
        GameUI.ShowPlayerCard(notice.player_id);
    }

    public void OnSyncPlayerUseCard(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerUseCard notice = Serializer.Deserialize<SyncPlayerUseCard>(msg);
        PlayerController player = Game.GGameRule.GetPlayerByID(notice.player_id);
        if (player == null)
        {
            return;
        }
        player.GamePlayerData.MyCardID = 0;
        GameUI.ClosePlayerCard(notice.player_id);
    }

    public void OnSyncPlayerRooted(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerRooted notice = Serializer.Deserialize<SyncPlayerRooted>(msg);
        // Only a valid rooting shows a tip, on the victim's panel; other states are ignored.
        if (notice.state == SyncPlayerRooted.RootedState.RS_VALID)
        {
            GameUI.ShowPlayerTips(notice.victim_id, "tinggal putaran");
        }
    }

    public void OnNotifyPlayerDoubleToll(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyPlayerDoubleToll notice = Serializer.Deserialize<NotifyPlayerDoubleToll>(msg);
        // Any value other than VALID closes the effect.
        if (notice.double_toll == NotifyPlayerDoubleToll.DoubleToll.VALID)
        {
            GameUI.ShowPlayerDoubleTollEff(notice.player_id);
        }
        else
        {
            GameUI.ClosePlayerDoubleTollEff(notice.player_id);
        }
    }

    public void OnSyncPlayerSetAuto(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Game.SetAuto(Serializer.Deserialize<SyncPlayerSetAuto>(msg));
    }

    /// <summary>
    /// The server took the way out the local player asked for: the loan box for a loan, the
    /// pick of the lands for a sale.
    /// </summary>
    public void OnSyncPlayerStepsToCashStrapped(uint type, MemoryStream msg, uint accountid, uint length)
    {
        SyncPlayerStepsToCashStrapped notice = Serializer.Deserialize<SyncPlayerStepsToCashStrapped>(msg);
        // After a REQUEST_LOAN step the acknowledgement opens the loan box with this notice; after
        // a bankrupt or cancel step nothing opens. The field is cleared in every case, so a
        // repeated acknowledgement opens nothing.
        if (_lastCashStrappedStep == StepsToCashStrapped.REQUEST_LOAN)
        {
            GameUI.ShowLoanRoot(notice);
        }
        else if (_lastCashStrappedStep == StepsToCashStrapped.REQUEST_SELL_LAND)
        {
            // The sell-land tips open before GameRule starts the land pick.
            GameUI.ShowSellLandTips();
            Game.GGameRule.StartSellLand();
        }
        _lastCashStrappedStep = 0;
    }

    public void OnNotifySkillTrigger(uint type, MemoryStream msg, uint accountid, uint length)
    {
        GameUI.ShowSkillMsg(Serializer.Deserialize<NotifySkillTrigger>(msg));
    }

    /// <summary>
    /// A step of the match as it happens: two cities exchanged, cash drawn at the start, a
    /// bankruptcy.
    /// </summary>
    public void OnNotifyGameStep(uint type, MemoryStream msg, uint accountid, uint length)
    {
        GameStepRecord step = Serializer.Deserialize<GameStepRecord>(msg);
        bool isLocal = Game.GGameRule.IsLocalPlayer(step.accid);
        switch (step.type)
        {
            case GameStepRecord.GameStepType.GST_EXCHANGE_CITY:
                GameUI.ShowExchangeEff(step.payee, step.accid, step.exchanged_land_id, (int)step.land_id);
                break;
            case GameStepRecord.GameStepType.GST_WITHDRAW:
                // A withdrawal closes the local player's draw window and, on other clients, shows
                // that player drawing; a cancel only closes the local window.
                if (isLocal)
                {
                    Game.OnCloseStartDrawMoney();
                }
                else
                {
                    Game.OnShowOtherPlayerDrawTips(step.accid);
                }
                break;
            case GameStepRecord.GameStepType.GST_CANCEL_WITHDRAW:
                if (isLocal)
                {
                    Game.OnCloseStartDrawMoney();
                }
                break;
            case GameStepRecord.GameStepType.GST_BANKRUPT:
                PlayerController player = Game.GGameRule.GetPlayerByID(step.accid);
                // IsBankrupt is set before the panel is shown; an unknown accid changes nothing.
                if (player != null)
                {
                    player.GamePlayerData.IsBankrupt = true;
                    GameUI.ShowPlayerBankruptUI(step.accid);
                }
                break;
        }
    }

    public void OnGameStepRecordsResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // The records are saved first, and the view is then refreshed from what was saved.
        Game.OnSaveGameRecord(Serializer.Deserialize<GameStepRecordsResp>(msg));
        Game.OnUpdateGameRecord();
    }

    public void OnNotifyGameResult(uint type, MemoryStream msg, uint accountid, uint length)
    {
        NotifyGameResult notice = Serializer.Deserialize<NotifyGameResult>(msg);
        // Kept on GameRule as well as shown, so the result stays readable after the win effect.
        Game.GGameRule.notifyGameResult = notice;
        GameUI.ShowWinEff(notice);
    }
    #endregion
}
