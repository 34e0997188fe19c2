/*
 * Runs the deposit form. Initialize builds the view, binds the three buttons, requests the deposit
 * notice from HallModule, and blanks the destination bank lines. SetBankInfo, called from
 * elsewhere, stores the destination bank and enables confirm, or disables it when the bank is
 * null. Confirm validates the typed amount against HallModule's limits, then sends the request
 * with the player's own bank fields, the stored destination and the free-text note.
 */
using UnityEngine;
using telnorix.proto.msg;

public class RechargeUIControl : UIBase
{
    public RechargeUI _ui;
    /// <summary>
    /// The destination from the last non-null SetBankInfo call. It stays null until then and is
    /// passed to SendRechargeReq as it is.
    /// </summary>
    private SysBankInfo _toBank;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new RechargeUI();
        }
        _ui.Initialize();
        BtnEventBinding();
        Singleton<HallModule>.Instance.GetDepositNoticeReq(MoneyFlowType.FLOW_IN);

        // Same label formats as SetBankInfo, with an empty value until a bank arrives.
        _ui.Lbl_UserNameTip.text = string.Format("Nama Rekening:  {0}", string.Empty);
        _ui.Lbl_ChooseBankTip.text = string.Format("Bank :  {0}", string.Empty);
        _ui.Lbl_BankAccountTip.text = string.Format("No Rekening:  {0}", string.Empty);
    }

    public void SetBankInfo(SysBankInfo bank)
    {
        Debug.Log("bank == null " + (bank == null));
        // A null bank only disables confirm and swaps its sprite. _toBank and the labels keep
        // whatever they held before.
        if (bank == null)
        {
            _ui.Spt_BtnConfirmBackground.spriteName = "buttonE0";
            _ui.Btn_Confirm.isEnabled = false;
        }
        else
        {
            _toBank = bank;            
            _ui.Btn_Confirm.isEnabled = true;
            _ui.Spt_BtnConfirmBackground.spriteName = "buttonE";
            Debug.Log(bank.bank_accname);
            _ui.Lbl_UserNameTip.text = string.Format("Nama Rekening:  {0}", bank.bank_accname);
            _ui.Lbl_ChooseBankTip.text = string.Format("Bank :  {0}", bank.bank_name);
            // The account number is reformatted by LoginModule using the bank name before display.
            _ui.Lbl_BankAccountTip.text = string.Format("No Rekening:  {0}", Singleton<LoginModule>.Instance.FixBankAccFormat(bank.bank_account,bank.bank_name));

        }

    }

    /// <summary>
    /// Popup callback that only updates the button label. The request sends MainPlayer's bank
    /// fields, not this name.
    /// </summary>
    void OnSelectedBank(string name)
    {        
        _ui.Lbl_BtnChooseBankLabel.text = name;
    }

    public void SetDesc(string str)
    {
        _ui.Lbl_Desc.text = str;
    }

    public void ButtonEvent_ChooseBank(GameObject btn)
    {        
        Singleton<UISystem>.Instance.ShowGameUI(PopupMenuUI.UIName);
        Singleton<UISystem>.Instance.PopupMenuUI.SetInfo(MenuConfig.BankName);
        // Set after SetInfo. It replaces any callback another screen left on the shared popup.
        Singleton<UISystem>.Instance.PopupMenuUI.CallBackSelect = OnSelectedBank;        
    }

    public void ButtonEvent_Confirm(GameObject btn)
    {
        // Both failed checks show the same hint. TryParse rejects text, signs, decimals and values
        // above uint.MaxValue, so "-5" and "12.5" both stop here.
        if (string.IsNullOrEmpty(_ui.Ipt_Money.value))
        {
            MonoSingleton<HintManager>.Instance.AddHintStr (@"Harap Masukan Jumlah . ");
            return;
        }

        uint length = 0;
        if (uint.TryParse(_ui.Ipt_Money.value, out length) == false)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(@"Harap Masukan Jumlah . ");
            return;
        }

        // Both bounds are inclusive: amounts equal to MoneyFlowMin or MoneyFlowMax pass. The hint
        // names only the minimum even when the maximum is exceeded.
        if (length < Singleton<HallModule>.Instance.MoneyFlowMin || 
            length > Singleton<HallModule>.Instance.MoneyFlowMax )
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(string.Format("Jumlah min deposit Rp.<{0}>", Singleton<HallModule>.Instance.MoneyFlowMin));
            return;
        }

        // The parsed amount is cast to int for the request.
        Singleton<HallModule>.Instance.SendRechargeReq(Singleton<MainPlayer>.Instance.BankName, Singleton<MainPlayer>.Instance.BankAccount, Singleton<MainPlayer>.Instance.BankAccName, _toBank, (int)length, _ui.Ipt_OtherInfo.value);
    }

    public void ButtonEvent_Close(GameObject btn)
    {
        Close();
    }

    public override void Uninitialize()
    {
        
    }

    public void BtnEventBinding()
    {
        UIEventListener.Get(_ui.Btn_ChooseBank.gameObject).onClick = ButtonEvent_ChooseBank;
        UIEventListener.Get(_ui.Btn_Confirm.gameObject).onClick = ButtonEvent_Confirm;
        UIEventListener.Get(_ui.Btn_Close.gameObject).onClick = ButtonEvent_Close;
    }

}
