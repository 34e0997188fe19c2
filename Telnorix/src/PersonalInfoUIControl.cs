/*
 * Shows the player's profile. Initialize builds PersonalInfoUI, binds the close button, then runs
 * InitUI. InitUI overwrites the labels with Indonesian captions and values read from the
 * MainPlayer singleton. InitUI has to come after _ui.Initialize, because that call writes its own
 * fixed text and the later write is the one that stays.
 */
using UnityEngine;

public class PersonalInfoUIControl : UIBase
{
    public PersonalInfoUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PersonalInfoUI();
        }

        _ui.Initialize();
        BtnEventBinding();
		InitUI();
    }

	public void InitUI()
	{
        _ui.Lbl_Name.text = string.Format("Nama Lengkap:  {0}", Singleton<MainPlayer>.Instance.RealName);
        _ui.Lbl_Mail.text = string.Format("Email:  {0}", Singleton<MainPlayer>.Instance.EMail);
        _ui.Lbl_Phone.text = string.Format("Telepon:  {0}", Singleton<MainPlayer>.Instance.Phone);
        _ui.Lbl_Province.text = string.Format("Provinsi:  {0}", Singleton<MainPlayer>.Instance.Province);
        _ui.Lbl_City.text = string.Format("Kota:  {0}", Singleton<MainPlayer>.Instance.City);
        _ui.Lbl_BankName.text = string.Format("Nama Bank:  {0}", Singleton<MainPlayer>.Instance.BankName);
        // The raw bank account goes through LoginModule.FixBankAccFormat together with the bank
        // name before it is shown.
        _ui.Lbl_BankAccount.text = string.Format("No Rekening anda:  {0}", Singleton<LoginModule>.Instance.FixBankAccFormat(Singleton<MainPlayer>.Instance.BankAccount, Singleton<MainPlayer>.Instance.BankName));
	}
	
	#region Button Event
    /// <summary>
    /// Hands off to the inherited Close with both arguments null.
    /// </summary>
    public void ButtonEvent_Close(GameObject btn)
    {        
		Close(null, null);
    }
	#endregion

    public override void Uninitialize()
    {
        
    }
	
	#region 按钮绑定
	/// <summary>
    /// 按钮绑定
    /// </summary>
    public void BtnEventBinding()
    {		
       // Assignment replaces any earlier handler, so calling Initialize again does not
       // double-bind.
       UIEventListener.Get(_ui.Btn_Close.gameObject).onClick = ButtonEvent_Close;				
    }
	#endregion
}
