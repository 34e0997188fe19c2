/*
 * Drives the client through the hall's screens end to end, against a local server started for each
 * test, and checks both the screen text and the requests the server received. Each test logs in
 * through the real login form, then taps and types on named UI paths and pumps the loop with Run
 * or RunUntil until an expected line appears. Dispose resets the client and then stops the server,
 * so the next test has neither a leftover scene nor a live connection. Amounts show in the diamond
 * line with thousands separators.
 */
using System;
using System.Net.Sockets;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>The hall's jobs, as a player reaches them from the hall after logging in.</summary>
public class HallJobTests : IDisposable
{
    /// <summary>
    /// Prefix of the screen line that holds the diamond count; tests append the expected formatted
    /// amount, such as 5,000.
    /// </summary>
    private const string Diamonds = "RoleMessageUI/RoleMessageUI/Diamond/Diamondnumber: ";

    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own server, started
    /// here and stopped in Dispose.
    /// </summary>
    private readonly GameServer.StandInServer _server = TestClient.StartServer();

    public void Dispose()
    {
        TestClient.Reset();
        _server.Stop();
    }

    /// <summary>Ana (5,000 diamonds) logs in and reaches the hall.</summary>
    private void LogIn()
    {
        // The account is stored upper-cased while the form types lower case, and the login still
        // reaches this account.
        _server.AddAccount("ANA", "secret", "Ana", 5000);
        TestClient.StartToLogIn();
        TestClient.Type("LoginUI/Login1/AccountInput", "ana");
        TestClient.Type("LoginUI/Login1/PasswordInput", "secret");
        TestClient.Tap("LoginUI/Login1/StartGame");
        // Waits up to 10 seconds for the hall; the last argument names what is being waited for.
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
    }

    /// <summary>Fills a money form's amount, confirms, and waits for the hint that answers it.</summary>
    private static void Confirm(string form, string amount, string hint)
    {
        TestClient.Type(form + "/Up/Money", amount);
        TestClient.Tap(form + "/Confirm");
        // The wait is on the hint's text rather than a fixed delay, because some hints appear only
        // after the server answers.
        TestClient.RunUntil(() => TestClient.Show().Contains("mText: " + hint), 5f, hint);
    }

    private static bool Shows(string text)
    {
        return TestClient.Show().Contains(text);
    }

    [Fact]
    public void EnteringTheHallShowsThePlayerTheRoomsAndTheNotice()
    {
        LogIn();
        // The notice opens only after its own server round trip, so it is waited for separately
        // from the hall.
        TestClient.RunUntil(() => TestClient.IsOpen("NoticeUI"), 5f, "the notice");

        string screen = TestClient.Show();
        Assert.Contains("HallUI/Showcase/CharName: Ana", screen);
        Assert.Contains(Diamonds + "5,000", screen);
        foreach (EnterGameData room in MonoSingleton<Boot>.Instance.EnterGameConfigData.GetDataList())
        {
            // Each configured room must appear with its id padded to two digits and its diamond
            // limit with separators; a room 1 with limit 10000 would read item01 and [u]10,000[-].
            Assert.Contains($"FieldList/item{room.ID:D2}/MoneyCount: [u]{room.DiamondLimit:n0}[-]", screen);
        }
        Assert.Contains("NoticeUI/NoticeView/ContentText: " + _server.PublicNotice, screen);
        // Entering the hall asks for the notice exactly once.
        Assert.Single(_server.ReceivedOf<GetPublicNoticeRequest>());

        TestClient.Tap("NoticeUI/CloseButton");
        Assert.False(TestClient.IsOpen("NoticeUI"));
    }

    [Fact]
    public void TheOnlineCountIsAskedAgainEvery120Seconds()
    {
        LogIn();
        // With one connected client the server reports 123; the raw connection below raises this
        // by one.
        TestClient.RunUntil(() => Shows("OnlineCount/OnlineCount: 123"), 5f, "the count of one client");

        // A plain TCP connection to the platform port counts as a second client without logging
        // in.
        using (TcpClient other = new TcpClient("127.0.0.1", _server.PlatformPort))
        {
            // After 100 seconds only the first query has gone out; 25 more seconds make 125, past
            // the 120-second period, so the second query goes out and its answer shows 124.
            TestClient.Run(100f, 0.5f);
            Assert.Single(_server.ReceivedOf<QueryPlayerNumRequest>());
            TestClient.Run(25f, 0.5f);
            TestClient.RunUntil(() => Shows("OnlineCount/OnlineCount: 124"), 5f, "the count of two clients");
        }
        // The extra connection is closed by now, but exactly two queries were received.
        Assert.Equal(2, _server.ReceivedOf<QueryPlayerNumRequest>().Count);
    }

    [Fact]
    public void TheServersPushesReachThePanel()
    {
        LogIn();
        // The server pushes these without the client asking; the diamond line and the ticker are
        // waited for, and the new name is then expected to be shown already.
        _server.PushSystemNotice("Turnamen malam ini");
        _server.SetCharName("ANA", "Anita");
        _server.SetDiamonds("ANA", 7000);

        TestClient.RunUntil(() => Shows(Diamonds + "7,000"), 5f, "the new diamonds");
        TestClient.RunUntil(() => Shows("AnnouncementInfo/AnnouncementInfoItem(Clone): Turnamen malam ini"), 5f, "the ticker");
        Assert.Contains("HallUI/Showcase/CharName: Anita", TestClient.Show());
    }

    [Fact]
    public void ADepositFormShowsTheBankAndSendsOnlyAnAmountInRange()
    {
        LogIn();
        TestClient.Tap("RoleMessageUI/Recharge");
        TestClient.RunUntil(() => Shows("RechargeUI/Desc: " + _server.DepositNotice), 5f, "the deposit notice");

        string form = TestClient.Show();
        Assert.Contains("RechargeUI/Up/ChooseBankTip: Bank :  BCA", form);
        Assert.Contains("RechargeUI/Up/UserNameTip: Nama Rekening:  TELNORIX", form);
        Assert.Contains("RechargeUI/Up/BankAccountTip: No Rekening:  123 456 7890", form);

        // Three tries in order: an empty amount, one below the 10000 minimum, then a valid one;
        // only the last reaches the server, as the single request below shows.
        Confirm("RechargeUI", string.Empty, "Harap Masukan Jumlah . ");
        Confirm("RechargeUI", "500", "Jumlah min deposit Rp.<10000>");
        Confirm("RechargeUI", "20000", "Permintaan anda berhasil terkirim ");

        MoneyFlow sent = Assert.Single(_server.ReceivedOf<PlayerPaymentChangeReq>()).req;
        Assert.Equal(MoneyFlowType.FLOW_IN, sent.type);
        Assert.Equal(20000, sent.amount);
        // The account number shows on screen grouped with spaces but is sent without them.
        Assert.Equal("1234567890", sent.to_bank_account);
        Assert.False(TestClient.IsOpen("RechargeUI"));
    }

    [Fact]
    public void AWithdrawalIsCheckedAgainstTheDiamondsAndTheLimits()
    {
        // Set before logging in, so the withdrawal floor the client checks against is 1000.
        _server.MoneyFlowMin = 1000;
        LogIn();
        TestClient.Tap("RoleMessageUI/ExchangeMoney");
        TestClient.RunUntil(() => Shows("EnchashmentUI/Desc: " + _server.WithdrawNotice), 5f, "the withdrawal notice");
        Assert.Contains("EnchashmentUI/Up/OwnMoneyTip: Saldo anda: 5000", TestClient.Show());

        // 6000 exceeds the 5000 diamonds, 500 is under the 1000 floor, and 2000 passes both
        // checks.
        Confirm("EnchashmentUI", "6000", "Saldo tidak cukup");
        Confirm("EnchashmentUI", "500", "Jumlah min withdraw Rp.<1000>");
        Confirm("EnchashmentUI", "2000", "Permintaan anda berhasil terkirim ");

        MoneyFlow sent = Assert.Single(_server.ReceivedOf<PlayerPaymentChangeReq>()).req;
        Assert.Equal(MoneyFlowType.FLOW_OUT, sent.type);
        Assert.Equal(2000, sent.amount);
        Assert.Equal("1234567890", sent.bank_account);
        Assert.False(TestClient.IsOpen("EnchashmentUI"));
    }

    [Fact]
    public void ASettledDepositShowsItsResultAndTheNewDiamonds()
    {
        LogIn();
        TestClient.Tap("RoleMessageUI/Recharge");
        TestClient.RunUntil(() => Shows("RechargeUI/Desc: "), 5f, "the deposit notice");
        Confirm("RechargeUI", "20000", "Permintaan anda berhasil terkirim ");
        // Sending the deposit leaves the diamonds unchanged; only settling it changes them.
        Assert.Contains(Diamonds + "5,000", TestClient.Show());

        Assert.True(_server.SettleMoneyFlow("ANA", MoneyFlowType.FLOW_IN, true));
        TestClient.RunUntil(() => Shows("MessageBoxUI/Info: top: 20000, Berhasil"), 5f, "the result box");
        // The 5,000 diamonds plus the settled 20,000 give 25,000.
        TestClient.RunUntil(() => Shows(Diamonds + "25,000"), 5f, "the new diamonds");
    }

    [Fact]
    public void TheResultBoxNamesAFailedWithdrawalAndAPendingResultShowsNoBox()
    {
        // No login here: the module's notify handler is called directly with hand-built results.
        TestClient.StartToLogIn();
        HallModule hall = Singleton<HallModule>.Instance;

        // Status 0 opens no box; status 2 below is shown as a failed withdrawal.
        hall.ReceiveRechargeNotify(new MoneyFlow { type = MoneyFlowType.FLOW_IN, amount = 100, status = 0 });
        Assert.False(TestClient.IsOpen("MessageBoxUI"));

        hall.ReceiveRechargeNotify(new MoneyFlow { type = MoneyFlowType.FLOW_OUT, amount = 2000, status = 2 });
        Assert.Contains("MessageBoxUI/Info: Menarik: 2000, gagal", TestClient.Show());
    }

    [Fact]
    public void TheHistoryListsDepositsWithdrawalsAndGames()
    {
        _server.MoneyFlowMin = 1000;
        LogIn();
        TestClient.Tap("RoleMessageUI/Recharge");
        TestClient.RunUntil(() => Shows("RechargeUI/Desc: "), 5f, "the deposit notice");
        Confirm("RechargeUI", "20000", "Permintaan anda berhasil terkirim ");
        TestClient.Tap("RoleMessageUI/ExchangeMoney");
        TestClient.RunUntil(() => Shows("EnchashmentUI/Desc: "), 5f, "the withdrawal notice");
        Confirm("EnchashmentUI", "2000", "Permintaan anda berhasil terkirim ");
        // Only the deposit is settled, so the withdrawal stays unsettled and the history shows a
        // different state for it.
        _server.SettleMoneyFlow("ANA", MoneyFlowType.FLOW_IN, true);
        _server.RecordGame("ANA", 2, 1500);

        TestClient.Tap("HallUI/Showcase/Buttons/RechargeInfo");
        // Each record list is waited for by its state line, because the list fills only after the
        // server answers.
        TestClient.RunUntil(() => Shows("Record/Record/item98/State: Berhasil"), 5f, "the deposits");
        Assert.Contains("RecordUI/Title/Title: Catatan Deposit", TestClient.Show());
        Assert.Contains("Record/Record/item98/Money: 20,000", TestClient.Show());
        // A settled one shows when it was settled.
        Assert.Contains("Record/Record/item98/Date: " + DateTime.Now.ToString("yyyy-MM-dd"), TestClient.Show());

        TestClient.Tap("RecordUI/Close");
        TestClient.Tap("HallUI/Showcase/Buttons/EnchashmentInfo");
        TestClient.RunUntil(() => Shows("Record/Record/item98/State: diaudit"), 5f, "the withdrawals");
        Assert.Contains("Record/Record/item98/Money: 2,000", TestClient.Show());

        TestClient.Tap("RecordUI/Close");
        TestClient.Tap("HallUI/Showcase/Buttons/GameInfo");
        // The game recorded for room 2 is shown by that room's field name, with its 1500 formatted
        // as 1,500.
        TestClient.RunUntil(() => Shows("Record/Record/item98/GameState: Middle Field"), 5f, "the games");
        Assert.Contains("Record/Record/item98/Money: 1,500", TestClient.Show());
    }

    [Fact]
    public void PersonalInfoShowsThePlayersDetails()
    {
        LogIn();
        TestClient.Tap("HallUI/Showcase/Buttons/PersonInfo");

        string screen = TestClient.Show();
        // The details are those the server holds for the logged-in account; the bank account
        // number is shown grouped with spaces.
        Assert.Contains("PersonalInfoUI/Up/Name: Nama Lengkap:  ANA", screen);
        Assert.Contains("PersonalInfoUI/Up/Mail: Email:  ana@mail.example", screen);
        Assert.Contains("PersonalInfoUI/Up/Phone: Telepon:  081234567890", screen);
        Assert.Contains("PersonalInfoUI/Up/Province: Provinsi:  Bali", screen);
        Assert.Contains("PersonalInfoUI/Up/City: Kota:  Denpasar", screen);
        Assert.Contains("PersonalInfoUI/Up/BankName: Nama Bank:  BCA", screen);
        Assert.Contains("PersonalInfoUI/Up/BankAccount: No Rekening anda:  123 456 7890", screen);

        TestClient.Tap("PersonalInfoUI/Close");
        Assert.False(TestClient.IsOpen("PersonalInfoUI"));
    }

    [Fact]
    public void BuyingEmoticonsCostsDiamondsAndMoreThanTheDiamondsIsRefused()
    {
        LogIn();
        TestClient.Tap("HallUI/Showcase/Buttons/Face");
        // Faces are reached by child index and tapped as objects, not through named paths.
        Transform faces = TestClient.Find("BuyExpressionUI/Faces/Faces").transform;
        // The first face costs 10, the third 20.
        UICamera.Tap(faces.GetChild(0).gameObject);
        UICamera.Tap(faces.GetChild(2).gameObject);
        // The selected prices, 10 plus 20, give a pay total of 30.
        Assert.Contains("BuyExpressionUI/Pay/PayNum: 30", TestClient.Show());

        TestClient.Tap("BuyExpressionUI/Pay/Buy");
        TestClient.RunUntil(() => Shows("BuyExpressionUI/Pay/PayNum: 0"), 5f, "the answer");
        // The sent face ids are 1 and 3, matching children 0 and 2; the total drops back to 0 once
        // the answer arrives.
        Assert.Equal(new[] { 1, 3 }, Assert.Single(_server.ReceivedOf<PlayerBuyEmoticonsReq>()).emoticons);
        // 5000 minus 30 leaves 4,970.
        Assert.Contains(Diamonds + "4,970", TestClient.Show());
        // The bought faces show no price any more.
        Assert.Equal(4, TestClient.Show().Split("(Clone)/Price: ").Length - 1);

        // With 25 diamonds, a pick that costs 30 must be refused.
        _server.SetDiamonds("ANA", 25);
        // Below 1000 no separator appears, so the line reads just 25.
        TestClient.RunUntil(() => Shows(Diamonds + "25"), 5f, "the diamonds set");
        // Now the first two faces are those not bought: 10 and 20.
        UICamera.Tap(faces.GetChild(0).gameObject);
        UICamera.Tap(faces.GetChild(1).gameObject);
        TestClient.Tap("BuyExpressionUI/Pay/Buy");
        // The refusal shows at once; no purchase request is needed to produce it.
        Assert.Contains("mText: berlian memadai！", TestClient.Show());
        TestClient.Run(0.5f);
        // Half a second later the server still holds only the first purchase.
        Assert.Single(_server.ReceivedOf<PlayerBuyEmoticonsReq>());
    }

    [Fact]
    public void SoundSettingsChangeAndStayChanged()
    {
        LogIn();
        TestClient.Tap("HallUI/Set");
        Assert.NotNull(TestClient.Find("SystemSettingsUI/SetMusic/OpenMusic/OpenMusicCheckmark"));
        Assert.NotNull(TestClient.Find("SystemSettingsUI/SetSound/OpenSound/OpenSoundCheckmark"));

        // The slider value is set directly, not through a tap.
        TestClient.Find("SystemSettingsUI/SetSoundValue").GetComponent<UISlider>().value = 0.4f;
        // Tapping each open toggle turns it off, which removes its checkmark object.
        TestClient.Tap("SystemSettingsUI/SetMusic/OpenMusic");
        TestClient.Tap("SystemSettingsUI/SetSound/OpenSound");
        TestClient.Tap("SystemSettingsUI/Tite/CloseBtn");
        Assert.False(TestClient.IsOpen("SystemSettingsUI"));

        // Reopening the panel must show the saved state: no checkmarks and the 0.4 slider.
        TestClient.Tap("HallUI/Set");
        Assert.Null(TestClient.Find("SystemSettingsUI/SetMusic/OpenMusic/OpenMusicCheckmark"));
        Assert.Null(TestClient.Find("SystemSettingsUI/SetSound/OpenSound/OpenSoundCheckmark"));
        Assert.Equal(0.4f, TestClient.Find("SystemSettingsUI/SetSoundValue").GetComponent<UISlider>().value);
        Assert.False(PlaySoundManager.GetMusicIsOpen());
        // With sound switched off, the NGUI volume is 0 even though the slider keeps 0.4.
        Assert.Equal(0f, NGUITools.soundVolume);
    }

    [Fact]
    public void TheWardrobeShortcutOpensTheWardrobeAndClosingItReturnsToTheHall()
    {
        LogIn();
        TestClient.RunUntil(() => TestClient.IsOpen("NoticeUI"), 5f, "the notice");
        TestClient.Tap("NoticeUI/CloseButton");

        TestClient.Tap("HallUI/Showcase/Buttons/Fashion");
        Assert.True(TestClient.IsOpen("FashionUI"));
        Assert.False(TestClient.IsOpen("HallUI"));
        Assert.Contains("FashionUI/Tabs/MyChest [x]", TestClient.Show());

        TestClient.Tap("FashionUI/CloseBtn");
        Assert.True(TestClient.IsOpen("HallUI"));
        // Half a second lets any work done on re-entering run before the room rows and notice
        // requests are counted.
        TestClient.Run(0.5f);
        // Coming back is no first entry: the room list is not added again, the notice not asked again.
        Assert.Single(TestClient.Show().Split('\n'), l => l.EndsWith("item01/Rate: 10000"));
        Assert.Single(_server.ReceivedOf<GetPublicNoticeRequest>());
        Assert.False(TestClient.IsOpen("NoticeUI"));
    }

    [Fact]
    public void ChatFromARoomOfTheHallSendsACommonPhrase()
    {
        LogIn();
        // Tapping the first room's background enters that room.
        TestClient.Tap("HallUI/FieldList/FieldList/FieldList/item01/BG");
        TestClient.RunUntil(() => TestClient.IsOpen("RoomUI"), 5f, "the room");
        TestClient.Tap("RoomUI/Button/Chat");
        Assert.True(TestClient.IsOpen("ChatUI"));

        TestClient.Tap("ChatUI/Toggle/CommonLanguage");
        // A short run lets the phrase list appear before an item is tapped.
        TestClient.Run(0.1f);
        TestClient.Tap("ChatUI/Items/CommonLanguageItems/Stretch/Girl/item01");
        // Picking a common phrase only fills the input; SendMsg sends it and clears the input.
        Assert.Contains("ChatUI/Button/Input = \"Halo semua!\"", TestClient.Show());

        TestClient.Tap("ChatUI/Button/SendMsg");
        TestClient.Tap("ChatUI/Toggle/MsgRecords");
        string screen = TestClient.Show();
        Assert.Contains("ChatUI/Button/Input = \"\"", screen);
        // The sent line is recorded under the character's name, followed by a full-width colon.
        Assert.Contains("MsgRecordsItems/Stretch/Girl/item000: Ana：Halo semua!", screen);
    }
}
