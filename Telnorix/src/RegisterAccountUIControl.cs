/*
 * Runs the account registration form. Initialize resets the form and binds handlers. The picker
 * buttons open a shared PopupMenuUI whose selection is written back into the button labels, and
 * the confirm button runs SendRegisterAccount. That method checks the fields in a fixed order,
 * stops at the first failure with a message box, and otherwise builds an AccountRegReq for
 * LoginModule. The username and password it sent are kept in fields so that ReceiveRegisterAccount
 * can store them and log in once the server answers with result 0. Per-field submit handlers
 * repeat parts of the same checks to give early feedback, but they do not block sending.
 */
using UnityEngine;
using telnorix.proto.msg;
using System.Text.RegularExpressions;

public class RegisterAccountUIControl : UIBase {

    /// <summary>
    /// View holding the form's inputs, the picker buttons and their labels. It is created on the
    /// first Initialize and reused afterwards.
    /// </summary>
    public RegisterAccountUI _ui;

    /// <summary>
    /// Credentials from the last SendRegisterAccount that passed validation, kept for the login
    /// after a successful reply. Both are reset to empty on each Initialize.
    /// </summary>
    private string _username = null;
    private string _password = null;

    public override void Initialize()
    {
        if (_ui == null) _ui = new RegisterAccountUI();
        // _ui.Initialize must run before InitValue and BtnEventBinding, which both read the view's
        // widgets.
        _ui.Initialize();

        // Cleared so that nothing from an earlier open of the form is reused before a new send.
        this._username = string.Empty;
        this._password = string.Empty;

        InitValue();
        BtnEventBinding();
    }

    /// <summary>
    /// Empties every text input and sets each picker label to the first entry of its MenuConfig
    /// list, so a province, city, bank and question are shown from the start. Each of those lists
    /// must have at least one entry.
    /// </summary>
    public void InitValue()
    {
        _ui.Ipt_UserNameInput.value        = string.Empty;
        _ui.Ipt_PasswordInput.value        = string.Empty;
        _ui.Ipt_KonfirmPasswordInput.value = string.Empty;
        _ui.Ipt_EmailInput.value           = string.Empty;
        _ui.Ipt_NamaLengkapInput.value     = string.Empty;
        _ui.Ipt_NamaRekeningBankInput.value= string.Empty;
        _ui.Ipt_NomorRekeningBankInput.value = string.Empty;
        _ui.Ipt_TeleponInput.value         = string.Empty;
        _ui.Ipt_JawabanInput.value         = string.Empty;
        _ui.Ipt_Kota.value                 = string.Empty;
        _ui.Ipt_ReferralLinkInput.value    = string.Empty;

        // Calling the callbacks directly reuses the same label writes that a popup selection
        // performs.
        CallbackProvinsi(MenuConfig.ProvinceName[0]);
        CallbackCity(MenuConfig.CityName[0]);
        CallbackNamaBank(MenuConfig.BankName[0]);
        CallbackPertanyaan(MenuConfig.PertanyaanName[0]);
    }

    public void ButtonEvent_CloseUI       (GameObject btn) { Close(null, null); }
    public void ButtonEvent_ConfirmBtn    (GameObject btn) { SendRegisterAccount(); }
    /// <summary>
    /// The three picker handlers share one pattern: open PopupMenuUI, give it the option list, then
    /// point CallBackSelect at the matching label setter. This replaces whichever setter an earlier
    /// picker left there.
    /// </summary>
    public void ButtonEvent_ProvinsiBtn   (GameObject btn) 
    { 
        Singleton<UISystem>.Instance.ShowGameUI("PopupMenuUI");
        Singleton<UISystem>.Instance.PopupMenuUI.SetInfo(MenuConfig.ProvinceName);
        Singleton<UISystem>.Instance.PopupMenuUI.CallBackSelect = CallbackProvinsi;//设置回调函数
    }
    public void ButtonEvent_KotaBtn       (GameObject btn) {  }
    public void ButtonEvent_NamaBankBtn   (GameObject btn) 
    {
        Singleton<UISystem>.Instance.ShowGameUI("PopupMenuUI");
        Singleton<UISystem>.Instance.PopupMenuUI.SetInfo(MenuConfig.BankName);
        Singleton<UISystem>.Instance.PopupMenuUI.CallBackSelect = CallbackNamaBank;//设置回调函数
    }
    public void ButtonEvent_PertanyaanBtn (GameObject btn) 
    {
        Singleton<UISystem>.Instance.ShowGameUI("PopupMenuUI");
        Singleton<UISystem>.Instance.PopupMenuUI.SetInfo(MenuConfig.PertanyaanName);
        Singleton<UISystem>.Instance.PopupMenuUI.CallBackSelect = CallbackPertanyaan;//设置回调函数
    }

    /// <summary>
    /// Popup selection callback. The label text itself is what SendRegisterAccount sends as the
    /// province, so the label is the only store of the choice.
    /// </summary>
    public void CallbackProvinsi(string str)
    {
        this._ui.Lbl_BtnProvinsiBtnLb.text = str;
    }
    /// <summary>
    /// Sets the Kota button label only. The city sent to the server is read from the Ipt_Kota text
    /// input instead.
    /// </summary>
    public void CallbackCity(string str)
    {
        this._ui.Lbl_BtnKotaBtnLb.text = str;
    }
    /// <summary>
    /// The bank label chosen here also decides the required account-number length in
    /// SendRegisterAccount and the formatting in OnBankAccountChange.
    /// </summary>
    public void CallbackNamaBank(string str)
    {
        this._ui.Lbl_BtnNamaBankBtnLb.text = str;
    }
    public void CallbackPertanyaan(string str)
    {
        this._ui.Lbl_BtnPertanyaanBtnLb.text = str;
    }

    //检查数据
    public void SendRegisterAccount()
    {
		// The checks run in a fixed order, and the first failing one shows its message box and
		// returns, so only one message appears per press and nothing is sent. The order is:
		// username, password, confirmation, full name, empty bank fields and answer, password
		// match, email, phone, bank account name, and account number length.
		if(string.IsNullOrEmpty(_ui.Ipt_UserNameInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Username tidak boleh kosong", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
		}
        // Zero length was already caught above, so this only rejects names over 10 characters. The
        // characters themselves are not checked here.
        if (_ui.Ipt_UserNameInput.value.Length < 1 || _ui.Ipt_UserNameInput.value.Length > 10)
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Username harus 1-10 char, A-Z dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		if(string.IsNullOrEmpty(_ui.Ipt_PasswordInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password tidak boleh kosong", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
		}
        // The length must be 5 to 15 inclusive: 'abc12' passes and 'abc1' fails. The regex below
        // then rejects any non-alphanumeric character, so 'abc 12' fails on the space.
        if (_ui.Ipt_PasswordInput.value.Length < 5 || _ui.Ipt_PasswordInput.value.Length > 15)
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        if (!Regex.IsMatch(_ui.Ipt_PasswordInput.value, "^[A-Za-z0-9]+$")) 
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		// An empty confirmation shows the mismatch message. A non-empty but different confirmation
		// is caught later by the equality check.
		if(string.IsNullOrEmpty(_ui.Ipt_KonfirmPasswordInput.value)) 
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password dan Konfirm Password harus sama", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		if(string.IsNullOrEmpty(_ui.Ipt_NamaLengkapInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Lengkap harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        if (_ui.Ipt_NamaLengkapInput.value.Length < 2 || _ui.Ipt_NamaLengkapInput.value.Length > 20)
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Lengkap harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        // Letters only, with no spaces allowed, unlike the bank account name below, so a full name
        // of 'ab cd' fails here.
        if (!Regex.IsMatch(_ui.Ipt_NamaLengkapInput.value, "^[A-Za-z]+$"))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Lengkap harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		// Only emptiness is checked here. The length and letter rules for the bank account name
		// run after the phone checks.
		if(string.IsNullOrEmpty(_ui.Ipt_NamaRekeningBankInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Rekening Bank harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		if(string.IsNullOrEmpty(_ui.Ipt_NomorRekeningBankInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor rekening Bank tidak boleh kosong", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		if(string.IsNullOrEmpty(_ui.Ipt_JawabanInput.value)) 
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Jawaban keamanan tidak boleh kosong", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		// Compared only after both passwords are known to be non-empty and the password meets its
		// rules, so a mismatch here means the confirmation differs.
		if(_ui.Ipt_PasswordInput.value != _ui.Ipt_KonfirmPasswordInput.value) 
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password dan Konfirm Password harus sama", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
		if(string.IsNullOrEmpty(_ui.Ipt_EmailInput.value))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Email Salah", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        if (!Regex.IsMatch(_ui.Ipt_EmailInput.value, @"^([\w\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$"))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Email Salah", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        // No empty check comes before this, so an empty phone has length 0 and fails here with the
        // same message. The regex then requires digits only, so '12345 67890' fails on the space.
        if (_ui.Ipt_TeleponInput.value.Length < 10 || _ui.Ipt_TeleponInput.value.Length > 12)
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor telepon harus 10 – 12 angka", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        if (!Regex.IsMatch(_ui.Ipt_TeleponInput.value, @"^\d+$"))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor telepon harus 10 – 12 angka", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        // The length counts spaces, but the letters check strips them first, so 'ab cd' passes
        // both: length 5, then 'abcd' is letters only.
        if (_ui.Ipt_NamaRekeningBankInput.value.Length < 2 || _ui.Ipt_NamaRekeningBankInput.value.Length > 20)
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Rekening Bank harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        string strRekeningBankInput = _ui.Ipt_NamaRekeningBankInput.value;
        strRekeningBankInput = strRekeningBankInput.Replace(" ", "");
        if (!Regex.IsMatch(strRekeningBankInput, "^[A-Za-z]+$"))
		{
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Rekening Bank harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
			return;
		}
        //检测银行账户是否符合规范
        string strBankAcc = _ui.Ipt_NomorRekeningBankInput.value.Replace(" ", "");
        // Spaces are removed before comparing, so '1234 5678' counts as 8 digits. The required
        // length comes from LoginModule for the bank now shown on the label, and the stripped
        // value is what gets sent.
        if (strBankAcc.Length != Singleton<LoginModule>.Instance.GetBankAccLength(_ui.Lbl_BtnNamaBankBtnLb.text))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor Rekening Bank yang anda masukan salah. Mohon coba kembali", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }

        // Fields are copied straight from the inputs and picker labels. The bank account name
        // keeps its spaces, while the account number is sent stripped.
        telnorix.proto.msg.AccountRegReq data = new AccountRegReq();
        data.info = new AccountInfo();
        data.info.accname         = _ui.Ipt_UserNameInput.value;
        data.info.password        = _ui.Ipt_PasswordInput.value;
        data.info.accid           = 1;
        data.info.real_name       = _ui.Ipt_NamaLengkapInput.value;
        data.info.email           = _ui.Ipt_EmailInput.value;
        data.info.telephone       = _ui.Ipt_TeleponInput.value;
        data.info.province        = _ui.Lbl_BtnProvinsiBtnLb.text;
        data.info.city            = _ui.Ipt_Kota.value;
        data.info.bank_name       = _ui.Lbl_BtnNamaBankBtnLb.text;
        data.info.bank_accname    = _ui.Ipt_NamaRekeningBankInput.value;
        data.info.bank_account    = strBankAcc;
        data.info.secret_question = _ui.Lbl_BtnPertanyaanBtnLb.text;
        data.info.secret_answer   = _ui.Ipt_JawabanInput.value;
        data.info.referral_link   = _ui.Ipt_ReferralLinkInput.value;

        Singleton<LoginModule>.Instance.SendRegisterAccount( data );

        // Stored only once every check has passed and the request is sent, so
        // ReceiveRegisterAccount logs in with exactly the submitted credentials rather than
        // whatever the inputs hold when the reply arrives.
        this._username = _ui.Ipt_UserNameInput.value;
        this._password = _ui.Ipt_PasswordInput.value;
    }

    /// <summary>
    /// Handles the server reply. Result 0 saves the credentials, logs in and closes the form;
    /// results 129 and 52 show their own message boxes. Every other code except 54 goes to
    /// ErrorCodeHint.
    /// </summary>
    public void ReceiveRegisterAccount(AccountRegResp data)
    {
        if (data.result == 0)
        {
            // Credentials are saved through LoginIDManager before Login is called, and then the
            // form closes. Both steps use the values kept by SendRegisterAccount.
            LoginIDManager.SetAccount(_username);
            LoginIDManager.SetPassword(_password);
            Singleton<LoginModule>.Instance.Login(0, 1, this._username, this._password);

            this.Close(null, null);
        }
        else if (data.result == 129)
        {
			Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
			Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Tidak ada referral id", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
        }
        else if( data.result == 52)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Username sudah dipakai, mohon coba dengan username yang lain", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
        }
        else if( data.result == 54)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("");
        }
        else
        {
            MonoSingleton<HintManager>.Instance.ErrorCodeHint(data.result);            
        }
    }
    /// <summary>
    /// Submit-time check only. When the length is 1 to 10, the name is upper-cased in place, so
    /// 'ab12' becomes 'AB12' before SendRegisterAccount reads it. A name out of that range is left
    /// as typed.
    /// </summary>
    private void OnUserNameSubmit()
    {
        if (_ui.Ipt_UserNameInput.value.Length < 1 || _ui.Ipt_UserNameInput.value.Length > 10)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Username harus 1-10 char, A-Z dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        _ui.Ipt_UserNameInput.value = _ui.Ipt_UserNameInput.value.ToUpper();
    }

    /// <summary>
    /// Applies the same length and alphanumeric rules as SendRegisterAccount as soon as the field
    /// is submitted. Nothing is stored.
    /// </summary>
    private void OnPasswordSubmit()
    {
        if (_ui.Ipt_PasswordInput.value.Length < 5 || _ui.Ipt_PasswordInput.value.Length > 15)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        if (!Regex.IsMatch(_ui.Ipt_PasswordInput.value, "^[A-Za-z0-9]+$"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
    }

    /// <summary>
    /// Repeats the full-name rules on submit: 2 to 20 characters, letters only.
    /// </summary>
    private void OnNickNameSubmit()
    {
        if (_ui.Ipt_NamaLengkapInput.value.Length < 2 || _ui.Ipt_NamaLengkapInput.value.Length > 20)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Lengkap harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        if (!Regex.IsMatch(_ui.Ipt_NamaLengkapInput.value, "^[A-Za-z]+$"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Lengkap harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
    }

    /// <summary>
    /// Uses the same email pattern as SendRegisterAccount, so a value accepted here also passes
    /// there.
    /// </summary>
    private void OnEmailSubmit()
    {
        if (string.IsNullOrEmpty(_ui.Ipt_EmailInput.value))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Email Salah", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        if (!Regex.IsMatch(_ui.Ipt_EmailInput.value, @"^([\w\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Email Salah", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
    }

    /// <summary>
    /// Phone rules on submit: 10 to 12 characters, digits only, so '0123456789' passes.
    /// </summary>
    private void OnTeleponSubmit()
    {
        if (_ui.Ipt_TeleponInput.value.Length < 10 || _ui.Ipt_TeleponInput.value.Length > 12)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor telepon harus 10 – 12 angka", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        if (!Regex.IsMatch(_ui.Ipt_TeleponInput.value, @"^\d+$"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nomor telepon harus 10 – 12 angka", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
    }

    /// <summary>
    /// Bank account name rules on submit. Spaces count toward the 2 to 20 length but are ignored by
    /// the letters check.
    /// </summary>
    private void OnNamaRekeningSubmit()
    {
        if (_ui.Ipt_NamaRekeningBankInput.value.Length < 2 || _ui.Ipt_NamaRekeningBankInput.value.Length > 20)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Rekening Bank harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
        string strRekeningBankInput = _ui.Ipt_NamaRekeningBankInput.value;
        strRekeningBankInput = strRekeningBankInput.Replace(" ", "");
        if (!Regex.IsMatch(strRekeningBankInput, "^[A-Za-z]+$"))
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nama Rekening Bank harus 2-20 char, A-Z dan a-z", "", "", null, MsgBoxDisType.TEXT, MessageBoxType.None, "", null);
            return;
        }
    }

    /// <summary>
    /// Upper-cases the referral input on submit, so 'abc1' becomes 'ABC1'. No other check is made.
    /// </summary>
    private void OnReferralLinkSubmit()
    {
        _ui.Ipt_ReferralLinkInput.value = _ui.Ipt_ReferralLinkInput.value.ToUpper();
    }

    public override void Uninitialize()
    {
    }

    /// <summary>
    /// Runs on every change of the account-number input and replaces its text with LoginModule's
    /// formatting for the bank currently on the label.
    /// </summary>
    private void OnBankAccountChange()
    {
        _ui.Ipt_NomorRekeningBankInput.value = Singleton<LoginModule>.Instance.FixBankAccFormat(_ui.Ipt_NomorRekeningBankInput.value, _ui.Lbl_BtnNamaBankBtnLb.text);
    }

    /// <summary>
    /// onClick is assigned with =, so each button keeps one click handler. The input handlers are
    /// added to NGUI's onSubmit and onChange delegate lists instead.
    /// </summary>
    public void BtnEventBinding()
    {
        UIEventListener.Get(_ui.Btn_CloseUI.gameObject).onClick        = ButtonEvent_CloseUI;
        UIEventListener.Get(_ui.Btn_ConfirmBtn.gameObject).onClick     = ButtonEvent_ConfirmBtn;
        UIEventListener.Get(_ui.Btn_ProvinsiBtn.gameObject).onClick    = ButtonEvent_ProvinsiBtn;
        UIEventListener.Get(_ui.Btn_KotaBtn.gameObject).onClick        = ButtonEvent_KotaBtn;
        UIEventListener.Get(_ui.Btn_NamaBankBtn.gameObject).onClick    = ButtonEvent_NamaBankBtn;
        UIEventListener.Get(_ui.Btn_PertanyaanBtn.gameObject).onClick = ButtonEvent_PertanyaanBtn;

        // The submit handlers give early feedback only. SendRegisterAccount still checks every
        // field when confirm is pressed.
        EventDelegate.Add(_ui.Ipt_UserNameInput.onSubmit, this.OnUserNameSubmit);
        EventDelegate.Add(_ui.Ipt_PasswordInput.onSubmit, this.OnPasswordSubmit);
        EventDelegate.Add(_ui.Ipt_NamaLengkapInput.onSubmit, this.OnNickNameSubmit);
        EventDelegate.Add(_ui.Ipt_EmailInput.onSubmit, this.OnEmailSubmit);
        EventDelegate.Add(_ui.Ipt_TeleponInput.onSubmit, this.OnTeleponSubmit);
        EventDelegate.Add(_ui.Ipt_NamaRekeningBankInput.onSubmit, this.OnNamaRekeningSubmit);
        EventDelegate.Add(_ui.Ipt_ReferralLinkInput.onSubmit, this.OnReferralLinkSubmit);
        //检测银行账户是否符合规范
        EventDelegate.Add(_ui.Ipt_NomorRekeningBankInput.onChange, this.OnBankAccountChange);
    }
}
