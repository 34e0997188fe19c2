using System.Linq;
using AccountInformatiion;
using Assets.Script.Common.StateMachine;
using telnorix.proto.msg;
using Xunit;

/// <summary>
/// The room jobs as players do them: Ana is the test's own client, Bob the player program in a
/// process of its own, both on the server stand-in.
/// </summary>
public class RoomJobTests : System.IDisposable
{
    /// <summary>
    /// Prefix of the hall's room items; item01, item02 and item03 are tapped below, and item02
    /// reaches the server as a room change with pos 2.
    /// </summary>
    private const string Hall = "HallUI/FieldList/FieldList/FieldList/";
    private const string Seats = "UIsystem/Camera/Anchor/Panel/RoomUI/Roles/";
    /// <summary>
    /// Ends in ": " so a label text can be appended and matched as a line of Show's output; host
    /// and guest see different texts on this button.
    /// </summary>
    private const string Begin = "UIsystem/Camera/Anchor/Panel/RoomUI/Button/Begin/Label: ";

    private readonly GameServer.StandInServer _server = TestClient.StartServer();

    /// <summary>
    /// Both accounts get 5000 diamonds; one test lowers Ana's to 50 to block the start, and another
    /// finds 5000 too few for item03.
    /// </summary>
    public RoomJobTests()
    {
        _server.AddAccount("ANA", "secret", "Ana", 5000);
        _server.AddAccount("BOB", "secret", "Bob", 5000);
    }

    public void Dispose()
    {
        TestClient.Reset();
        _server.Stop();
    }

    private static void AnaLogsIn()
    {
        TestClient.StartToLogIn();
        TestClient.Type("LoginUI/Login1/AccountInput", "ana");
        TestClient.Type("LoginUI/Login1/PasswordInput", "secret");
        TestClient.Tap("LoginUI/Login1/StartGame");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
    }

    /// <summary>Ana hosts a beginner room and Bob, from his own program, joins it.</summary>
    private OtherPlayer AnaHostsAndBobJoins()
    {
        AnaLogsIn();
        TestClient.Tap(Hall + "item01/BG");
        TestClient.RunUntil(() => TestClient.IsOpen("RoomUI"), 5f, "the room");
        // Bob's process starts only after Ana is in the room, so tapping the same item puts him in
        // her room; on success the caller owns and disposes him.
        OtherPlayer bob = new OtherPlayer(_server);
        try
        {
            bob.LogIn("bob", "secret");
            bob.Send("tap " + Hall + "item01/BG");
            // Both screens are waited on, Bob's print and then Ana's, so neither side is checked
            // before it has seen the join.
            bob.Until("show", Seats + "Role2/Rolename: Bob");
            TestClient.RunUntil(() => Shows(Seats + "Role2/Rolename: Bob"), 5f, "Bob's seat");
            return bob;
        }
        catch (System.Exception)
        {
            // No using block holds the process yet, so a failed login or join would otherwise
            // leave it running and its folder on disk.
            bob.Dispose();
            throw;
        }
    }

    private static bool Shows(string text)
    {
        return TestClient.Show().Contains(text);
    }

    [Fact]
    public void ARoomItemOfTheHallEntersARoomWithThePlayerInTheHostsSeat()
    {
        AnaLogsIn();
        TestClient.Tap(Hall + "item02/BG");
        TestClient.RunUntil(() => TestClient.IsOpen("RoomUI"), 5f, "the room");

        string screen = TestClient.Show();
        Assert.Contains(Seats + "Role1/Rolename: Ana", screen);
        Assert.Contains(Seats + "Role1/Tips/prepare: Pemilik rumah", screen);
        Assert.Contains(Begin + "Mulai", screen);
        Assert.DoesNotContain(Seats + "Role2/Rolename", screen);
        Assert.Equal("RoomState", TestClient.CurrentState());
        // Entering an item sends exactly one room action: AT_CHANGE_ROOM, with pos 2 for item02.
        RoomAction entry = _server.ReceivedOf<RoomAction>().Single();
        Assert.Equal(ActionType.AT_CHANGE_ROOM, entry.type);
        Assert.Equal(2u, entry.pos);
    }

    [Fact]
    public void ASecondPlayerJoinsAndBothSeeEachOthersSeats()
    {
        using (OtherPlayer bob = AnaHostsAndBobJoins())
        {
            // Bob's screen is polled until Ana shows in seat 1, because his process updates on its
            // own time.
            string bobsScreen = bob.Until("show", Seats + "Role1/Rolename: Ana");
            Assert.Contains(Seats + "Role1/Tips/prepare: Pemilik rumah", bobsScreen);
            Assert.Contains(Seats + "Role2/Rolename: Bob", bobsScreen);
            Assert.Contains(Begin + "Siap", bobsScreen);

            string anasScreen = TestClient.Show();
            Assert.Contains(Seats + "Role1/Rolename: Ana", anasScreen);
            Assert.DoesNotContain(Seats + "Role2/Tips", anasScreen);
        }
    }

    [Fact]
    public void AGuestGetsReadyAndCancelsAndTheHostSeesIt()
    {
        using (OtherPlayer bob = AnaHostsAndBobJoins())
        {
            bob.Send("tap RoomUI/Button/Begin");
            bob.Until("show", Begin + "Batal");
            TestClient.RunUntil(() => Shows(Seats + "Role2/Tips/prepare: bersiap-Siap"), 5f, "Bob ready");

            bob.Send("tap RoomUI/Button/Begin");
            bob.Until("show", Begin + "Siap");
            TestClient.RunUntil(() => !Shows(Seats + "Role2/Tips"), 5f, "Bob not ready");

            // The log holds Ana's entry, Bob's entry, then his ready and his cancel; two taps of
            // the same button send different actions.
            Assert.Equal(new[] { ActionType.AT_CHANGE_ROOM, ActionType.AT_CHANGE_ROOM, ActionType.AT_READY, ActionType.AT_CANCEL },
                _server.ReceivedOf<RoomAction>().Select(a => a.type));
        }
    }

    [Fact]
    public void TheHostStartsAndBothPlayersLoadTheBoard()
    {
        using (OtherPlayer bob = AnaHostsAndBobJoins())
        {
            // Not before every guest is ready, and not with fewer diamonds than the room needs.
            TestClient.Tap("RoomUI/Button/Begin");
            bob.Send("tap RoomUI/Button/Begin");
            TestClient.RunUntil(() => Shows(Seats + "Role2/Tips/prepare: bersiap-Siap"), 5f, "Bob ready");
            // With Bob ready, only Ana's diamonds, lowered to 50, stand in the way; the tap shows
            // the hint and the state stays RoomState.
            _server.SetDiamonds("ANA", 50);
            TestClient.Tap("RoomUI/Button/Begin");
            TestClient.RunUntil(() => Shows("Berlian tidak cukup"), 5f, "the hint");
            Assert.Equal("RoomState", TestClient.CurrentState());

            _server.SetDiamonds("ANA", 5000);
            TestClient.Tap("RoomUI/Button/Begin");
            // Restoring 5000 lets the next tap start; both names must show on the game screen
            // before the scene and state are checked.
            TestClient.RunUntil(() => TestClient.IsOpen("GameUI") && Shows("Playername: Bob") && Shows("Playername: Ana"), 10f, "the board");
            Assert.False(TestClient.IsOpen("RoomUI"));
            Assert.Equal("GameState", TestClient.CurrentState());
            Assert.Equal("GameScene2", MonoSingleton<SceneManager>.Instance.NowSceneName);
            Assert.Contains("Playername: Ana", bob.Until("show", "== GameUI"));

            // Two AT_START actions are recorded across the host's three taps, and two distinct
            // accounts send id 274 to the game server, so both clients entered it.
            Assert.Equal(2, _server.ReceivedOf<RoomAction>().Count(a => a.type == ActionType.AT_START));
            Assert.Equal(2, _server.Received.Where(m => m.Kind == GameServer.ServerKind.Game && m.Id == 274).Select(m => m.AccountId).Distinct().Count());
        }
    }

    [Fact]
    public void TooFewDiamondsForTheRoomKeepThePlayerInTheHall()
    {
        // Ana has 5,000 diamonds; the master room needs 10,000.
        AnaLogsIn();
        TestClient.Tap(Hall + "item03/BG");
        TestClient.RunUntil(() => Shows("Berlian tidak cukup"), 5f, "the hint");

        Assert.True(TestClient.IsOpen("HallUI"));
        Assert.False(TestClient.IsOpen("RoomUI"));
        Assert.Equal("HallState", TestClient.CurrentState());
    }

    [Fact]
    public void TheRoomScreensRequestsCloseOpenMoveKickChangeTableAndLeave()
    {
        using (OtherPlayer bob = AnaHostsAndBobJoins())
        {
            // Close on an empty seat locks it, and tapping the lock opens it again; each change is
            // waited for because it comes back from the server.
            TestClient.Tap("RoomUI/Roles/Role3/Close");
            TestClient.RunUntil(() => TestClient.Find("RoomUI/Roles/Role3/Locked") != null, 5f, "seat 3 closed");
            TestClient.Tap("RoomUI/Roles/Role3/Locked");
            TestClient.RunUntil(() => TestClient.Find("RoomUI/Roles/Role3/Locked") == null, 5f, "seat 3 open");

            TestClient.Tap("RoomUI/Roles/Role4/background1");
            TestClient.RunUntil(() => Shows(Seats + "Role4/Rolename: Ana"), 5f, "Ana in seat 4");
            Assert.DoesNotContain(Seats + "Role1/Rolename", TestClient.Show());

            // The host's close button on a taken seat kicks: Bob is back in his hall.
            TestClient.Tap("RoomUI/Roles/Role2/Close");
            bob.Until("show", "== HallUI");
            TestClient.RunUntil(() => !Shows(Seats + "Role2/Rolename"), 5f, "Bob gone");

            // Bob comes back to the lowest free seat; Ana changes table and Bob is left the host.
            bob.Send("tap " + Hall + "item01/BG");
            // Seat 1 was left free by Ana's move to seat 4.
            TestClient.RunUntil(() => Shows(Seats + "Role1/Rolename: Bob"), 5f, "Bob back");
            TestClient.Tap("RoomUI/Button/ChangeRoom");
            TestClient.RunUntil(() => Shows(Seats + "Role1/Rolename: Ana"), 5f, "Ana at another table");
            Assert.DoesNotContain("Bob", TestClient.Show());
            bob.Until("show", Seats + "Role1/Tips/prepare: Pemilik rumah");

            TestClient.Tap("RoomUI/Back");
            TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 5f, "the hall");
            Assert.False(TestClient.IsOpen("RoomUI"));
            // Only Ana's own actions are kept, and Skip(1) drops her first AT_CHANGE_ROOM from
            // entering the room; ChangeRoom sends another AT_CHANGE_ROOM.
            Assert.Equal(new[] { ActionType.AT_CLOSE, ActionType.AT_OPEN, ActionType.AT_CHANGE_POS, ActionType.AT_KICK, ActionType.AT_CHANGE_ROOM, ActionType.AT_LEAVE },
                _server.ReceivedOf<RoomAction>().Where(a => a.accid == Singleton<MainPlayer>.Instance.AccountID).Skip(1).Select(a => a.type));
        }
    }

    [Fact]
    public void TheHostOfAReadyRoomSeesTheIdleKickCountdown()
    {
        using (OtherPlayer bob = AnaHostsAndBobJoins())
        {
            Assert.False(TestClient.Find("RoomUI/Countdown") != null);
            bob.Send("tap RoomUI/Button/Begin");
            // Bob's ready starts the host's countdown. At 10 the five-second tip is absent and by
            // 5 it shows, each wait allowing up to 10 seconds.
            TestClient.RunUntil(() => Shows("RoomUI/Countdown/Countdowntime: 10"), 10f, "the countdown at 10");
            Assert.Null(TestClient.Find("RoomUI/Countdown/CountdownFiveSecondTips"));
            TestClient.RunUntil(() => Shows("RoomUI/Countdown/Countdowntime: 5"), 10f, "the countdown at 5");
            Assert.NotNull(TestClient.Find("RoomUI/Countdown/CountdownFiveSecondTips"));
        }
    }

    [Fact]
    public void TheChooseGameTypeScreenGoesBackToTheHallOpensTheSinglePlayerPanelAndEasy()
    {
        AnaLogsIn();
        // Nothing in the client enters this state: it is entered here as a caller would.
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(ChooseGameTypeState.StateName);
        // A short run lets the state open its screen before it is checked.
        TestClient.Run(0.2f);
        Assert.True(TestClient.IsOpen("ChooseGameTypeUI"));

        TestClient.Tap("ChooseGameTypeUI/Back1");
        // This is checked right after the tap with no frames run, so Back1 returns to the hall
        // within the tap itself.
        Assert.True(TestClient.IsOpen("HallUI"));
        Assert.False(TestClient.IsOpen("ChooseGameTypeUI"));

        // The state is entered again without running frames, and the next tap finds the screen at
        // once.
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(ChooseGameTypeState.StateName);
        TestClient.Tap("ChooseGameTypeUI/GameDiffculty/SinglePlayer");
        Assert.NotNull(TestClient.Find("ChooseGameTypeUI/SingleGameType"));
        Assert.Null(TestClient.Find("ChooseGameTypeUI/GameDiffculty"));
        TestClient.Tap("ChooseGameTypeUI/Back2");
        Assert.Null(TestClient.Find("ChooseGameTypeUI/SingleGameType"));

        // Easy leaves this screen for PVEChooseLevelState and its PVEUI screen.
        TestClient.Tap("ChooseGameTypeUI/GameDiffculty/LevelPanel/Easy");
        Assert.Equal("PVEChooseLevelState", TestClient.CurrentState());
        Assert.True(TestClient.IsOpen("PVEUI"));
        Assert.False(TestClient.IsOpen("ChooseGameTypeUI"));
    }
}
