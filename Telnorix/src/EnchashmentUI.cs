/*
 * Holds the widgets of the withdrawal screen. Initialize finds the screen root by its absolute
 * scene path, resolves each child widget by a path relative to that root, and then writes default
 * captions. SetVisible shows or hides the whole screen by toggling the root. EnchashmentUIControl
 * creates this object, calls Initialize, and then replaces the tip captions with the player's
 * data.
 */
using UnityEngine;

public class EnchashmentUI
{
    /// <summary>
    /// Every other widget is looked up under this root, so it must be found before any of them.
    /// </summary>
    public GameObject _uiRoot;
    public UISprite Spt_TitleBG;                                //titleBG
    public UILabel Lbl_Title;
    public UILabel Lbl_UserNameTip;                             //开户姓名
    public UILabel Lbl_OwnMoneyTip;                             //目前金额
    public UILabel Lbl_BankTip;                                 //开户银行
    public UILabel Lbl_BankAccountTip;                          //银行账号
    public UILabel Lbl_EnchashmentMoneyTip;                     //提款金额
    public UIInput Ipt_Money;                                   //金额输入框
    public UISprite Spt_InputMoneyBackground;
    public UILabel Lbl_InputMoneyLabel;
    public UIButton Btn_Confirm;                                //确定
    public UISprite Spt_BtnConfirmBackground;
    public UILabel Lbl_BtnConfirmLabel;
    public UISprite Spt_BG;
    public UISprite Spt_FG;
    public UISprite Spt_FG1;
    public UIButton Btn_Close;                                  //关闭
    public UILabel Lbl_Desc;
    public UIInput Ipt_OtherInfo;                               //备注
    /// <summary>
    /// 主界面名字
    /// </summary>
    public static string UIName = "EnchashmentUI";

    public void Initialize()
    {
        // GameObject.Find only finds active objects, so the screen must be active at this point.
        // Otherwise _uiRoot is null and the next line throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/EnchashmentUI");
        // Child paths are relative to the root, and a path such as "Up/Money/Background" walks
        // nested children. A missing child makes FindChild return null, and the .gameObject access
        // then throws.
        Spt_TitleBG = _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Title = _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();
        Lbl_UserNameTip = _uiRoot.transform.FindChild("Up/UserNameTip").gameObject.GetComponent<UILabel>();
        Lbl_OwnMoneyTip = _uiRoot.transform.FindChild("Up/OwnMoneyTip").gameObject.GetComponent<UILabel>();
        Lbl_BankTip = _uiRoot.transform.FindChild("Up/BankTip").gameObject.GetComponent<UILabel>();
        Ipt_OtherInfo = _uiRoot.transform.FindChild("Up/OtherInfo").gameObject.GetComponent<UIInput>();
        Lbl_BankAccountTip = _uiRoot.transform.FindChild("Up/BankAccountTip").gameObject.GetComponent<UILabel>();
        Lbl_EnchashmentMoneyTip = _uiRoot.transform.FindChild("Up/EnchashmentMoneyTip").gameObject.GetComponent<UILabel>();
        Ipt_Money = _uiRoot.transform.FindChild("Up/Money").gameObject.GetComponent<UIInput>();
        Spt_InputMoneyBackground = _uiRoot.transform.FindChild("Up/Money/Background").gameObject.GetComponent<UISprite>();
        Lbl_InputMoneyLabel = _uiRoot.transform.FindChild("Up/Money/Label").gameObject.GetComponent<UILabel>();
        Btn_Confirm = _uiRoot.transform.FindChild("Confirm").gameObject.GetComponent<UIButton>();
        Btn_Close = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();
        Spt_BtnConfirmBackground = _uiRoot.transform.FindChild("Confirm/Background").gameObject.GetComponent<UISprite>();
        Lbl_BtnConfirmLabel = _uiRoot.transform.FindChild("Confirm/Label").gameObject.GetComponent<UILabel>();
        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_FG = _uiRoot.transform.FindChild("FG").gameObject.GetComponent<UISprite>();
        Spt_FG1 = _uiRoot.transform.FindChild("FG1").gameObject.GetComponent<UISprite>();
        Lbl_Desc = _uiRoot.transform.FindChild("Desc").gameObject.GetComponent<UILabel>();

        // Captions are written only after every label has been found, since SetLabelValues assumes
        // all of them are set.
        SetLabelValues();
    }

    /// <summary>
    /// Writes the default captions. The four tip labels get placeholder text that
    /// EnchashmentUIControl.InitUI overwrites with the player's name, balance, bank and account.
    /// </summary>
    public void SetLabelValues()
    {
        Lbl_Title.text = "Withdraw ";
        Lbl_UserNameTip.text = "开户姓名:  ";
        Lbl_OwnMoneyTip.text = "目前金额:  ";
        Lbl_BankTip.text = "开户银行:  ";
        Lbl_BankAccountTip.text = "银行账号:  ";
        Lbl_EnchashmentMoneyTip.text = "Jumlah Withdraw:";
        // The money input's display label starts empty, so no leftover number shows before the
        // player types.
        Lbl_InputMoneyLabel.text = string.Empty;
        Lbl_BtnConfirmLabel.text = "Kirim Permintaan";
        // The description starts empty until EnchashmentUIControl.SetDesc fills it.
        Lbl_Desc.text = string.Empty;
    }

    public void Uninitialize()
    { }

    public void SetVisible(bool isVisible)
    {
        // Shows or hides the screen by toggling its root, which also hides every widget found
        // under it.
        _uiRoot.SetActive(isVisible);
    }
}
