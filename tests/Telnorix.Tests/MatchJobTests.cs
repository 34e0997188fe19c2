/*
 * Drives the Telnorix client through match situations against a game server started for each test,
 * with one or two wire bots for the other seats. Each test sets the server's knobs (cash, turn
 * time, rounds, chance cards, owned land) first, then reaches Ana's turn through MatchSetup and
 * acts only by tapping, typing or holding UI paths under the shared Screen prefix. It checks three
 * views of the outcome: what the server received from Ana, what the bot was sent, and the client's
 * own state and labels. Dispose tears down the match, the client and then the server, so each test
 * starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of the match that need no square of the board, each played as Ana taps her way in the
/// test's own client and Bob (the wire bot of MatchSetup) plays his turns: the game scene is the
/// blank placeholder, so there are no squares to walk on and pieces are put where the server says.
/// Only the match log, whose lines name the squares reached, is read with the board placed.
/// </summary>
public class MatchJobTests : IDisposable
{
    private const string Screen = MatchSetup.Screen;

    /// <summary>
    /// Each test instance starts its own server, so knobs such as TurnSeconds or MatchCash set in
    /// one test never reach another.
    /// </summary>
    private readonly GameServer.StandInServer _server = TestClient.StartServer();
    private MatchSetup _match;

    /// <summary>
    /// _match stays null when a test fails before MatchSetup returns, so only the client reset and
    /// the server stop are sure to run.
    /// </summary>
    public void Dispose()
    {
        if (_match != null)
        {
            _match.Dispose();
        }
        TestClient.Reset();
        _server.Stop();
    }

    /// <summary>
    /// Ana and Bob past the turn-order cards, until Ana's roll; Bob's first rolls are (1, 1), to
    /// the cities 3, 5 and 7, whose offers he declines.
    /// </summary>
    private void ToAnasTurn()
    {
        _match = MatchSetup.ToOrderCards(_server);
        // The bot takes one queued pair per roll, so three (1, 1) pairs fix Bob's first three
        // rolls before any turn starts.
        for (int i = 0; i < 3; i++)
        {
            _match.BobDice.Enqueue(new[] { 1, 1 });
        }
        TestClient.Tap(Screen + "OrderCard/1");
        _match.UntilAnasTurn();
    }

    /// <summary>The requests of one class the server received from Ana, once there are at least count.</summary>
    private List<T> AnaSent<T>(int count = 1)
    {
        // The lambda queries again on every call, so RunUntil sees requests as they arrive and the
        // final call returns the full list. With count 0 the wait is met at once and the call
        // returns whatever has already arrived.
        Func<List<T>> sent = () => _server.Received.Where(m => m.AccountId == _match.AnaId && m.Message is T).Select(m => (T)m.Message).ToList();
        TestClient.RunUntil(() => sent().Count >= count, 5f, "the server to receive " + typeof(T).Name);
        return sent();
    }

    private static PlayerController Player(uint id)
    {
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(id);
    }

    private static bool Shown(string path)
    {
        return TestClient.Find(Screen + path) != null;
    }

    private static string Label(string path)
    {
        return TestClient.Find(Screen + path).GetComponent<UILabel>().text;
    }

    /// <summary>
    /// On her turn Ana holds the roll button until the gauge shows the total she wants and lets
    /// go, as a finger would; her piece is then put on the square reached.
    /// </summary>
    private void AnaRolls(int total)
    {
        _match.UntilAnasTurn();
        // The target square is worked out before the press, from the position Ana is on now. From
        // square 1, a total of 2 gives square 3.
        int square = Player(_match.AnaId).CurrentPos + total;
        GameObject roll = TestClient.Find(Screen + "RollButton/Roll");
        UISprite gauge = TestClient.Find(Screen + "RollButton/RollProgress/RollProgressFGSprite").GetComponent<UISprite>();
        // The press stays held while frames run, so the gauge keeps moving until the release
        // below.
        UICamera.Notify(roll, "OnPress", true);
        // GetRollValue turns the gauge's fill into the total the release would give. If that total
        // never comes up within 200 frames, the button is released anyway and the wait below fails
        // after 10 seconds.
        for (int i = 0; i < 200 && Singleton<UISystem>.Instance.GameUI.GetRollValue(gauge.fillAmount) != total; i++)
        {
            Engine.Frame(TestClient.Dt);
        }
        UICamera.Notify(roll, "OnPress", false);
        TestClient.RunUntil(() => Player(_match.AnaId).CurrentPos == square, 10f, "Ana's piece on square " + square);
    }

    [Fact]
    public void TheTurnOrderCardsDrawnGiveTheTurnsInTheirOrder()
    {
        _match = MatchSetup.ToOrderCards(_server);

        Assert.False(Shown("OrderCard/1/fanpai1"));
        TestClient.Tap(Screen + "OrderCard/1");
        TestClient.RunUntil(() => Shown("OrderCard/1/fanpai1"), 5f, "Ana's card marked hers");
        TestClient.RunUntil(() => !Shown("OrderCard"), 5f, "the cards put away");
        TestClient.RunUntil(() => _match.BobGot<NotifyPlayerTurn>().Count > 0, 5f, "the first turn");

        Assert.Equal(1, AnaSent<PlayerSelectCard>().Single().card_id);
        NotifyChooseOrderResult order = _match.BobGot<NotifyChooseOrderResult>().Single();
        // Both lists are sorted before the compare, so the check does not depend on the order the
        // server chose.
        Assert.Equal(new[] { _match.AnaId, _match.BobId }.OrderBy(id => id), order.orders.Select(o => o.player_id).OrderBy(id => id));
        Assert.Equal(1, order.orders.Single(o => o.player_id == _match.AnaId).card_id);
        // The first turn goes to whoever leads the server's order list.
        Assert.Equal(order.orders[0].player_id, _match.BobGot<NotifyPlayerTurn>()[0].player_id);
    }

    [Fact]
    public void APlayerWhoseTimeRunsOutIsPlayedForUntilTheyStopAutoPlay()
    {
        // A one-second turn lets Ana's time run out while the test waits, which puts her on
        // auto-play.
        _server.TurnSeconds = 1;
        ToAnasTurn();

        TestClient.RunUntil(() => Shown("Auto/Auto"), 5f, "auto-play");
        TestClient.RunUntil(() => _match.BobGot<SyncPlayerRollResult>().Any(r => r.player_id == _match.AnaId), 5f, "the server rolling for Ana");
        Assert.True(Player(_match.AnaId).GamePlayerData.IsAuto);

        // The long turn time is restored before auto-play is stopped, so her next turn cannot time
        // out and switch it back on.
        _server.TurnSeconds = 60;
        TestClient.Tap(Screen + "Auto/Auto");
        TestClient.RunUntil(() => !Shown("Auto"), 5f, "auto-play stopped");

        Assert.Equal(PlayerSetAutoType.DISABLE_AUTO, AnaSent<PlayerSetAuto>().Single().type);
        Assert.False(Player(_match.AnaId).GamePlayerData.IsAuto);
        int rolls = _match.BobGot<SyncPlayerRollResult>().Count(r => r.player_id == _match.AnaId);
        _match.UntilAnasTurn();
        Stopwatch clock = Stopwatch.StartNew();
        // Waits more than twice the server's auto-play delay, which only works while that is under
        // 2.5 seconds. An unchanged roll count then shows the server no longer rolls for Ana.
        TestClient.RunUntil(() => clock.Elapsed.TotalSeconds > 2 * _server.AutoSeconds, 5f, "longer than the server waits on auto-play");
        Assert.Equal(rolls, _match.BobGot<SyncPlayerRollResult>().Count(r => r.player_id == _match.AnaId));
    }

    [Fact]
    public void ATollBeyondTheCashIsCoveredByADiamondLoan()
    {
        _server.MatchCash = 30000;
        ToAnasTurn();
        // Kupang with its first building: a toll of 12,000 + 30,000.
        _server.GiveLand("BOB", 3, 1);

        AnaRolls(2);
        TestClient.RunUntil(() => Shown("BankruptTips/BankruptTips"), 5f, "the choice of how to pay");
        // The total is the 42,000 toll. The amount after paying is 30,000 − 42,000 = −12,000.
        Assert.Equal("42K", Label("BankruptTips/BankruptTips/NormalBankruptLabel/TotleMoney"));
        Assert.Equal("-12K", Label("BankruptTips/BankruptTips/NormalBankruptLabel/AfterPayMoney"));

        TestClient.Tap(Screen + "BankruptTips/BankruptTips/DK");
        TestClient.RunUntil(() => Shown("BankruptTips/Loan"), 5f, "the loan's terms");
        Assert.False(Shown("BankruptTips/BankruptTips"));
        Assert.Equal("3", Label("BankruptTips/Loan/Cost/CostNumLabel"));
        Assert.Equal("30K", Label("BankruptTips/Loan/LoanCash/LoanCashLabel"));

        TestClient.Tap(Screen + "BankruptTips/Loan/Sure");
        // 30,000 cash plus the 30,000 loan, minus the 42,000 toll, leaves 18,000.
        TestClient.RunUntil(() => Player(_match.AnaId).GamePlayerData.GetCash() == 18000, 5f, "the toll paid");
        Assert.Equal(StepsToCashStrapped.REQUEST_LOAN, AnaSent<PlayerStepsToCashStrapped>().Single().step);
        Assert.Equal(LoanType.DIAMOND_LOAN, AnaSent<PlayerLoan>().Single().type);
        // The loan costs 3 of her 5,000 diamonds.
        Assert.Equal(4997, _server.Diamonds("ANA"));
        TestClient.RunUntil(() => Singleton<AccountInformatiion.MainPlayer>.Instance.DiamondNumber == 4997, 5f, "the diamonds");
        Assert.False(Shown("BankruptTips/Loan"));
    }

    [Fact]
    public void ADeclinedLoanAsksAgainHowToPay()
    {
        _server.MatchCash = 30000;
        ToAnasTurn();
        _server.GiveLand("BOB", 3, 1);
        AnaRolls(2);
        TestClient.RunUntil(() => Shown("BankruptTips/BankruptTips"), 5f, "the choice of how to pay");
        TestClient.Tap(Screen + "BankruptTips/BankruptTips/DK");
        TestClient.RunUntil(() => Shown("BankruptTips/Loan"), 5f, "the loan's terms");

        TestClient.Tap(Screen + "BankruptTips/Loan/Cancel");
        // The loan panel closes on the tap itself, before the server answers.
        Assert.False(Shown("BankruptTips/Loan"));
        TestClient.RunUntil(() => Shown("BankruptTips/BankruptTips"), 5f, "the choice again");
        // The two requests must arrive in this order: the loan request, then its cancel.
        Assert.Equal(new[] { StepsToCashStrapped.REQUEST_LOAN, StepsToCashStrapped.REQUEST_CANCEL }, AnaSent<PlayerStepsToCashStrapped>(2).Select(s => s.step));
        Assert.Empty(AnaSent<PlayerLoan>(0));
        // No money moved: her cash is still the 30,000 she started with.
        Assert.Equal(30000, Player(_match.AnaId).GamePlayerData.GetCash());
        Assert.Equal(5000, _server.Diamonds("ANA"));
    }

    [Fact]
    public void AChanceCardDrawnIsShownAndAcknowledged()
    {
        _server.ChanceCards.Add(30003);
        ToAnasTurn();

        AnaRolls(3);
        TestClient.RunUntil(() => Shown("ChanceTips/Card/NormalButton/Sure"), 5f, "the chance card");
        Assert.Equal("Bonus", Label("ChanceTips/Card/CardName"));
        Assert.Equal("Collect 100,000\nfrom the bank.", Label("ChanceTips/Card/CardIntroduce"));
        TestClient.RunUntil(() => _match.BobGot<NotifyPlayerTriggerEvent>().Any(e => e.player_id == _match.AnaId && e.item_id == 30003), 5f, "Bob shown Ana's card");

        // Turns announced so far. The first turn sent after this index must be Bob's.
        int turns = _match.BobGot<NotifyPlayerTurn>().Count;
        TestClient.Tap(Screen + "ChanceTips/Card/NormalButton/Sure");
        Assert.False(Shown("ChanceTips/Card"));
        TestClient.RunUntil(() => _match.BobGot<NotifyPlayerTurn>().Count > turns, 5f, "the next turn");
        Assert.Equal(PlayerDisplayEnd.DisplayType.EVENT, AnaSent<PlayerDisplayEnd>().Single().type);
        Assert.Equal(_match.BobId, _match.BobGot<NotifyPlayerTurn>()[turns].player_id);
    }

    [Fact]
    public void APropCardKeptIsUsedToHalveAToll()
    {
        _server.ChanceCards.Add(30037);
        ToAnasTurn();
        AnaRolls(3);
        TestClient.RunUntil(() => Shown("ChanceTips/Card/GetPropCardButton/EquipCard"), 5f, "the prop card");
        Assert.Equal("Discount Card", Label("ChanceTips/Card/CardName"));
        TestClient.Tap(Screen + "ChanceTips/Card/GetPropCardButton/EquipCard");
        TestClient.RunUntil(() => Player(_match.AnaId).GamePlayerData.MyCardID == 30037, 5f, "the card kept");
        // The kept card shows on the board next to Ana's seat.
        Assert.True(Singleton<GameModule>.Instance.GMap.Player1Card.activeSelf);

        _match.UntilAnasTurn();
        // Komodo, a park of Bob's: a toll of 100,000.
        _server.GiveLand("BOB", 6);
        // Cash is read after the land is given and before the roll, so the only change is the
        // halved toll.
        int cash = Player(_match.AnaId).GamePlayerData.GetCash();
        AnaRolls(2);
        TestClient.RunUntil(() => Shown("ChanceTips/Card/UsePropButton/UseCard"), 5f, "the card offered");
        TestClient.Tap(Screen + "ChanceTips/Card/UsePropButton/UseCard");
        // Half of the 100,000 toll: 50,000.
        TestClient.RunUntil(() => Player(_match.AnaId).GamePlayerData.GetCash() == cash - 50000, 5f, "half the toll paid");

        Assert.Equal(PlayerUseCardOpt.UseCardOpt.USE_CARD, AnaSent<PlayerUseCardOpt>().Single().opt);
        // Using the card clears it: the id goes back to 0 and the board icon hides.
        Assert.Equal(0, Player(_match.AnaId).GamePlayerData.MyCardID);
        Assert.False(Singleton<GameModule>.Instance.GMap.Player1Card.activeSelf);
        Assert.False(Shown("ChanceTips/Card"));
    }

    [Fact]
    public void AChatLineSentInTheMatchShowsInTheRecordsAndBesideThePlayer()
    {
        ToAnasTurn();

        TestClient.Tap(Screen + "ChatButton/ChatBtn");
        Assert.True(TestClient.IsOpen("ChatUI"));
        TestClient.Type("ChatUI/Button/Input", "Ayo main!");
        TestClient.Tap("ChatUI/Button/SendMsg");

        // Show returns the screen as text, so the checks below match item paths and label texts in
        // that dump.
        string screen = TestClient.Show();
        Assert.Contains("MsgRecordsItems/Stretch/Girl/item000", screen);
        Assert.Contains("Ana：Ayo main!", screen);
        Assert.Contains("GameUI/PlayerMsg/PlayerMsg1/BubbleChatItem/Text: Ayo main!", screen);
    }

    [Fact]
    public void TheMatchLogListsTheStepsPlayedSoFar()
    {
        // Only this test places the board squares, because log rows name the squares reached.
        _match = MatchSetup.ToOrderCards(_server, MatchSetup.PlaceSquares);
        // Only Bob's first roll is fixed: (1, 1) takes him to Kupang, which the log row below
        // names.
        _match.BobDice.Enqueue(new[] { 1, 1 });
        TestClient.Tap(Screen + "OrderCard/1");
        AnaRolls(4);
        TestClient.RunUntil(() => Shown("CityTips/OccupyBuild/Cancel"), 5f, "Ana's offer of Jayapura");
        TestClient.Tap(Screen + "CityTips/OccupyBuild/Cancel");
        TestClient.RunUntil(() => _match.BobGot<SyncPlayerRollResult>().Any(r => r.player_id == _match.BobId), 5f, "Bob's roll");
        _match.UntilAnasTurn();

        TestClient.Tap(Screen + "GameRecordButton");
        const string Rows = "GameRecordPanel/GameRecordScrollView/GameRecordTable/";
        TestClient.RunUntil(() => Shown(Rows + "GameRecordComponent_001"), 5f, "the match log");

        GameStepRecordsReq asked = AnaSent<GameStepRecordsReq>().Single();
        Assert.Equal(Singleton<GameModule>.Instance.GameRecID, asked.rec_id);
        string[] rows = { Label(Rows + "GameRecordComponent_000"), Label(Rows + "GameRecordComponent_001") };
        // Rows are picked by player name, so the check does not depend on which row comes first.
        string ana = rows.Single(r => r.Contains("Ana"));
        string bob = rows.Single(r => r.Contains("Bob"));
        Assert.Contains("4 melempar mencapai [ff0000] Jayapura [-]", ana);
        Assert.Contains("2 melempar mencapai [ff0000] Kupang [-]", bob);
        Assert.StartsWith("[FFFF00]R 1[-]: ", ana);

        // The replace turns the table path into the panel's close button,
        // "GameRecordPanel/CloseButton".
        TestClient.Tap(Screen + Rows.Replace("GameRecordScrollView/GameRecordTable/", "CloseButton"));
        Assert.False(Shown("GameRecordPanel"));
    }

    [Fact]
    public void ABankruptPlayerQuitsTheMatchBackToTheHall()
    {
        _server.MatchCash = 30000;
        // Five rounds let the match finish after Ana leaves, so the bots receive a result.
        _server.MatchRounds = 5;
        // The third argument adds Cara as a second bot, and both bots get the same three fixed
        // rolls.
        _match = MatchSetup.ToOrderCards(_server, null, true);
        foreach (MatchSetup bot in new[] { _match, _match.Cara })
        {
            bot.BobDice.Enqueue(new[] { 2, 2 });
            bot.BobDice.Enqueue(new[] { 1, 2 });
            bot.BobDice.Enqueue(new[] { 1, 2 });
        }
        TestClient.Tap(Screen + "OrderCard/1");
        _match.UntilAnasTurn();
        // Kupang with all three buildings: a toll of 192,000, beyond a loan of 30,000 too.
        _server.GiveLand("BOB", 3, 1, 2, 3);
        AnaRolls(2);
        TestClient.RunUntil(() => Shown("BankruptTips/BankruptTips"), 5f, "the choice of how to pay");

        // This button chooses bankruptcy rather than a loan, since even a loan cannot cover this
        // toll.
        TestClient.Tap(Screen + "BankruptTips/BankruptTips/PC");
        TestClient.RunUntil(() => Shown("PlayerMsg/PlayerMsg1/Quit"), 5f, "the quit button");
        Assert.Equal(StepsToCashStrapped.REQUEST_BANKRUPT, AnaSent<PlayerStepsToCashStrapped>().Single().step);
        Assert.True(Player(_match.AnaId).GamePlayerData.IsBankrupt);

        TestClient.Tap(Screen + "PlayerMsg/PlayerMsg1/Quit");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
        Assert.Equal("HallState", TestClient.CurrentState());
        Assert.False(TestClient.IsOpen("GameUI"));
        // The closed screen no longer answers the arrow notices, so the next match's screen is
        // the only one that does.
        Assert.Null(Singleton<GameModule>.Instance.ShowActivePlayerCurrPos);
        // The leave request names the match's game type.
        Assert.Equal(Singleton<GameModule>.Instance.GameType, AnaSent<PlayerLeaveGame>().Single().game_type);

        TestClient.RunUntil(() => _match.BobGot<NotifyGameResult>().Count == 1, 10f, "the match played on to its last round");
        NotifyGameResult result = _match.BobGot<NotifyGameResult>()[0];
        Assert.Equal(NotifyGameResult.WinType.MORE_TREASURE, result.wintype);
        // The result still lists Ana, marked bankrupt with the value 1.
        Assert.Equal(1, result.result.Single(r => r.accid == _match.AnaId).bankrupt);
    }
}
