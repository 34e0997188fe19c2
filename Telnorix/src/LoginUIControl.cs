/*
 * Drives the login screen. It binds every button of a LoginUI view to a handler, checks the
 * account and password input, and forwards login, registration and avatar choices to the
 * LoginModule singleton. One view carries three screens: the Login1 panel for account login, a
 * registration form whose Confirm sends an AccountRegReq, and ChooseModelUI for picking gender,
 * head and clothing. ReceiveRegisterAccount completes registration by logging in with the new
 * credentials when the server returns result 0. Start-game and enter-game clicks are throttled by
 * flags that a repeating one-second Scheduler timer sets back, and Initialize must run first
 * because most handlers use _ui without a null check.
 */
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using telnorix.proto.msg;
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoginUIControl : UIBase
{
    /// <summary>
    /// Widget references for all three screens. Initialize creates the view only if none is set, so
    /// an assigned instance is kept and reinitialised.
    /// </summary>
    public LoginUI _ui;

    /// <summary>
    /// Copies of the credentials sent by the last start-game click that had both fields filled;
    /// only OnStartGameClick sets them.
    /// </summary>
    public string _account;

    public string _password;

    /// <summary>
    /// Builds the view if needed, binds the click handlers, resets the login panel and countdowns,
    /// hides the support button and asks LoginModule for the bank list. Each onClick binding is an
    /// assignment, so calling Initialize again replaces the handlers rather than stacking them.
    /// </summary>
    public override void Initialize()
    {
        if (this._ui == null)
        {
            this._ui = new LoginUI();
        }
        this._ui.Initialize();
        UIEventListener.Get(this._ui.StartGame.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnStartGameClick);
        UIEventListener.Get(this._ui.CreatAccount.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnRegisterAccountClick);
        UIEventListener.Get(this._ui.EnterGame.gameObject).onClick = new UIEventListener.VoidDelegate(this.RegisterAccountEntergame);
        UIEventListener.Get(this._ui.Confirm.gameObject).onClick = new UIEventListener.VoidDelegate(this.RegisterAccountConfirm);
        UIEventListener.Get(this._ui.Cancel.gameObject).onClick = new UIEventListener.VoidDelegate(this.RegisterAccountCancel);
        UIEventListener.Get(this._ui.CloseHelpPage.gameObject).onClick = new UIEventListener.VoidDelegate(this.CloseHelpPage);
        UIEventListener.Get(this._ui.OpenHelpPage.gameObject).onClick = new UIEventListener.VoidDelegate(this.OpenHelpPage);
        UIEventListener.Get(this._ui.ChooseBoy.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseBoy);
        UIEventListener.Get(this._ui.ChooseGril.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseGril);
        // All four head buttons share ChooseHead, which tells them apart by GameObject name; the
        // clothing buttons below work the same way with ChooseClothing.
        UIEventListener.Get(this._ui.ChooseHead1.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseHead);
        UIEventListener.Get(this._ui.ChooseHead2.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseHead);
        UIEventListener.Get(this._ui.ChooseHead3.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseHead);
        UIEventListener.Get(this._ui.ChooseHead4.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseHead);
        UIEventListener.Get(this._ui.ChooseClothing1.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseClothing);
        UIEventListener.Get(this._ui.ChooseClothing2.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseClothing);
        UIEventListener.Get(this._ui.ChooseClothing3.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseClothing);
        UIEventListener.Get(this._ui.ChooseClothing4.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseClothing);
        UIEventListener.Get(this._ui.RandomName.gameObject).onClick = new UIEventListener.VoidDelegate(this.RandomName);
        // Clicking a model's texture selects that gender, as the gender buttons do.
        UIEventListener.Get(this._ui.BoyTextureBox.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseBoy);
        UIEventListener.Get(this._ui.GirlTextureBox.gameObject).onClick = new UIEventListener.VoidDelegate(this.ChooseGril);
        UIEventListener.Get(this._ui.Btn_SavePwd.gameObject).onClick = FindPwd;
        UIEventListener.Get(_ui.Kefu.gameObject).onClick = this.Kefu;
        //增加用户ID大写设置
        EventDelegate.Add(_ui.LabAccount.onChange, SetAccStrToUpper);
        // InitLoginUI runs after _ui.Initialize so that the panels and inputs it touches are
        // already looked up.
        this.InitLoginUI();
        this.InitValue();
        // The support button starts hidden; SetKefuState is the only method here that can show it.
        this._ui.Kefu.gameObject.SetActive(false);
        this._ui.Lbl_Version.text = "Version:5.0.2";
        Singleton<LoginModule>.Instance.GetBankListReq();
    }
    /// <summary>
    /// Click gate for the start-game button: OnStartGameClick clears it and OnTimer sets it back.
    /// _isChooseAvatar works the same way for RegisterAccountEntergame and OnChooseAvatar.
    /// </summary>
    public bool _islogin = true;

    public bool _iQuickEnter = true;

    public bool _isChooseAvatar = true;
    /// <summary>
    /// Countdowns in timer ticks; logincountdowntime is decremented by OnTimer and
    /// Chooseavatarcountdowntime by OnChooseAvatar.
    /// </summary>
    public int logincountdowntime;
    public int QuickEntercountdowntime;
    public int Chooseavatarcountdowntime;
    public int RegisterAccountcountdowntime;

    /// <summary>
    /// Sets every countdown to 1 tick. A timer callback stops at &lt;= 0 and leaves its counter at
    /// 0. On the next lock, the first tick takes 0 to -1, which still meets &lt;= 0, so every lock
    /// lasts exactly one tick.
    /// </summary>
    public void InitValue()
    {
        this.logincountdowntime = 1;
        this.QuickEntercountdowntime = 1;
        this.Chooseavatarcountdowntime = 1;
        this.RegisterAccountcountdowntime = 1;
    }

    /// <summary>
    /// Lets other code show or hide the support button that Initialize hides.
    /// </summary>
    public void SetKefuState(bool open)
    {
        this._ui.Kefu.gameObject.SetActive(open);
    }
    /// <summary>
    /// Opens a fixed support page in the system browser through Application.OpenURL.
    /// </summary>
    private void Kefu(GameObject go)
    {
        Application.OpenURL("http://www.support.example");
    }

    /// <summary>
    /// Opens the password-recovery screen through UISystem under FindPasswordUI's name.
    /// </summary>
    private void FindPwd(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI(FindPasswordUI.UIName);
    }
    /// <summary>
    /// Returns the view to the account-login panel with both fields empty. Both branches show
    /// Login1 and hide Login2 and ChooseModelUI. Only the first-login branch also shows the
    /// create-account button and logs the stored account.
    /// </summary>
    public void InitLoginUI()
    {
        if (this._ui == null)
        {
            return;
        }

        if (LoginIDManager.GetFirstLoginState())
        {
            this._ui.Login1.SetActive(true);
            this._ui.Login2.SetActive(false);
            this._ui.ChooseModelUI.SetActive(false);
            this._ui.CreatAccount.gameObject.SetActive(true);
            CommonFunction.DebugLog("第一次登录" + LoginIDManager.GetAccount(), LogType.Log);
            this._ui.LabAccount.value = string.Empty;
            this._ui.LabPassword.value = string.Empty;
        }    
        else
        {
            this._ui.Login1.SetActive(true);
            this._ui.Login2.SetActive(false);
            this._ui.ChooseModelUI.SetActive(false);
            this._ui.LabAccount.value = string.Empty;
            this._ui.LabPassword.value = string.Empty;
        }
        SetAccStrToUpper();
    }

    /// <summary>
    /// Passes the clicked object to GameModule's offline handler.
    /// </summary>
    public void RestLoginUI(GameObject go)
    {
        Singleton<GameModule>.Instance.DoWhenOffNet(go);
    }

    /// <summary>
    /// Clears all three registration inputs. RestInputvaluePassword clears only the two password
    /// fields, so the typed account name survives a mismatch.
    /// </summary>
    public void RestInputvalue()
    {
        if (this._ui == null)
        {
            return;
        }
        this._ui.AccountInput.value = string.Empty;
        this._ui.AgainPasswordInput.value = string.Empty;
        this._ui.PasswordInput.value = string.Empty;
    }

    public void RestInputvaluePassword()
    {
        if (this._ui == null)
        {
            return;
        }
        this._ui.AgainPasswordInput.value = string.Empty;
        this._ui.PasswordInput.value = string.Empty;
    }

    /// <summary>
    /// Upper-cases the account field in place, for example "abc12" becomes "ABC12". Because of
    /// this, OnStartGameClick stores and sends the account in upper case.
    /// </summary>
    private void SetAccStrToUpper()
    {
        _ui.LabAccount.value = _ui.LabAccount.value.ToUpper();
    }

    /// <summary>
    /// Checks the registration form and sends an AccountRegReq. All three fields must be non-empty
    /// and the two passwords must match. On a mismatch, both password fields are cleared and a
    /// message box is shown. The credentials are given to LoginIDManager before the request is
    /// sent, whatever the server later answers.
    /// </summary>
    public void RegisterAccountConfirm(GameObject button)
    {
        if (!string.IsNullOrEmpty(this._ui.AccountInput.value) && !string.IsNullOrEmpty(this._ui.PasswordInput.value) && !string.IsNullOrEmpty(this._ui.AgainPasswordInput.value))
        {
            if (this._ui.PasswordInput.value != this._ui.AgainPasswordInput.value)
            {
                // The message box is opened before SetInfo fills its text; every message in this
                // class follows that order.
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                this.RestInputvaluePassword();
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password dan Konfirm Password harus sama", string.Empty,
        string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
                return;
            }
            LoginIDManager.SetAccount(this._ui.AccountInput.value);
            LoginIDManager.SetPassword(this._ui.PasswordInput.value);

            // Only accname and password come from the form; accid and all profile fields are fixed
            // values set here.
            AccountRegReq data = new telnorix.proto.msg.AccountRegReq();
            data.info = new AccountInfo();
            data.info.accname = this._ui.AccountInput.value;
            data.info.password = this._ui.PasswordInput.value;
            data.info.accid = 1;
            data.info.real_name = "SampleUser";
            data.info.email = "player@mail.example";
            data.info.telephone = "00000000000";
            data.info.province = "dddd";
            data.info.city = "CD";
            data.info.bank_name = "CHAINBANK";
            data.info.bank_accname = "CHAINBANK";
            data.info.bank_account = "CHAINBANK";
            data.info.secret_question = "Hello";
            data.info.secret_answer = "Hi";
            data.info.referral_link = "SampleUser";
            Singleton<LoginModule>.Instance.SendRegisterAccount(data);

            Debug.LogError("RegisterAccountConfirm");
        }
        else
        {
            // Also reached when only the repeat-password field is empty, since all three fields
            // are checked together.
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("User name or password tidak boleh kosong", string.Empty,
        string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
        }
    }

    /// <summary>
    /// Handles an AccountRegResp. On result 0 it logs in with the values still in the registration
    /// inputs, so those fields must not be cleared between sending and the reply. Any other result
    /// is ignored here. The second Login argument is 1 here and 0 in OnStartGameClick.
    /// </summary>
    public void ReceiveRegisterAccount(AccountRegResp data)
    {
        if (data.result == 0)
        {
            Singleton<LoginModule>.Instance.Login(0, 1, _ui.AccountInput.value, _ui.PasswordInput.value);  
        }
    }

    /// <summary>
    /// Cancelling returns to the login panel and then empties the registration fields.
    /// </summary>
    public void RegisterAccountCancel(GameObject button)
    {
        this.InitLoginUI();
        this.RestInputvalue();
    }

    /// <summary>
    /// Asks LoginModule to enter the game with the chosen avatar when a character name is filled
    /// in, and shows a message box otherwise. Either way, clearing _isChooseAvatar locks the button
    /// until the next OnChooseAvatar tick, and clicks during the lock do nothing.
    /// </summary>
    public void RegisterAccountEntergame(GameObject button)
    {
        if (this._isChooseAvatar)
        {

            // Only the empty string is rejected; a name made only of spaces passes this check.
            if (this._ui.InputName.value != string.Empty)
            {
                Singleton<LoginModule>.Instance.RegisterAccountEnterGame();
            }
            else
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Akun Id tidak boleh kosong ", string.Empty,
        string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
            }
            this._isChooseAvatar = false;
            Scheduler.Instance.AddTimer(1f, true, new Scheduler.OnScheduler(this.OnChooseAvatar));
        }
    }
    /// <summary>
    /// Repeating one-second callback that re-enables the enter-game button. RemoveTimer gets a new
    /// delegate for the same method and target, which compares equal in .NET to the one passed to
    /// AddTimer.
    /// </summary>
    public void OnChooseAvatar()
    {
        this.Chooseavatarcountdowntime--;
        if (this.Chooseavatarcountdowntime <= 0)
        {
            Scheduler.Instance.RemoveTimer(new Scheduler.OnScheduler(this.OnChooseAvatar));
            this.Chooseavatarcountdowntime = 0;
            this._isChooseAvatar = true;
        }
    }
    /// <summary>
    /// Refreshes the eight picker icons from the current gender's avatar id list. If neither gender
    /// is set, nothing changes.
    /// </summary>
    public void ChangeAvatarIcon()
    {
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {
            this.ChangeAvatarIcon1(Singleton<LoginModule>.Instance.BoyAvatarId);
        }
        else if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.girl)
        {
            this.ChangeAvatarIcon1(Singleton<LoginModule>.Instance.GirlAvatarId);
        }
    }


    /// <summary>
    /// Maps list positions 0-3 to the head icons and 4-7 to the clothing icons. For each id it
    /// looks up the Icon name in the avatar config and loads that texture from the avatarICON
    /// resources. The list needs at least eight entries or indexing throws, and a resource that is
    /// not a Texture2D leaves the slot null because of the as cast.
    /// </summary>
    public void ChangeAvatarIcon1(List<int> current)
    {
        this._ui.Head1.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[0]).Icon, true) as Texture2D);
        this._ui.Head2.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[1]).Icon, true) as Texture2D);
        this._ui.Head3.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[2]).Icon, true) as Texture2D);
        this._ui.Head4.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[3]).Icon, true) as Texture2D);
        this._ui.Clothing1.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[4]).Icon, true) as Texture2D);
        this._ui.Clothing2.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[5]).Icon, true) as Texture2D);
        this._ui.Clothing3.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[6]).Icon, true) as Texture2D);
        this._ui.Clothing4.mainTexture = (ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(current[7]).Icon, true) as Texture2D);
    }

    /// <summary>
    /// Turns the clicked button's name into a position 0-3 in the gender's id list, then wears that
    /// avatar and records it as the chosen head. A name outside Head1-Head4 keeps index 0, the
    /// first head.
    /// </summary>
    private void ChooseHead(GameObject go)
    {
        int index = 0;
        switch (go.name)
        {
            case "Head1":
                index = 0;
                break;
            case "Head2":
                index = 1;
                break;
            case "Head3":
                index = 2;
                break;
            case "Head4":
                index = 3;
                break;
        }

        // Any gender other than boy uses the girl list, including a gender that has not been
        // chosen yet.
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {

            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.BoyAvatarId[index]);
            Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.BoyAvatarId[index];
        }
        else
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.GirlAvatarId[index]);
            Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.GirlAvatarId[index];
        }


    }

    /// <summary>
    /// Same as ChooseHead but with positions 4-7, which match the clothing icons in
    /// ChangeAvatarIcon1. A name outside Clothing1-Clothing4 leaves index at 0.
    /// </summary>
    private void ChooseClothing(GameObject go)
    {
        int index = 0;
        switch (go.name)
        {
            case "Clothing1":
                index = 4;
                break;
            case "Clothing2":
                index = 5;
                break;
            case "Clothing3":
                index = 6;
                break;
            case "Clothing4":
                index = 7;
                break;
        }
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {

            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.BoyAvatarId[index]);
            Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.BoyAvatarId[index];
        }
        else
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.GirlAvatarId[index]);
            Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.GirlAvatarId[index];
        }

    }

    /// <summary>
    /// Selects the boy model. After the first gender choice, it does nothing if boy is already
    /// selected. Otherwise it resets the girl avatar and plays the Go swap animations; on the very
    /// first choice the reset and animations are skipped. It then defaults to the first head
    /// (position 0) and first clothing (position 4), resets the toggles, refreshes the icons, and
    /// puts the boy in front at full scale with the girl darkened, moved left and scaled to 0.8.
    /// </summary>
    public void ChooseBoy(GameObject go)
    {

        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy && Singleton<LoginModule>.Instance.IsFirstChooseGender==false)
        {
            return;
        }
        if (Singleton<LoginModule>.Instance.IsFirstChooseGender == false)
        {
            Singleton<LoginModule>.Instance.RestGrilAvatar();
            this._ui.BoyTexture.GetComponent<Animation>().Play("changeboymodelaniGo");
            this._ui.GirlTexture.GetComponent<Animation>().Play("changegirlmodelaniGo");
        }
        Singleton<LoginModule>.Instance.IsFirstChooseGender = false;
        this._ui.BoyTexture.color = Color.white;
        this._ui.GirlTexture.color = Color.black;
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.boy;
        // These defaults match RestChoose, which turns on the Head1 and Clothing1 toggles, that is
        // positions 0 and 4.
        Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.BoyAvatarId[4];
        Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.BoyAvatarId[0];
        this.RestChoose();
        this.ChangeAvatarIcon();



        this._ui.BoyTexture.transform.localPosition = new Vector3(-14f, 60f, 0f);
        this._ui.GirlTexture.transform.localPosition = new Vector3(-174f, 60f, 0f);
        this._ui.BoyTexture.transform.localScale = Vector3.one;
        this._ui.GirlTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);


    }

    /// <summary>
    /// Mirror of ChooseBoy for the girl model, but without a first-time case. It returns whenever
    /// girl is already selected, and otherwise always resets the boy avatar and plays the Back
    /// animations.
    /// </summary>
    public void ChooseGril(GameObject go)
    {
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.girl)
        {
            return;
        }
        Singleton<LoginModule>.Instance.RestBoyAvatar();
        this._ui.BoyTexture.GetComponent<Animation>().Play("changeboymodelaniBack");
        this._ui.GirlTexture.GetComponent<Animation>().Play("changegirlmodelaniBack");

        this._ui.BoyTexture.color = Color.black;
        this._ui.GirlTexture.color = Color.white;
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.girl;
        Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.GirlAvatarId[4];
        Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.GirlAvatarId[0];
        this.RestChoose();
        this.ChangeAvatarIcon();


        // The boy moves to x 174, the mirror of the -174 that ChooseBoy gives the girl.
        this._ui.GirlTexture.transform.localPosition = new Vector3(-21f, 60f, 0f);
        this._ui.BoyTexture.transform.localPosition = new Vector3(174f, 60f, 0f);
        this._ui.GirlTexture.transform.localScale = Vector3.one;
        this._ui.BoyTexture.transform.localScale = new Vector3(0.8f, 0.8f,0.8f);


    }
    /// <summary>
    /// Turns on the first head and first clothing toggles, matching the defaults that ChooseBoy and
    /// ChooseGril store.
    /// </summary>
    public void RestChoose()
    {
        this._ui.Head1tog.value = true;
        this._ui.Clothing1tog.value = true;
    }

    /// <summary>
    /// Entry to the avatar screen. It closes the loading hint, puts the given name in the
    /// character-name field and swaps Login1 for ChooseModelUI before the models are built.
    /// </summary>
    public void GotoChoosemodel(string name)
    {
        if (this._ui == null)
        {
            return;
        }
        MonoSingleton<HintManager>.Instance.CloseLoad();
        this._ui.InputName.value = name;
        this._ui.Login1.SetActive(false);
        this._ui.ChooseModelUI.SetActive(true);
        this.InitChoosemodel();
    }
    /// <summary>
    /// CreatModel runs before ChooseBoy, which resets and wears avatars on those models. The first
    /// ChangeAvatarIcon uses whatever gender was stored before, and ChooseBoy refreshes the icons
    /// again once boy is set.
    /// </summary>
    public void InitChoosemodel()
    {
        Singleton<LoginModule>.Instance.CreatModel();
        this.ChangeAvatarIcon();
        this.ChooseBoy(this._ui.ChooseModelUI);
    }

    /// <summary>
    /// Opens the separate registration screen by name.
    /// </summary>
    private void OnRegisterAccountClick(GameObject go)
    {
        if (this._ui == null)
        {
            return;
        }
        Singleton<UISystem>.Instance.ShowGameUI("RegisterAccountUI");
    }

    /// <summary>
    /// Sends an account login when both fields are filled, storing the credentials and first-login
    /// state through LoginIDManager. Otherwise it shows a message box. In both cases _islogin is
    /// cleared and OnTimer re-enables the button one tick later, so further clicks within that
    /// second are ignored.
    /// </summary>
    private void OnStartGameClick(GameObject go)
    {
        if (_islogin)
        {
            if (this._ui == null)
            {
                return;
            }
            
            if (this._ui.LabAccount.value != string.Empty && this._ui.LabPassword.value != string.Empty)
            {
                LoginIDManager.SetAccount(this._ui.LabAccount.value);
                LoginIDManager.SetPassword(this._ui.LabPassword.value);
                LoginIDManager.SetFirstLoginState(1);
                this._account = this._ui.LabAccount.value;
                this._password = this._ui.LabPassword.value;
                Singleton<LoginModule>.Instance.Login(0, 0, this._account, this._password);
                LoginIDManager.SetLoginType(LoginType.AccountLogin);
            }
            else
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Harap masukan akun Id anda dan password.", "Login authentik",
        string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);

            }
            _islogin = false;
            Scheduler.Instance.AddTimer(1f, true, new Scheduler.OnScheduler(OnTimer));
        }
    }

    /// <summary>
    /// Countdown callback for the start-game lock; InitValue explains why each lock lasts one tick.
    /// </summary>
    public void OnTimer()
    {
        this.logincountdowntime--;
        if (this.logincountdowntime <= 0)
        {
            Scheduler.Instance.RemoveTimer(new Scheduler.OnScheduler(this.OnTimer));
            this.logincountdowntime = 0;
            this._islogin = true;
        }
    }

    /// <summary>
    /// Shows a hint that the name was refused and empties the character-name field.
    /// </summary>
    public void InCorrectName()
    {
        MonoSingleton<HintManager>.Instance.AddHintStr("Name is not legitimate！");
        this._ui.InputName.value = null;
    }



    /// <summary>
    /// Retries entering the server only while LoadingModule holds a saved CDKey response. It
    /// reconnects the platform network to the current login server's IP on the saved port, resends
    /// the enter request, and clears the saved response, so a second click only reopens the loading
    /// hint. The hint opens even when there was nothing to retry.
    /// </summary>
    public void LoginAgain(GameObject button)
    {
        if (Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp != null)
        {
            LogInServerData server = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];

            Singleton<NetWorkModule>.Instance.PlatNetWork.ConnectToServer(server.Ip, (int)Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp.plat_port);
            Singleton<LoadingModule>.Instance.Loadingnetwork.EnterServerQuest(Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp, 0u, 1u);
            Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp = null;
        }
        MonoSingleton<HintManager>.Instance.OpenLoad();
    }


    /// <summary>
    /// Abandons the login: closes the loading hint, cancels the pending login, and sends the state
    /// machine back to the logo state.
    /// </summary>
    public void LoginCancel(GameObject button)
    {
        MonoSingleton<HintManager>.Instance.CloseLoad();
        Singleton<LoadingModule>.Instance.Loadingnetwork.CnacelLogin();

        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LogoState.StateName);
    }

    /// <summary>
    /// Asks the loading network for a random character name.
    /// </summary>
    public void RandomName(GameObject button)
    {
        Singleton<LoadingModule>.Instance.Loadingnetwork.CharnameQuest();
    }


    public void CloseHelpPage(GameObject go)
    {
        this._ui.HelpPage.SetActive(false);
    }

    public void OpenHelpPage(GameObject go)
    {
        this._ui.HelpPage.SetActive(true);
    }

    /// <summary>
    /// Releases only the view; the next Initialize binds the handlers again.
    /// </summary>
    public override void Uninitialize()
    {
        this._ui.Uninitialize();
    }
}
