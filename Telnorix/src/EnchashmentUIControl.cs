/*
 * Runs the withdrawal screen. Initialize builds the EnchashmentUI once, resolves its widgets,
 * binds the two buttons and fills the tip labels from MainPlayer. It then requests the
 * outgoing-money notice from HallModule. Confirm checks the typed amount and, if it passes, sends
 * a withdrawal request with the player's stored bank details.
 */
using telnorix.proto.msg;
using UnityEngine;

public class EnchashmentUIControl : UIBase
{
    public EnchashmentUI _ui;

    public override void Initialize()
    {
        // The view object is created once and reused, but its widgets are looked up again on every
        // Initialize.
        if (_ui == null)
        {
            _ui = new EnchashmentUI();
        }
        _ui.Initialize();
        // Binding must follow _ui.Initialize, because the button references are set there.
        BtnEventBinding();
        InitUI();
    }

    public void InitUI()
    {
        _ui.Lbl_UserNameTip.text = string.Format("Nama Rekening anda:  {0}", Singleton<MainPlayer>.Instance.BankAccName);
        _ui.Lbl_OwnMoneyTip.text = string.Format("Saldo anda: {0}", Singleton<MainPlayer>.Instance.DiamondNumber);
        _ui.Lbl_BankTip.text = string.Format("Bank anda:  {0}", Singleton<MainPlayer>.Instance.BankName);
        _ui.Lbl_BankAccountTip.text = string.Format("No Rekening anda:  {0}",
                                                    Singleton<LoginModule>.Instance.FixBankAccFormat(Singleton<MainPlayer>.Instance.BankAccount,
                                                                                                     Singleton<MainPlayer>.Instance.BankName));

        Singleton<HallModule>.Instance.GetDepositNoticeReq(MoneyFlowType.FLOW_OUT);
    }

    public void SetDesc(string str)
    {
        _ui.Lbl_Desc.text = str;
    }

    public void ButtonEvent_Confirm(GameObject btn)
    {
        // Each failed check shows a hint and returns without sending. Input "abc" or "-5" fails
        // the unsigned parse and gets the same hint as an empty field.
        if (string.IsNullOrEmpty(_ui.Ipt_Money.value))
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Harap Masukan Jumlah . ");
            return;
        }

        uint outMoney = 0;
        if (!uint.TryParse(_ui.Ipt_Money.value, out outMoney))
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Harap Masukan Jumlah . ");
            return;
        }

        if (outMoney > Singleton<MainPlayer>.Instance.DiamondNumber)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Saldo tidak cukup");
            return;
        }

        // With MoneyFlowMin 50000 and MoneyFlowMax 5000000, an amount of 20000 is rejected here
        // and the hint quotes 50000.
        if (outMoney < Singleton<HallModule>.Instance.MoneyFlowMin || outMoney > Singleton<HallModule>.Instance.MoneyFlowMax)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(string.Format("Jumlah min withdraw Rp.<{0}>", Singleton<HallModule>.Instance.MoneyFlowMin));
            return;
        }

        Singleton<HallModule>.Instance.SendEnchashmentReq(Singleton<MainPlayer>.Instance.BankName, Singleton<MainPlayer>.Instance.BankAccount,
            Singleton<MainPlayer>.Instance.BankAccName, (int)outMoney, _ui.Ipt_OtherInfo.value);
    }

    public void ButtonEvent_Close(GameObject btn)
    {
        Close(null, null);
    }

    //解初始化
    public override void Uninitialize()
    {
    }
    public void BtnEventBinding()
    {
        // The handlers are assigned, not added, so calling Initialize again replaces the handlers
        // instead of stacking them.
        UIEventListener.Get(_ui.Btn_Confirm.gameObject).onClick = ButtonEvent_Confirm;                              //确认
        UIEventListener.Get(_ui.Btn_Close.gameObject).onClick = ButtonEvent_Close;          //关闭
    }
}
