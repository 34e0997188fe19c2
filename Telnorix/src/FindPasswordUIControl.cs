/*
 * Drives a password-reset form. Initialize builds the view and wires its buttons. The question
 * button fills the question label through a popup menu callback. The confirm button checks the
 * inputs before sending a change-password request through LoginModule.
 */
using UnityEngine;

public class FindPasswordUIControl : UIBase {

    public FindPasswordUI _ui;
    ////////////////// Control /////////////////////
    public override void Initialize()
    {
        // The view may already be assigned, and only a missing one is created here; it must be
        // initialized before BtnEventBinding reads its widgets.
        if (_ui == null)
        {
            _ui = new FindPasswordUI();
        }
        _ui.Initialize();
        BtnEventBinding();
    }

    public void ButtonEvent_CloseUI(GameObject btn)
    {
        Close(null, null);
    }

    public void ButtonEvent_ConfirmBtn(GameObject btn)
    {
        // Username, both passwords, the chosen question and the answer are required; the email and
        // bank fields are sent as they are and may be empty.
        if (string.IsNullOrEmpty(_ui.Ipt_UserNameInput.value)
         || string.IsNullOrEmpty(_ui.Ipt_PasswordInput.value)
         || string.IsNullOrEmpty(_ui.Ipt_KonfirmPasswordInput.value)
         || string.IsNullOrEmpty(_ui.Lbl_BtnPertanyaanBtnLb.text)
         || string.IsNullOrEmpty(_ui.Ipt_JawabanInput.value)
            )
        {
            return;
        }

        if (!_ui.Ipt_PasswordInput.value.Equals(_ui.Ipt_KonfirmPasswordInput.value))
        {
			return;
        }
        Singleton<LoginModule>.Instance.ChangePasswordReq(
            _ui.Ipt_UserNameInput.value,
            _ui.Ipt_PasswordInput.value, 
            _ui.Lbl_BtnPertanyaanBtnLb.text, 
            _ui.Ipt_JawabanInput.value, 
            _ui.Ipt_EmailInput.value,
            _ui.Ipt_BankAccNameInput.value,
            _ui.Ipt_BankAccInput.value);
    }

    public void ButtonEvent_PertanyaanBtn(GameObject btn)
    {
        Singleton<UISystem>.Instance.ShowGameUI("PopupMenuUI");
        Singleton<UISystem>.Instance.PopupMenuUI.SetInfo(MenuConfig.PertanyaanName);
        Singleton<UISystem>.Instance.PopupMenuUI.CallBackSelect = CallbackPertanyaan;
    }

    public void CallbackPertanyaan(string str)
    {
        // The text chosen in the popup becomes the question string that ButtonEvent_ConfirmBtn
        // checks and sends.
        _ui.Lbl_BtnPertanyaanBtnLb.text = str;
    }

    private void SetAccStrToUpper()
    {
        _ui.Ipt_UserNameInput.value = _ui.Ipt_UserNameInput.value.ToUpper();
    }


    public override void Uninitialize()
    {

    }

    public void BtnEventBinding()
    {
        UIEventListener.Get(_ui.Btn_CloseUI.gameObject).onClick = ButtonEvent_CloseUI;
        UIEventListener.Get(_ui.Btn_ConfirmBtn.gameObject).onClick = ButtonEvent_ConfirmBtn;
        UIEventListener.Get(_ui.Btn_PertanyaanBtn.gameObject).onClick = ButtonEvent_PertanyaanBtn;
        // Each edit of the username field rewrites its value in upper case, so the name sent with
        // the request is upper case.
        EventDelegate.Add(_ui.Ipt_UserNameInput.onChange, SetAccStrToUpper);


    }
    }
