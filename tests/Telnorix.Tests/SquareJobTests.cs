/*
 * Drives whole matches end to end. Each test starts a server for the game client and brings two
 * players up to the first player's roll. From there it acts only through taps, presses and frame
 * steps, and reads the outcome from the screen, the game module and the messages the server
 * received. Start seats the players, AnaRolls holds the gauge to a chosen total and waits for the
 * piece, and the test then answers the offer of that square. Squares run from 1 to 32 and wrap, so
 * 27 plus 8 lands on 3. Every check waits with a timeout instead of sleeping.
 */
using System;
using System.Linq;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs on the squares of the match, each played through the program as Ana taps her way and
/// Bob (the wire bot) plays: the 32 squares are placed under "Ceils" as the game scene holds them
/// once it is loaded, so the game reads them with the shipped land data (map_1_1), and the server
/// stand-in's notices move the pieces and ask the players.
/// </summary>
public class SquareJobTests : IDisposable
{
    /// <summary>
    /// Every path below is relative and joined to this prefix, so Shown, Label and the taps all
    /// look under the same screen.
    /// </summary>
    private const string Screen = MatchSetup.Screen;

    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own server, which Dispose
    /// stops.
    /// </summary>
    private readonly GameServer.StandInServer _server = TestClient.StartServer();
    /// <summary>
    /// Null until Start runs; Dispose checks for that.
    /// </summary>
    private MatchSetup _match;

    public void Dispose()
    {
        // A test can fail before Start assigns the match, and an unconditional call would then
        // throw and hide the first failure.
        if (_match != null)
        {
            _match.Dispose();
        }
        // Client state is reset while the server still runs, and then the server stops; both
        // happen even when no match was set up.
        TestClient.Reset();
        _server.Stop();
    }

    /// <summary>Bob's walk by three squares a turn (4, 7, 10...), clear of the squares that ask for more than a turn's end.</summary>
    private static readonly int[][] ByThree = Enumerable.Repeat(new[] { 1, 2 }, 10).ToArray();

    /// <summary>Ana and Bob in a match on the placed board, until Ana's first roll; Bob's dice queued.</summary>
    private void Start(bool bobBuys, params int[][] bobDice)
    {
        // The match is built first because the buying choice and the dice below are stored on it,
        // and they must be in place before the order card is tapped and the second player can
        // move.
        _match = MatchSetup.ToOrderCards(_server, MatchSetup.PlaceSquares);
        _match.BobBuys = bobBuys;
        foreach (int[] dice in bobDice)
        {
            // Dice pairs are used in order, one per turn of the second player. ByThree's ten
            // entries are the same array object, so changing one would change them all.
            _match.BobDice.Enqueue(dice);
        }
        // The local player takes order card 1, and the wait that follows returns once she can
        // roll.
        TestClient.Tap(Screen + "OrderCard/1");
        _match.UntilAnasTurn();
    }

    private static PlayerController Player(uint id)
    {
        // Looks the piece up through the live game rule on each call, so it reflects the current
        // match.
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(id);
    }

    private static T Action<T>(int square) where T : CeilAction
    {
        // The cast throws InvalidCastException when the square holds another kind of action, so a
        // wrong square number stops the test at once.
        return (T)Singleton<GameModule>.Instance.GMap.GetCeil(square).Action;
    }

    /// <summary>
    /// Ana holds the roll button until the gauge shows the total she wants and lets go, as a
    /// finger would; then her piece walks there.
    /// </summary>
    private void AnaRolls(int total, int square)
    {
        // Waiting first means the roll is never pressed during the other player's turn.
        _match.UntilAnasTurn();
        GameObject roll = TestClient.Find(Screen + "RollButton/Roll");
        UISprite gauge = TestClient.Find(Screen + "RollButton/RollProgress/RollProgressFGSprite").GetComponent<UISprite>();
        // The press goes straight to UICamera, and the gauge fills while frames advance.
        UICamera.Notify(roll, "OnPress", true);
        // Frames advance by TestClient.Dt until the gauge's fill maps to the wanted total. After
        // 200 frames the button is released anyway, and the wait below times out with its message.
        // For AnaRolls(7, 8) from square 1, the gauge stops at 7 and the piece ends on 8.
        for (int i = 0; i < 200 && Singleton<UISystem>.Instance.GameUI.GetRollValue(gauge.fillAmount) != total; i++)
        {
            Engine.Frame(TestClient.Dt);
        }
        UICamera.Notify(roll, "OnPress", false);
        // Waiting on the position rather than the gauge makes the caller's next step start only
        // after the walk ends.
        TestClient.RunUntil(() => Player(_match.AnaId).CurrentPos == square, 10f, "Ana's piece on square " + square);
    }

    private bool Shown(string path)
    {
        // Find gives null for an absent object, so this tells visible from gone without throwing.
        return TestClient.Find(Screen + path) != null;
    }

    private string Label(string path)
    {
        // Call this only after the element is shown: on an absent path Find gives null, and
        // GetComponent then throws NullReferenceException.
        return TestClient.Find(Screen + path).GetComponent<UILabel>().text;
    }

    private void UntilShown(string path, float timeout = 10f)
    {
        // The path doubles as the failure message, so a timeout names the panel that never
        // appeared.
        TestClient.RunUntil(() => Shown(path), timeout, path);
    }

    /// <summary>Ana declines the city she was offered.</summary>
    private void AnaDeclinesTheCity()
    {
        // The offer must be on screen before Cancel is tapped, or the tap finds nothing.
        UntilShown("CityTips/OccupyBuild");
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Cancel");
    }

    private uint Ana
    {
        get { return _match.AnaId; }
    }

    private int AnasCash
    {
        // The cash is read live from the piece's data, and the tests compare it with the starting
        // 1,000,000 minus or plus what each step cost or paid.
        get { return Player(Ana).GamePlayerData.GetCash(); }
    }

    [Fact]
    public void AnaRollsAndHerPieceWalksToTheSquareTheDiceSay()
    {
        // One queued pair for the second player is enough, since this test ends within the first
        // turn.
        Start(false, new[] { 1, 2 });

        AnaRolls(7, 8);

        // Only messages with type 1 count, and exactly one must exist, so a second roll message
        // would fail here.
        PlayerRollDice roll = TestClient.Sent<PlayerRollDice>(_server, r => r.type == 1).Single();
        Assert.Equal(7, roll.value);
        Assert.Equal(7u, Player(Ana).Dice.Value1 + Player(Ana).Dice.Value2);
        Assert.NotEmpty(TestClient.Sent<PlayerMoveToDest>(_server, m => m.player_id == Ana));
        // The dice display must appear in the screen dump, and square 8 must then offer Palu.
        Assert.Contains("DiceNum", TestClient.Show());
        UntilShown("CityTips/OccupyBuild");
        Assert.Equal("Palu", Label("CityTips/OccupyBuild/CityName"));
    }

    [Fact]
    public void AnaBuysTheParkSheStopsOn()
    {
        // With ByThree the second player steps to 4, 7, 10 and so on, and never reaches square 6
        // first.
        Start(false, ByThree);

        // From square 1, a total of 5 lands on the park at 6.
        AnaRolls(5, 6);
        UntilShown("ParkTips/OccupyPark");
        Assert.Equal("Komodo", Label("ParkTips/OccupyPark/ParkName"));
        Assert.Equal("100K", Label("ParkTips/OccupyPark/OrignalPrice/Price"));
        TestClient.Tap(Screen + "ParkTips/OccupyPark/Sure");
        TestClient.RunUntil(() => Action<ParkAction>(6).GetOwner() == Player(Ana), 5f, "Komodo Ana's");

        // Exactly one land message must be sent: the purchase of land 6.
        PlayerLandOpt buy = TestClient.Sent<PlayerLandOpt>(_server).Single();
        Assert.Equal(LandOptType.BUY, buy.opt);
        Assert.Equal(6, buy.land_id);
        // 1,000,000 minus the 100K price leaves 900,000.
        TestClient.RunUntil(() => AnasCash == 900000, 5f, "the park paid");
        Assert.False(Shown("ParkTips/OccupyPark"));
    }

    [Fact]
    public void AnaBuysACityItsBuildingsAndAtLastItsLandmark()
    {
        Start(false, ByThree);

        // Turn 1: the land and the first building of Kupang, both ticked.
        AnaRolls(2, 3);
        // From 1, a total of 2 lands on Kupang at 3, where the default ticks offer the land and
        // the first building for 90K.
        UntilShown("CityTips/OccupyBuild");
        Assert.Equal("Kupang", Label("CityTips/OccupyBuild/CityName"));
        Assert.Equal("90K", Label("CityTips/OccupyBuild/Sure/Price"));
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Sure");
        CityAction kupang = Action<CityAction>(3);
        // The ownership wait lets the server answer before the next roll is pressed.
        TestClient.RunUntil(() => kupang.GetOwner() == Player(Ana), 5f, "Kupang Ana's");

        // A lap round the board (12 + 12 + 8) back to Kupang: the two other buildings.
        AnaRolls(12, 15);
        AnaDeclinesTheCity();
        AnaRolls(12, 27);
        AnaDeclinesTheCity();
        // 27 plus 8 is 35, which wraps past 32 to square 3.
        AnaRolls(8, 3);
        UntilShown("CityTips/OccupyBuild");
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Sure");
        // IsBuild is indexed by part number: 3 is the third building, and 4 is the landmark, as
        // the later wait shows.
        TestClient.RunUntil(() => kupang.IsBuild[3], 5f, "Kupang's third building");

        // Another lap: with three buildings standing, the landmark.
        AnaRolls(12, 15);
        AnaDeclinesTheCity();
        AnaRolls(12, 27);
        AnaDeclinesTheCity();
        AnaRolls(8, 3);
        // The landmark offer appears on this third visit, once the three buildings stand.
        UntilShown("CityTips/LandMark");
        Assert.Equal("Kupang", Label("CityTips/LandMark/CityName"));
        Assert.Equal("120K", Label("CityTips/LandMark/OrignalPrice/Price"));
        TestClient.Tap(Screen + "CityTips/LandMark/Sure");
        TestClient.RunUntil(() => kupang.IsBuild[4], 5f, "Kupang's landmark");

        // Across all land messages the server received, parts 0 to 4 must each be bought exactly
        // once. Sorting keeps the check independent of which visit sent which part.
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, _server.ReceivedOf<PlayerLandOpt>().SelectMany(b => b.land_lvs).OrderBy(i => i).ToArray());
        // Index 4 of Toll is the landmark's toll, 180K.
        Assert.Equal(180000, kupang.Toll[4]);
    }

    /// <summary>Bob buys Kendari (13) on his first turn; Ana stops on it (first on Kupang if she plays first).</summary>
    private void AnaStopsOnBobsKendari()
    {
        // Kendari is square 13, reached from square 1 by the second player's first pair of sixes.
        CityAction kendari = Action<CityAction>(13);
        // No owner yet means Ana moves first, so she spends that turn on Kupang and lets Bob buy
        // Kendari before she gets there.
        if (kendari.GetOwner() == null)
        {
            AnaRolls(2, 3);
            AnaDeclinesTheCity();
            _match.UntilAnasTurn();
        }
        Assert.Equal(_match.BobId, kendari.GetOwner().GamePlayerData.PlayerID);
        // The total is the distance that remains: 12 from square 1, or 10 after the detour to 3.
        AnaRolls(13 - Player(Ana).CurrentPos, 13);
    }

    [Fact]
    public void AnaPaysTheTollOfBobsCityAndLaterTheTax()
    {
        // Bob's sixes reach Kendari, and the pairs of ones then move him two squares a turn.
        Start(true, new[] { 6, 6 }, new[] { 1, 1 }, new[] { 1, 1 }, new[] { 1, 1 });
        AnaStopsOnBobsKendari();

        // Kendari's land and first building: 36K + 90K.
        TestClient.RunUntil(() => TestClient.Show().Contains("PlayerPayMoneyTips(Clone)/Num: 126K"), 5f, "the toll shown");
        Assert.Contains("PlayerPayMoneyTips(Clone)/Reason: tol", TestClient.Show());
        UntilShown("CityTips/ForceOccupy");
        // Cancel declines the takeover, so only the toll leaves her cash: 1,000,000 minus 126,000
        // is 874,000.
        TestClient.Tap(Screen + "CityTips/ForceOccupy/Cancel");
        TestClient.RunUntil(() => AnasCash == 1000000 - 126000, 5f, "the toll paid");

        // Padang (21) bought whole on her next turn, then the tax (30): a tenth of her lands.
        AnaRolls(8, 21);
        // From 13, a total of 8 reaches Padang at 21.
        UntilShown("CityTips/OccupyBuild");
        // The toggle is read before tapping because it is ticked only on some turns; unticking it
        // keeps the price within her cash.
        if (TestClient.Find(Screen + "CityTips/OccupyBuild/Toggles/Building3").GetComponent<UIToggle>().value)
        {
            // On her third turn the third building is on offer too: more than her cash.
            TestClient.Tap(Screen + "CityTips/OccupyBuild/Toggles/Building3");
        }
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Sure");
        TestClient.RunUntil(() => Action<CityAction>(21).GetOwner() == Player(Ana), 5f, "Padang Ana's");
        CityAction padang = Action<CityAction>(21);
        // The worth sums Price over the parts that stand, indices 0 to 3, so the tax check follows
        // whatever was bought.
        int worth = Enumerable.Range(0, 4).Where(i => padang.IsBuild[i]).Sum(i => padang.Price[i]);
        AnaRolls(9, 30);
        UntilShown("RevenueTips/RevenueTips");
        // Both labels go through CutNumber, the same shortening the screen uses. The tax is worth
        // / 10 in integer division, so a worth of 126,000 would give 12,600.
        Assert.Equal(CommonFunction.CutNumber(worth), Label("RevenueTips/RevenueTips/Totleprice/Price"));
        Assert.Equal(CommonFunction.CutNumber(worth / 10), Label("RevenueTips/RevenueTips/Sure/Price"));
        int before = AnasCash;
        TestClient.Tap(Screen + "RevenueTips/RevenueTips/Sure");
        // before is read just ahead of the tap, so only the tax is measured.
        TestClient.RunUntil(() => AnasCash == before - worth / 10, 5f, "the tax paid");

        // Exactly one display-end message, of type TAX, must reach the server.
        Assert.Equal(PlayerDisplayEnd.DisplayType.TAX, TestClient.Sent<PlayerDisplayEnd>(_server).Single().type);
        Assert.False(Shown("RevenueTips/RevenueTips"));
    }

    [Fact]
    public void AnaTakesBobsCityOverAfterPayingItsToll()
    {
        // Three pairs are queued: the sixes to Kendari, then ones.
        Start(true, new[] { 6, 6 }, new[] { 1, 1 }, new[] { 1, 1 });
        AnaStopsOnBobsKendari();

        UntilShown("CityTips/ForceOccupy");
        Assert.Equal("Kendari", Label("CityTips/ForceOccupy/CityName"));
        // The takeover costs twice the original 270K, as the two labels show: 540K.
        Assert.Equal("270K", Label("CityTips/ForceOccupy/OrignalPrice/Price"));
        Assert.Equal("540K", Label("CityTips/ForceOccupy/Sure/Price"));
        TestClient.Tap(Screen + "CityTips/ForceOccupy/Sure");
        TestClient.RunUntil(() => Action<CityAction>(13).GetOwner() == Player(Ana), 5f, "Kendari Ana's");

        // Filtering out BUY ignores any earlier purchase, and exactly one other land message, a
        // PREEMPT, must be sent.
        Assert.Equal(LandOptType.PREEMPT, TestClient.Sent<PlayerLandOpt>(_server, o => o.opt != LandOptType.BUY).Single().opt);
        // The toll comes first and then the takeover: 1,000,000 minus 126,000 minus 540,000 is
        // 334,000.
        TestClient.RunUntil(() => AnasCash == 1000000 - 126000 - 540000, 5f, "Ana's cash");
    }

    [Fact]
    public void AnaBackOnTheStartDrawsCashAndEndsHerTurn()
    {
        Start(false, ByThree);

        // The route runs 1, 13, 25 and back to 1, since 25 plus 8 wraps to 1. Buying Kendari on
        // the way gives her a city to pick later.
        AnaRolls(12, 13);
        UntilShown("CityTips/OccupyBuild");
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Sure");
        AnaRolls(12, 25);
        AnaRolls(8, 1);

        // Passed and reached: the draw box and the pick of a city to build on.
        UntilShown("StartDrawMoney");
        // Landing on the start raises two panels, the draw box and the build pick, and both must
        // be up before either is used.
        UntilShown("StartTips/OnStartTips");
        Assert.Equal("100K", Label("StartDrawMoney/DrawCash/DrawCashLabel"));
        int before = AnasCash;
        TestClient.Tap(Screen + "StartDrawMoney/Sure");
        // Drawing adds exactly 100,000, checked against the cash read just before the tap.
        TestClient.RunUntil(() => AnasCash == before + 100000, 5f, "the cash drawn");
        // The request sent to the server must carry rate 1000.
        Assert.Equal(1000, TestClient.Sent<PlayerWithdrawReq>(_server).Single().rate);
        Assert.False(Shown("StartDrawMoney"));

        // Counts the turn ends the server received from Ana's account. The count is taken before
        // the tap, so earlier turns cannot make the check pass.
        Func<int> anaFinished = () => _server.Received.Count(r => r.Message is PlayerFinishTurn && r.AccountId == Ana);
        int finished = anaFinished();
        TestClient.Tap(Screen + "StartTips/OnStartTips/Cancel");
        // Cancelling the build pick ends her turn, so exactly one more finish must arrive.
        TestClient.RunUntil(() => anaFinished() == finished + 1, 5f, "the turn ended");
        Assert.False(Shown("StartTips/OnStartTips"));
    }

    [Fact]
    public void AnaGoesToPrisonAndPaysHerWayOut()
    {
        Start(false, ByThree);

        // From 1, a total of 8 lands on the prison at 9.
        AnaRolls(8, 9);
        UntilShown("PrisonTips/WentInPrisonTips");
        Assert.True(Player(Ana).IsInPrison);
        // The notice closes by itself, and the wait confirms that it is gone before the next turn.
        TestClient.RunUntil(() => !Shown("PrisonTips/WentInPrisonTips"), 5f, "the prison notice gone");

        // Her next turn asks how to leave; she pays and the dice take her on.
        UntilShown("PrisonTips/PrisonControl", 20f);
        // The 20-second wait above covers the second player's whole turn, and the roll button must
        // be hidden during the prison choice.
        Assert.False(Shown("RollButton/Roll"));
        Assert.Equal("100K", Label("PrisonTips/PrisonControl/EscapeByMoney/Child/TotlePrice"));
        TestClient.Tap(Screen + "PrisonTips/PrisonControl/EscapeByMoney");
        // Both conditions matter: leaving prison is not enough, because the dice must also move
        // her off 9.
        TestClient.RunUntil(() => !Player(Ana).IsInPrison && Player(Ana).CurrentPos != 9, 10f, "Ana out of prison");

        Assert.Equal(JailBreakType.JB_CASH, TestClient.Sent<PlayerJailBreak>(_server).Single().type);
        // 1,000,000 minus the 100K fee.
        Assert.Equal(900000, AnasCash);
        // The module's prison list must drop her, as well as the piece's own flag being cleared.
        Assert.DoesNotContain(Player(Ana), Singleton<GameModule>.Instance.PrisonPlayers);
    }

    [Fact]
    public void BobHoldsTheOlympicsOnHisCity()
    {
        // Bob's pairs take him to 3 (Kupang, bought), then 15, then 17, the Olympics square.
        Start(true, new[] { 1, 1 }, new[] { 6, 6 }, new[] { 1, 1 });
        // The test answers this prompt for Bob itself at the end, through BobSends.
        _match.BobLeaves.Add(PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC);

        // Ana walks on by six (7, 13, 19: nobody's) until Bob reaches the Olympics.
        while (!_match.BobGot<PromptPlayerOpt>().Any(p => p.opt == PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC))
        {
            // Whichever comes first, Ana's roll button or Bob's prompt, decides the step; her
            // moves by six land on unowned cities, which she declines.
            TestClient.RunUntil(() => Shown("RollButton/Roll") || _match.BobGot<PromptPlayerOpt>().Any(p => p.opt == PromptPlayerOpt.PromptOpt.HOLD_OLYMPIC), 20f, "Ana's turn or Bob's Olympics");
            if (Shown("RollButton/Roll"))
            {
                AnaRolls(6, Player(Ana).CurrentPos + 6);
                AnaDeclinesTheCity();
            }
        }
        TestClient.RunUntil(() => TestClient.Show().Contains("memilih tempat"), 5f, "Bob choosing on Ana's screen");
        // The factor is 2 while Bob is still choosing.
        Assert.Equal(2, Singleton<GameModule>.Instance.OlympicFactor);

        // Bob's choice is sent as he would send it: hold the Olympics on land 3.
        _match.BobSends(GameNetWork.PLAYER_LAND_OPT, new PlayerLandOpt { opt = LandOptType.HOLD_OLYMPIC, land_id = 3 });
        TestClient.RunUntil(() => Singleton<GameModule>.Instance.GMap.OlympicCity == Action<CityAction>(3), 5f, "the Olympics in Kupang");
        // Kupang's toll doubles: 2 times 42,000 is 84,000.
        Assert.Equal(2 * 42000, Action<CityAction>(3).GetCityToll());
    }

    [Fact]
    public void AnaGivesUpTheOlympicsAndIsNoLongerPicking()
    {
        Start(false, ByThree);

        AnaRolls(5, 6);
        UntilShown("ParkTips/OccupyPark");
        TestClient.Tap(Screen + "ParkTips/OccupyPark/Sure");
        // 11 from 6 reaches the Olympics square at 17, and the park bought just before is her only
        // land when the pick starts.
        AnaRolls(11, 17);
        UntilShown("OlympicTips");
        Assert.True(Singleton<GameModule>.Instance.IsChooseingCity);

        TestClient.Tap(Screen + "OlympicTips/Cancel");
        // The test waits for the cancel to be sent before it checks state.
        TestClient.RunUntil(() => TestClient.Sent<PlayerCancelOpt>(_server).Any(), 5f, "the cancel");
        // Exactly one cancel, of type CL_HOLD_OLMPIC, must be sent; afterwards no pick may be
        // running and no OlympicUpdate may remain among the rule's updates.
        Assert.Equal(CancelOpt.CL_HOLD_OLMPIC, TestClient.Sent<PlayerCancelOpt>(_server).Single().opt);
        Assert.False(Singleton<GameModule>.Instance.IsChooseingCity);
        Assert.DoesNotContain("OlympicUpdate", Singleton<GameModule>.Instance.GGameRule.UpdateName);
    }

    [Fact]
    public void AnaPlaysTheCoinFlipGame()
    {
        // Bob's pairs of ones move him two squares a turn, out of her way.
        Start(false, new[] { 1, 1 }, new[] { 1, 1 }, new[] { 1, 1 });

        AnaRolls(6, 7);
        AnaDeclinesTheCity();
        // 7 plus 7 reaches the coin-flip square at 14.
        AnaRolls(7, 14);
        UntilShown("MiniGamePanel");
        Assert.Equal("50K", Label("MiniGamePanel/Stakes/Stake1/stakenum"));
        Assert.Equal("x2", Label("MiniGamePanel/RewardFactor"));
        int before = AnasCash;
        // before is read first, so the change measures the game alone.
        TestClient.Tap(Screen + "MiniGamePanel/FaceUp");

        TestClient.RunUntil(() => _match.BobGot<SyncPlayerOptMiniGame>().Any(s => s.opt == PlayerOptMiniGame.MiniGameOptType.PLAY_GAME), 5f, "the flip");
        // The outcome is read from what Bob received, so the test follows whichever branch
        // happened.
        bool won = _match.BobGot<SyncPlayerOptMiniGame>().First().result == SyncPlayerOptMiniGame.GameResult.WIN;
        TestClient.RunUntil(() => Shown(won ? "MiniGamePanel/MiniGameResult/ResultWin" : "MiniGamePanel/MiniGameResult/ResultLose"), 5f, "the flip's result");
        if (won)
        {
            // The next round opens at x4; Ana stops and takes what the stake gained.
            TestClient.RunUntil(() => Label("MiniGamePanel/RewardFactor") == "x4", 5f, "round 2");
            TestClient.Tap(Screen + "MiniGamePanel/Stop");
        }
        TestClient.RunUntil(() => _match.BobGot<SyncPlayerOptMiniGame>().Any(s => s.opt == PlayerOptMiniGame.MiniGameOptType.STOP_GAME), 5f, "the game's end");
        // A win or a loss moves her cash by 100,000 either way.
        TestClient.RunUntil(() => AnasCash == before + (won ? 100000 : -100000), 5f, "the stake won or lost");

        // The first mini-game message she sent must carry opt_value 1.
        Assert.Equal(1, TestClient.Sent<PlayerOptMiniGame>(_server).First().opt_value);
        TestClient.RunUntil(() => !Shown("MiniGamePanel"), 10f, "the game closed");
    }

    [Fact]
    public void AnaShortOfCashSellsHerCityToPayBobsPark()
    {
        // Starting with 150K leaves 60K after the 90K Kupang, short of the 100K park toll.
        _server.MatchCash = 150000;
        // Bob's 2 and 3 take him from 1 to Komodo at 6, which he buys, and ones follow.
        Start(true, new[] { 2, 3 }, new[] { 1, 1 });

        AnaRolls(2, 3);
        UntilShown("CityTips/OccupyBuild");
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Sure");
        _match.UntilAnasTurn();
        Assert.Equal(_match.BobId, Action<ParkAction>(6).GetOwner().GamePlayerData.PlayerID);

        // Komodo's toll (100K) is more than her 60K: she sells Kupang (90K).
        AnaRolls(3, 6);
        UntilShown("BankruptTips/BankruptTips");
        Assert.Equal("100K", Label("BankruptTips/BankruptTips/NormalBankruptLabel/TotleMoney"));
        TestClient.Tap(Screen + "BankruptTips/BankruptTips/BMFC");
        UntilShown("BankruptTips/BankruptTips/Sure");
        // The sale is picked by calling the rule directly instead of tapping the map.
        Singleton<GameModule>.Instance.GGameRule.PickSellLand(Action<CityAction>(3));
        TestClient.Tap(Screen + "BankruptTips/BankruptTips/Sure");
        // 60K plus 90K for Kupang, minus the 100K toll, leaves 50,000.
        TestClient.RunUntil(() => Action<CityAction>(3).GetOwner() == null && AnasCash == 50000, 5f, "Kupang sold and the toll paid");

        // Exactly one step message, REQUEST_SELL_LAND, and one sale listing only land 3 must be
        // sent.
        Assert.Equal(StepsToCashStrapped.REQUEST_SELL_LAND, TestClient.Sent<PlayerStepsToCashStrapped>(_server).Single().step);
        Assert.Equal(new[] { 3 }, TestClient.Sent<PlayerSellLand>(_server).Single().land_ids.ToArray());
        Assert.False(Shown("BankruptTips/BankruptTips"));
    }

    [Fact]
    public void TheLastRoundOverTheResultIsShownAndConfirmed()
    {
        // One round only, so the match ends after both players' turns.
        _server.MatchRounds = 1;
        Start(false, ByThree);

        AnaRolls(6, 7);
        AnaDeclinesTheCity();
        // The 20-second timeout leaves room for Bob's turn before the settlement appears.
        UntilShown("SettleMent/WinEffShade", 20f);
        // The result notice must already be stored when the shade appears.
        Assert.NotNull(Singleton<GameModule>.Instance.GGameRule.notifyGameResult);
        TestClient.Tap(Screen + "SettleMent/WinEffShade");
        UntilShown("SettleMent/SettleMentSingle");
        string screen = TestClient.Show();
        // Nothing bought, nobody richer: Ana, seated first, ranks first and wins no diamonds.
        Assert.Contains("SettleMentSingle/Player1/Name: Ana", screen);
        Assert.Contains("SettleMentSingle/Player1/DiamondLabel: 0", screen);
        Assert.True(Shown("SettleMent/SettleMentSingle/GameResultWin"));

        TestClient.Tap(Screen + "SettleMent/SettleMentSingle/Sure");
        // Confirming leaves the match: the client must return to the hall with its UI open and the
        // game UI closed.
        TestClient.RunUntil(() => TestClient.CurrentState() == "HallState" && TestClient.IsOpen("HallUI"), 10f, "the hall");
        Assert.False(TestClient.IsOpen("GameUI"));
        // Exactly one confirmation is sent.
        Assert.Single(TestClient.Sent<VerifyGameResult>(_server));
    }
}
