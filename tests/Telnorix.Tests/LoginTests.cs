/*
 * Drives the client's login screens against a local server started for each test, and checks both
 * what the screens show and which requests reach the server. Helpers fill and submit the login,
 * registration and password-reset forms by UI path; tests then pump the loop until a screen opens
 * or a hint appears. Dispose resets the client and then stops the server, so each test starts at
 * the login screen with no live connection. Account names typed in lower case reach the server
 * upper-cased, which is how the accounts added here are written.
 */
using System.Collections.Generic;
using AccountInformatiion;
using telnorix.proto.msg;
using Xunit;

/// <summary>The log-in jobs: the bank list, logging in, registering, the character, the forgotten password, the heartbeat.</summary>
public class LoginTests : System.IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test has its own server.
    /// </summary>
    private readonly GameServer.StandInServer _server = TestClient.StartServer();

    public void Dispose()
    {
        TestClient.Reset();
        _server.Stop();
    }

    private static void LogIn(string account, string password)
    {
        TestClient.Type("LoginUI/Login1/AccountInput", account);
        TestClient.Type("LoginUI/Login1/PasswordInput", password);
        TestClient.Tap("LoginUI/Login1/StartGame");
    }

    [Fact]
    public void TheLogInScreenAsksForTheBankList()
    {
        // Keeps the shipped array reference, so the wait ends once the client replaces it with the
        // array from the server's answer.
        string[] shipped = MenuConfig.BankName;
        TestClient.StartToLogIn();
        TestClient.RunUntil(() => MenuConfig.BankName != shipped, 5f, "the bank list");

        Assert.Single(_server.ReceivedOf<GetBankListReq>());
        Assert.Equal(new[] { "BCA", "MANDIRI", "BNI", "BRI" }, MenuConfig.BankName);
        // The format is the digit groups of that bank's account numbers, as the server's list
        // gives them.
        Assert.Equal(new List<int> { 3, 2, 7, 1 }, Singleton<LoginModule>.Instance.GetBankFormat("MANDIRI"));
    }

    [Fact]
    public void ARegisteredAccountLogsInToTheHall()
    {
        _server.AddAccount("ANA", "secret", "Ana", 5000);
        TestClient.StartToLogIn();
        LogIn("ana", "secret");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");

        Assert.Equal("HallState", TestClient.CurrentState());
        // The name typed in lower case is sent upper-cased.
        Assert.Equal("ANA", _server.ReceivedOf<QuestCDKey>()[0].cdkey);
        // The account id the client stores is the one it sent when entering the server.
        Assert.Equal(_server.ReceivedOf<EnterServer>()[0].acc_id, Singleton<MainPlayer>.Instance.AccountID);
        Assert.Equal("BCA", Singleton<MainPlayer>.Instance.BankName);
    }

    [Fact]
    public void WrongOrMissingCredentialsShowTheirErrors()
    {
        _server.AddAccount("ANA", "secret", "Ana", 5000);
        TestClient.StartToLogIn();

        LogIn("", "secret");
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 5f, "the empty-account box");
        // With an empty account the box shows and no login request is sent.
        Assert.Contains("MessageBoxUI/Info: Harap masukan akun Id anda dan password.", TestClient.Show());
        Assert.Empty(_server.ReceivedOf<QuestCDKey>());
        TestClient.Tap("MessageBoxUI/ConfirmBtn");
        // The log-in button rests for a second after each tap.
        TestClient.Run(1.5f);

        LogIn("ana", "wrong");
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 5f, "the wrong-password box");
        string screen = TestClient.Show();
        Assert.Contains("MessageBoxUI/Info: Password Error", screen);
        // A wrong password clears the password field; the password was sent, but the client never
        // entered the server.
        Assert.Contains("LoginUI/Login1/PasswordInput = \"\"", screen);
        Assert.Equal("wrong", _server.ReceivedOf<QuestCDKey>()[0].password);
        Assert.Empty(_server.ReceivedOf<EnterServer>());
    }

    private static void Register(string name, string password, string again, string bankAccount = "1234567890")
    {
        TestClient.Tap("LoginUI/Login1/CreatAccount");
        TestClient.RunUntil(() => TestClient.IsOpen("RegisterAccountUI"), 5f, "the registration form");
        const string form = "RegisterAccountUI/RegisterPn/Register/";
        TestClient.Type(form + "UserName/UserNameInput", name);
        TestClient.Type(form + "Password/PasswordInput", password);
        TestClient.Type(form + "KonfirmPassword/KonfirmPasswordInput", again);
        TestClient.Type(form + "NamaLengkap/NamaLengkapInput", "Budi");
        TestClient.Type(form + "Email/EmailInput", "budi@mail.com");
        TestClient.Type(form + "Telepon/TeleponInput", "081234567890");
        TestClient.Type(form + "Kota/KotaInput", "Bandung");
        TestClient.Type(form + "NamaRekeningBank/NamaRekeningBankInput", "Budi Santoso");
        TestClient.Type(form + "NomorRekeningBank/NomorRekeningBankInput", bankAccount);
        TestClient.Type(form + "Jawaban/JawabanInput", "Andi");
        TestClient.Tap("RegisterAccountUI/ConfirmBtn");
    }

    [Fact]
    public void ANewAccountIsRegisteredAndLogsIn()
    {
        TestClient.StartToLogIn();
        // Waits for the server's bank list, because the account-number check in the form depends
        // on this bank's 10-digit length.
        TestClient.RunUntil(() => Singleton<LoginModule>.Instance.GetBankAccLength("BCA") == 10, 5f, "the bank list");
        Register("budi", "rahasia1", "rahasia1");
        TestClient.RunUntil(() => TestClient.Find("LoginUI/ChooseModelUI") != null, 10f, "character creation");

        AccountInfo sent = _server.ReceivedOf<AccountRegReq>()[0].info;
        Assert.Equal("BUDI", sent.accname);
        Assert.Equal("BCA", sent.bank_name);
        Assert.Equal("1234567890", sent.bank_account);
        // No question was picked in the form, so the first listed question is sent.
        Assert.Equal(MenuConfig.PertanyaanName[0], sent.secret_question);
        // After registering, the client logs in by itself with the new name.
        Assert.Equal("BUDI", _server.ReceivedOf<QuestCDKey>()[0].cdkey);
        Assert.False(TestClient.IsOpen("RegisterAccountUI"));
    }

    [Fact]
    public void TheRegistrationFormChecksItsFieldsAndTheNameIsFree()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        TestClient.StartToLogIn();
        TestClient.RunUntil(() => Singleton<LoginModule>.Instance.GetBankAccLength("BCA") == 10, 5f, "the bank list");

        Register("budi", "rahasia1", "rahasia2");
        // Mismatched passwords are caught in the form, before anything is sent.
        Assert.Contains("MessageBoxUI/Info: Password dan Konfirm Password harus sama", TestClient.Show());
        TestClient.Tap("MessageBoxUI/ConfirmBtn");
        TestClient.Tap("RegisterAccountUI/CloseUI");

        // The account number has the length of the bank's groups in the server's list: BCA's 3,3,4.
        Register("budi", "rahasia1", "rahasia1", "123456789");
        // The input groups the 9 digits as 3,3,3 while this bank needs 10 digits (3+3+4), so the
        // form refuses the number.
        Assert.Contains("NomorRekeningBankInput = \"123 456 789\"", TestClient.Show());
        Assert.Contains("MessageBoxUI/Info: Nomor Rekening Bank yang anda masukan salah. Mohon coba kembali", TestClient.Show());
        TestClient.Tap("MessageBoxUI/ConfirmBtn");
        TestClient.Tap("RegisterAccountUI/CloseUI");
        // Neither refused attempt reached the server.
        Assert.Empty(_server.ReceivedOf<AccountRegReq>());

        // A taken name passes the form's checks but is refused by the server; the form stays open
        // and no login follows.
        Register("ana", "rahasia1", "rahasia1");
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 5f, "the taken-name box");
        Assert.Contains("MessageBoxUI/Info: Username sudah dipakai, mohon coba dengan username yang lain", TestClient.Show());
        Assert.True(TestClient.IsOpen("RegisterAccountUI"));
        Assert.Empty(_server.ReceivedOf<QuestCDKey>());
    }

    [Fact]
    public void CharacterCreationSendsTheChoicesAndEntersTheHall()
    {
        // An account added without a character name leads to character creation after login.
        _server.AddAccount("BUDI", "rahasia1");
        TestClient.StartToLogIn();
        LogIn("budi", "rahasia1");
        TestClient.RunUntil(() => TestClient.Find("LoginUI/ChooseModelUI") != null, 10f, "character creation");
        UIInput name = TestClient.Find("LoginUI/ChooseModelUI/Inputname").GetComponent<UIInput>();
        string offered = name.value;
        // The name field starts filled with an offered name.
        Assert.NotEqual("", offered);

        TestClient.Tap("LoginUI/ChooseModelUI/RandomName");
        // The random name comes from a server request, so the wait needs both the request and a
        // changed value.
        TestClient.RunUntil(() => _server.ReceivedOf<CharNameReq>().Count == 1 && name.value != offered, 5f, "a random name");

        TestClient.Tap("LoginUI/ChooseModelUI/ChangeSex/Gril");
        TestClient.Tap("LoginUI/ChooseModelUI/ChooseAvatar/Head2");
        // Head2 and Clothing3 pick indices 1 and 6 of the girl list: heads fill 0 to 3 and outfits
        // 4 to 7, so Clothing3 is 4 + 2.
        TestClient.Tap("LoginUI/ChooseModelUI/ChooseAvatar/Clothing3");
        TestClient.Type("LoginUI/ChooseModelUI/Inputname", "Budiman");
        TestClient.Tap("LoginUI/ChooseModelUI/EnterGame");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");

        ModifyCharInfo sent = _server.ReceivedOf<ModifyCharInfo>()[0];
        Assert.Equal("Budiman", sent.name);
        // Gender 0 is the girl choice.
        Assert.Equal(0u, sent.gender);
        List<int> girl = Singleton<LoginModule>.Instance.GirlAvatarId;
        Assert.Equal(new List<uint> { (uint)girl[1], (uint)girl[6] }, sent.avatar_id);
        Assert.Equal("HallState", TestClient.CurrentState());
    }

    [Fact]
    public void ACharacterNeedsANameNoOtherCharacterHas()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        _server.AddAccount("BUDI", "rahasia1");
        TestClient.StartToLogIn();
        LogIn("budi", "rahasia1");
        TestClient.RunUntil(() => TestClient.Find("LoginUI/ChooseModelUI") != null, 10f, "character creation");

        TestClient.Type("LoginUI/ChooseModelUI/Inputname", "");
        TestClient.Tap("LoginUI/ChooseModelUI/EnterGame");
        // An empty name is refused in the form; the test then waits out the button's rest before
        // it taps again.
        Assert.Contains("MessageBoxUI/Info: Akun Id tidak boleh kosong ", TestClient.Show());
        TestClient.Tap("MessageBoxUI/ConfirmBtn");
        // The enter button rests for a second after each tap.
        TestClient.Run(1.5f);
        Assert.Empty(_server.ReceivedOf<ModifyCharInfo>());

        TestClient.Type("LoginUI/ChooseModelUI/Inputname", "Ana");
        TestClient.Tap("LoginUI/ChooseModelUI/EnterGame");
        // A name another character has comes back as a hint, clears the field, and leaves the
        // creation screen open.
        TestClient.RunUntil(() => TestClient.Show().Contains("Name is not legitimate"), 5f, "the taken-name hint");
        Assert.Equal("", TestClient.Find("LoginUI/ChooseModelUI/Inputname").GetComponent<UIInput>().value);
        Assert.NotNull(TestClient.Find("LoginUI/ChooseModelUI"));
        Assert.False(TestClient.IsOpen("HallUI"));
    }

    private static void ResetPassword(string account, string password, string answer)
    {
        TestClient.Tap("LoginUI/Login1/SavePwd");
        TestClient.RunUntil(() => TestClient.IsOpen("FindPasswordUI"), 5f, "the password form");
        TestClient.Type("FindPasswordUI/Grid/UserName/UserNameInput", account);
        TestClient.Type("FindPasswordUI/Grid/Password/PasswordInput", password);
        TestClient.Type("FindPasswordUI/Grid/KonfirmPassword/KonfirmPasswordInput", password);
        TestClient.Tap("FindPasswordUI/Grid/PertanyaanKeamanan/PertanyaanBtn");
        // Picks the first question the popup offers; with it, answer A is accepted and B is
        // refused below.
        TestClient.Tap("PopupMenuUI/Popup/PopupMenuUI/PopupMenuItem(Clone)");
        TestClient.Type("FindPasswordUI/Grid/Jawaban/JawabanInput", answer);
        TestClient.Tap("FindPasswordUI/ConfirmBtn");
    }

    [Fact]
    public void APasswordResetNeedsAKnownAccountAndTheRightAnswer()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        TestClient.StartToLogIn();

        ResetPassword("nobody", "newpass", "A");
        // An unknown account gets its own hint.
        TestClient.RunUntil(() => TestClient.Show().Contains("Akun tidak valid"), 5f, "the unknown-account hint");
        TestClient.Tap("FindPasswordUI/CloseUI");

        ResetPassword("ana", "newpass", "B");
        TestClient.RunUntil(() => TestClient.Show().Contains("Jawaban anda tidak cocok silahkan ulangi lagi setelah 30 menit"), 5f, "the wrong-answer hint");
        // A wrong answer keeps the form open, and the old password still logs in afterwards.
        Assert.True(TestClient.IsOpen("FindPasswordUI"));
        TestClient.Tap("FindPasswordUI/CloseUI");

        LogIn("ana", "secret");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
    }

    [Fact]
    public void AForgottenPasswordIsResetAndTheNewOneLogsIn()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        TestClient.StartToLogIn();
        ResetPassword("ana", "newpass", "A");
        TestClient.RunUntil(() => !TestClient.IsOpen("FindPasswordUI"), 5f, "the form to close");
        // A successful reset closes the form and shows its hint.
        Assert.Contains("Ganti Password Berhasil", TestClient.Show());

        LogIn("ana", "newpass");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
    }

    [Fact]
    public void TheHeartbeatKeepsTheClientOnLineUntilItStops()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        TestClient.StartToLogIn();
        LogIn("ana", "secret");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
        TestClient.RunUntil(() => _server.ReceivedOf<Heartbeat>().Count > 0, 10f, "the client's heartbeat");

        // Thirty seconds with heartbeats flowing bring no off-line box.
        TestClient.Run(30f);
        Assert.DoesNotContain(ConstString.OFFNETTIPS, TestClient.Show());

        // Once the server stops its heartbeats, 30 seconds are enough for the off-line box to
        // appear.
        _server.StopHeartbeats();
        TestClient.Run(30f);
        Assert.Contains("MessageBoxUI/Info: " + ConstString.OFFNETTIPS, TestClient.Show());
    }

    [Fact]
    public void AfterTheOffLineBoxTheClientLogsInAgain()
    {
        _server.AddAccount("ANA", "secret", "Ana");
        TestClient.StartToLogIn();
        LogIn("ana", "secret");
        TestClient.RunUntil(() => TestClient.IsOpen("HallUI"), 10f, "the hall");
        TestClient.RunUntil(() => _server.ReceivedOf<Heartbeat>().Count > 0, 10f, "the client's heartbeat");
        _server.StopHeartbeats();
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 20f, "the off-line box");

        TestClient.Tap("MessageBoxUI/ConfirmBtn");
        // Confirming the box logs in again without retyping: a second login and a second enter
        // request reach the server.
        TestClient.RunUntil(() => _server.ReceivedOf<EnterServer>().Count == 2 && TestClient.IsOpen("HallUI"), 10f, "the hall again");
        Assert.Equal("ANA", _server.ReceivedOf<QuestCDKey>()[1].cdkey);
        Assert.Equal("HallState", TestClient.CurrentState());
    }

    [Fact]
    public void TheHelpPageOpensAndCloses()
    {
        TestClient.StartToLogIn();
        // The page is a blank stand-in that starts shown, so it is closed first.
        TestClient.Tap("LoginUI/Help/Close");
        Assert.Null(TestClient.Find("LoginUI/Help"));
        TestClient.Tap("LoginUI/Login1/Help");
        Assert.NotNull(TestClient.Find("LoginUI/Help"));
        TestClient.Tap("LoginUI/Help/Close");
        Assert.Null(TestClient.Find("LoginUI/Help"));
    }
}
