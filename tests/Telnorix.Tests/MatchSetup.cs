using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using AccountInformatiion;
using telnorix.proto.msg;

/// <summary>
/// Two players into a match on the server stand-in. Ana is the test's own client: she logs in,
/// hosts a beginner room and starts it by taps. Bob is a bot speaking the wire format over raw
/// TCP: he logs in, joins and readies, enters the game server and then answers it on a thread of
/// his own: he picks a free turn-order card after Ana, rolls on his turns, reports his piece at
/// its square, declines every offer by ending the turn (the squares' questions too, see
/// BobLeaves), acknowledges a chance card and leaves a prop card. A match set up for three has
/// Cara too, a bot like Bob (a MatchSetup of her own) who picks her card after his.
/// </summary>
public sealed class MatchSetup : IDisposable
{
    /// <summary>The game screen's root, the start of the paths of GameUI.cs.</summary>
    public const string Screen = "UIsystem/Camera/Anchor/Panel/GameUI/";

    /// <summary>The board of the game scene: a "Ceils" object holding a Ceil for each square 1..32.</summary>
    public static void PlaceSquares()
    {
        UnityEngine.GameObject ceils = new UnityEngine.GameObject("Ceils");
        for (int i = 1; i <= 32; i++)
        {
            UnityEngine.GameObject square = new UnityEngine.GameObject("Ceil" + i);
            square.transform.parent = ceils.transform;
            square.AddComponent<Ceil>().CeilId = i;
        }
    }

    public readonly GameServer.StandInServer Server;
    public uint AnaId;
    public uint BobId;

    /// <summary>Every game notice Bob received, in order.</summary>
    public readonly List<object> BobReceived = new List<object>();

    /// <summary>The dice Bob asks for on his next rolls (a type 4 roll); random when empty.</summary>
    public readonly Queue<int[]> BobDice = new Queue<int[]>();

    /// <summary>Whether Bob buys the lands offered to him instead of ending the turn.</summary>
    public bool BobBuys;

    /// <summary>
    /// The questions Bob leaves for the test to answer (BobSends). Any other he answers plainly:
    /// he ends the turn, pays the tax, rolls to leave prison, goes bankrupt when short of cash,
    /// bets on heads and stops after a won flip.
    /// </summary>
    public readonly HashSet<PromptPlayerOpt.PromptOpt> BobLeaves = new HashSet<PromptPlayerOpt.PromptOpt>();

    /// <summary>The third player, in a match set up for three.</summary>
    public MatchSetup Cara;

    /// <summary>The bot's account, and the player whose turn-order pick it waits for before its own.</summary>
    private readonly string _account;
    private uint _pickAfter;

    private Wire _platform;
    private Wire _game;
    private bool _bobPicked;
    private readonly List<int> _picked = new List<int>();

    private MatchSetup(GameServer.StandInServer server, string account = "BOB")
    {
        Server = server;
        _account = account;
    }

    /// <summary>
    /// Ana and Bob (and Cara, withCara) in a started match, the turn-order cards shown on Ana's
    /// screen. placeBoard, if given, puts the board in the game scene once it is loaded, before the
    /// game reads it.
    /// </summary>
    public static MatchSetup ToOrderCards(GameServer.StandInServer server, Action placeBoard = null, bool withCara = false)
    {
        MatchSetup match = new MatchSetup(server);
        server.AddAccount("ANA", "secret", "Ana", 5000);
        server.AddAccount("BOB", "secret", "Bob", 5000);
        TestClient.StartToLogIn();
        TestClient.Type("LoginUI/Login1/AccountInput", "ana");
        TestClient.Type("LoginUI/Login1/PasswordInput", "secret");
        TestClient.Tap("LoginUI/Login1/StartGame");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
        match.AnaId = Singleton<MainPlayer>.Instance.AccountID;
        TestClient.Tap("HallUI/FieldList/FieldList/FieldList/item01/BG");
        TestClient.RunUntil(() => TestClient.IsOpen("RoomUI"), 5f, "the room");

        match.BobJoins(1);
        TestClient.RunUntil(() => TestClient.Show().Contains("Role2/Tips/prepare"), 5f, "Bob ready");
        if (withCara)
        {
            server.AddAccount("CARA", "secret", "Cara", 5000);
            match.Cara = new MatchSetup(server, "CARA");
            match.Cara.BobJoins(1);
            TestClient.RunUntil(() => TestClient.Show().Contains("Role3/Tips/prepare"), 5f, "Cara ready");
        }
        TestClient.Tap("RoomUI/Button/Begin");
        if (placeBoard != null)
        {
            TestClient.RunUntil(() => UnityEngine.Application.loadedLevelName.StartsWith("GameScene"), 10f, "the game scene");
            placeBoard();
        }
        match._pickAfter = match.AnaId;
        match.BobEntersTheGame();
        if (withCara)
        {
            match.Cara.AnaId = match.AnaId;
            match.Cara._pickAfter = match.BobId;
            match.Cara.BobEntersTheGame();
        }
        TestClient.RunUntil(() => TestClient.CurrentState() == "GameState" && TestClient.Find(Screen + "OrderCard/1") != null, 20f, "the turn-order cards");
        return match;
    }

    /// <summary>Ana and Bob in a match, past the turn-order cards (Ana takes card 1), until Ana's roll.</summary>
    public static MatchSetup ToAnasTurn(GameServer.StandInServer server, Action placeBoard = null)
    {
        MatchSetup match = ToOrderCards(server, placeBoard);
        TestClient.Tap(Screen + "OrderCard/1");
        match.UntilAnasTurn();
        return match;
    }

    /// <summary>Runs Ana's client (Bob playing his turns meanwhile) until Ana may roll.</summary>
    public void UntilAnasTurn(float timeout = 20f)
    {
        TestClient.RunUntil(() => TestClient.Find(Screen + "RollButton/Roll") != null, timeout, "Ana's turn");
    }

    /// <summary>The game notices of one class Bob received so far.</summary>
    public List<T> BobGot<T>()
    {
        List<T> list = new List<T>();
        lock (BobReceived)
        {
            foreach (object o in BobReceived)
            {
                if (o is T)
                {
                    list.Add((T)o);
                }
            }
        }
        return list;
    }

    /// <summary>Sends a game request as Bob.</summary>
    public void BobSends<T>(uint id, T message)
    {
        _game.Send(id, BobId, message);
    }

    private void BobJoins(uint roomKind)
    {
        using (Wire login = new Wire(Server.LoginPort))
        {
            login.Send(272, 0, new QuestCDKey { cdkey = _account, password = "secret" });
            QuestCDKeyResp key = login.Expect<QuestCDKeyResp>(273);
            BobId = key.acc_id;
            _platform = new Wire(Server.PlatformPort);
            _platform.Send(274, BobId, new EnterServer { acc_id = BobId, session_id = key.session_id });
            _platform.Expect<EnterPlatResp>(275);
            _loginIndex = key.login_index;
        }
        _platform.Send(515, BobId, new RoomAction { accid = BobId, type = ActionType.AT_CHANGE_ROOM, pos = roomKind });
        _platform.Send(515, BobId, new RoomAction { accid = BobId, type = ActionType.AT_READY });
    }

    private uint _loginIndex;

    private void BobEntersTheGame()
    {
        StartGameNotify start = null;
        for (int i = 0; i < 100 && start == null; i++)
        {
            Wire.Frame f = _platform.Read();
            if (f.Id == 526)
            {
                start = Serializer.Deserialize<StartGameNotify>(new MemoryStream(f.Body));
            }
        }
        _platform.Drain();
        _game = new Wire(Server.GamePort);
        _game.Send(274, BobId, new EnterServer { acc_id = BobId, login_index = _loginIndex });
        _game.Expect<EnterGameResp>(523);
        _game.Send(GameNetWork.PLAYER_LOAD_END, BobId, new PlayerLoadEnd());
        Thread thread = new Thread(AnswerAll);
        thread.IsBackground = true;
        thread.Start();
    }

    /// <summary>Bob's side of the match: each game notice, read as it comes, answered as a player would.</summary>
    private void AnswerAll()
    {
        try
        {
            while (true)
            {
                Wire.Frame f = _game.Read();
                object notice = Decode(f);
                lock (BobReceived)
                {
                    BobReceived.Add(notice);
                }
                Answer(notice);
            }
        }
        catch (Exception)
        {
        }
    }

    private void Answer(object notice)
    {
        if (notice is SyncPlayerChooseOrder)
        {
            _picked.Add(((SyncPlayerChooseOrder)notice).card_id);
            if (!_bobPicked && ((SyncPlayerChooseOrder)notice).player_id == _pickAfter)
            {
                _bobPicked = true;
                int card = 1;
                while (_picked.Contains(card))
                {
                    card++;
                }
                BobSends(GameNetWork.PLAYER_SELECT_CARD, new PlayerSelectCard { card_id = card });
            }
        }
        else if (notice is NotifyPlayerTurn && ((NotifyPlayerTurn)notice).player_id == BobId)
        {
            int[] dice = BobDice.Count > 0 ? BobDice.Dequeue() : new[] { 0, 0 };
            BobSends(GameNetWork.PLAYER_ROLL_DICE, new PlayerRollDice { type = dice[0] == 0 ? 1 : 4, roll_value1 = dice[0], roll_value2 = dice[1] });
        }
        else if (notice is NotifyPlayerMoveTo && ((NotifyPlayerMoveTo)notice).player_id == BobId)
        {
            BobSends(GameNetWork.PLAYER_MOVE_TO_DEST, new PlayerMoveToDest { player_id = BobId });
        }
        else if (notice is NotifyPlayerTriggerEvent && ((NotifyPlayerTriggerEvent)notice).player_id == BobId)
        {
            BobSends(GameNetWork.PLAYER_DISPLAY_END, new PlayerDisplayEnd { type = PlayerDisplayEnd.DisplayType.EVENT });
        }
        else if (notice is NotifyPlayerGetCard && ((NotifyPlayerGetCard)notice).player_id == BobId)
        {
            BobSends(GameNetWork.PLAYER_FINISH_TURN, new PlayerFinishTurn());
        }
        else if (notice is PromptPlayerOpt && ((PromptPlayerOpt)notice).player_id == BobId)
        {
            PromptPlayerOpt prompt = (PromptPlayerOpt)notice;
            if (BobBuys && prompt.opt == PromptPlayerOpt.PromptOpt.BUY_LAND)
            {
                PlayerLandOpt buy = new PlayerLandOpt { opt = LandOptType.BUY, land_id = prompt.land_id };
                buy.land_lvs.AddRange(prompt.land_lvs);
                BobSends(GameNetWork.PLAYER_LAND_OPT, buy);
            }
            else if (BobBuys && prompt.opt == PromptPlayerOpt.PromptOpt.BUY_PARK)
            {
                BobSends(GameNetWork.PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.BUY, land_id = prompt.land_id });
            }
            else if (BobLeaves.Contains(prompt.opt))
            {
            }
            else if (prompt.opt == PromptPlayerOpt.PromptOpt.PAY_TAX)
            {
                BobSends(GameNetWork.PLAYER_DISPLAY_END, new PlayerDisplayEnd { type = PlayerDisplayEnd.DisplayType.TAX });
            }
            else if (prompt.opt == PromptPlayerOpt.PromptOpt.CHOOSE_JAIL_BREAK)
            {
                BobSends(GameNetWork.PLAYER_JAIL_BREAK, new PlayerJailBreak { type = JailBreakType.JB_ROLL });
            }
            else if (prompt.opt == PromptPlayerOpt.PromptOpt.CASH_STRAPPED)
            {
                BobSends(GameNetWork.PLAYER_STEPS_TO_CASH_STRAPPED, new PlayerStepsToCashStrapped { step = StepsToCashStrapped.REQUEST_BANKRUPT });
            }
            else if (prompt.opt != PromptPlayerOpt.PromptOpt.PAY_TOLL && prompt.opt != PromptPlayerOpt.PromptOpt.PASS_START)
            {
                BobSends(GameNetWork.PLAYER_FINISH_TURN, new PlayerFinishTurn());
            }
        }
        else if (notice is NotifyShowTips && ((NotifyShowTips)notice).player_id == BobId && ((NotifyShowTips)notice).tips == NotifyShowTips.ShowTips.JAIL_BREAK_FAIL)
        {
            BobSends(GameNetWork.PLAYER_FINISH_TURN, new PlayerFinishTurn());
        }
        else if (notice is NotifyPlayerStartMiniGame && ((NotifyPlayerStartMiniGame)notice).player_id == BobId)
        {
            BobSends(GameNetWork.PLAYER_OPT_MINIGAME, new PlayerOptMiniGame { opt = PlayerOptMiniGame.MiniGameOptType.PLAY_GAME, opt_value = 1 });
        }
        else if (notice is SyncPlayerOptMiniGame && ((SyncPlayerOptMiniGame)notice).player_id == BobId && ((SyncPlayerOptMiniGame)notice).result == SyncPlayerOptMiniGame.GameResult.WIN
            && ((SyncPlayerOptMiniGame)notice).opt == PlayerOptMiniGame.MiniGameOptType.PLAY_GAME)
        {
            BobSends(GameNetWork.PLAYER_OPT_MINIGAME, new PlayerOptMiniGame { opt = PlayerOptMiniGame.MiniGameOptType.STOP_GAME });
        }
    }

    /// <summary>A game notice as its class (the ids of GameNetWork), or the frame itself for another id.</summary>
    private static object Decode(Wire.Frame f)
    {
        Type type;
        if (!Notices.TryGetValue(f.Id, out type))
        {
            return f;
        }
        return Serializer.NonGeneric.Deserialize(type, new MemoryStream(f.Body));
    }

    private static readonly Dictionary<uint, Type> Notices = new Dictionary<uint, Type>
    {
        { GameNetWork.INIT_PLAYER_CASH, typeof(InitPlayerCash) },
        { GameNetWork.NOTIFY_START_CHOOSE_ORDER, typeof(NotifyStartChooseOrder) },
        { GameNetWork.SYNC_PLAYER_CHOOSE_ORDER, typeof(SyncPlayerChooseOrder) },
        { GameNetWork.NOTIFY_CHOOSE_ORDER_RESULT, typeof(NotifyChooseOrderResult) },
        { GameNetWork.NOTIFY_PLAYER_TURN, typeof(NotifyPlayerTurn) },
        { GameNetWork.SYNC_PLAYER_ROLL_RESULT, typeof(SyncPlayerRollResult) },
        { GameNetWork.NOTIFY_PLAYER_MOVE_TO, typeof(NotifyPlayerMoveTo) },
        { GameNetWork.PROMPT_PLAYER_OPT, typeof(PromptPlayerOpt) },
        { GameNetWork.SYNC_PLAYER_CASH, typeof(SyncPlayerCash) },
        { GameNetWork.SYNC_PLAYER_LAND_OPT, typeof(SyncPlayerLandOpt) },
        { GameNetWork.NOTIFY_SHOW_TIPS, typeof(NotifyShowTips) },
        { GameNetWork.NOTIFY_PLAYER_JAIL_BREAK, typeof(NotifyPlayerJailBreak) },
        { GameNetWork.NOTIFY_PLAYER_START_MINIGAME, typeof(NotifyPlayerStartMiniGame) },
        { GameNetWork.SYNC_PLAYER_OPT_MINIGAME, typeof(SyncPlayerOptMiniGame) },
        { GameNetWork.NOTIFY_PLAYER_TRIGGER_EVENT, typeof(NotifyPlayerTriggerEvent) },
        { GameNetWork.NOTIFY_PLAYER_GET_CARD, typeof(NotifyPlayerGetCard) },
        { GameNetWork.SYNC_PLAYER_EQUIP_CARD, typeof(SyncPlayerEquipCard) },
        { GameNetWork.SYNC_PLAYER_USE_CARD, typeof(SyncPlayerUseCard) },
        { GameNetWork.SYNC_PLAYER_ROOTED, typeof(SyncPlayerRooted) },
        { GameNetWork.NOTIFY_PLAYER_DOUBLE_TOLL, typeof(NotifyPlayerDoubleToll) },
        { GameNetWork.SYNC_PLAYER_SET_AUTO, typeof(SyncPlayerSetAuto) },
        { GameNetWork.SYNC_PLAYER_STEPS_TO_CASH_STRAPPED, typeof(SyncPlayerStepsToCashStrapped) },
        { GameNetWork.NOTIFY_SKILL_TRIGGER, typeof(NotifySkillTrigger) },
        { GameNetWork.NOTIFY_GAME_STEP, typeof(GameStepRecord) },
        { GameNetWork.GAME_STEP_RECORDS_RESP, typeof(GameStepRecordsResp) },
        { GameNetWork.NOTIFY_GAME_RESULT, typeof(NotifyGameResult) },
    };

    public void Dispose()
    {
        if (Cara != null)
        {
            Cara.Dispose();
        }
        if (_game != null)
        {
            _game.Dispose();
        }
        if (_platform != null)
        {
            _platform.Dispose();
        }
    }

    /// <summary>
    /// One TCP connection in the wire format: a little-endian header of body length, type, id and
    /// account id, then the protobuf body.
    /// </summary>
    private sealed class Wire : IDisposable
    {
        public struct Frame
        {
            public uint Id;
            public byte[] Body;
        }

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;

        public Wire(int port)
        {
            _client = new TcpClient("127.0.0.1", port);
            _stream = _client.GetStream();
        }

        public void Send<T>(uint id, uint account, T message)
        {
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, message);
            byte[] frame = new byte[16 + body.Length];
            BitConverter.GetBytes((uint)body.Length).CopyTo(frame, 0);
            BitConverter.GetBytes(id).CopyTo(frame, 8);
            BitConverter.GetBytes(account).CopyTo(frame, 12);
            body.ToArray().CopyTo(frame, 16);
            lock (this)
            {
                _stream.Write(frame, 0, frame.Length);
            }
        }

        public Frame Read()
        {
            byte[] head = ReadBytes(16);
            return new Frame { Id = BitConverter.ToUInt32(head, 8), Body = ReadBytes((int)BitConverter.ToUInt32(head, 0)) };
        }

        /// <summary>The next frame of that id, the frames before it skipped.</summary>
        public T Expect<T>(uint id)
        {
            _stream.ReadTimeout = 5000;
            Frame f;
            do
            {
                f = Read();
            }
            while (f.Id != id);
            _stream.ReadTimeout = Timeout.Infinite;
            return Serializer.Deserialize<T>(new MemoryStream(f.Body));
        }

        /// <summary>Reads and drops whatever comes, on a thread of its own, so the server never blocks on this connection.</summary>
        public void Drain()
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Read();
                    }
                }
                catch (Exception)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private byte[] ReadBytes(int n)
        {
            byte[] bytes = new byte[n];
            for (int read = 0; read < n;)
            {
                int k = _stream.Read(bytes, read, n - read);
                if (k <= 0)
                {
                    throw new IOException("closed");
                }
                read += k;
            }
            return bytes;
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
