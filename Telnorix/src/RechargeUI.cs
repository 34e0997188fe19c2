/*
 * Holds references to the deposit form's widgets, found under one scene object by fixed child
 * paths. Initialize must run before any field is read. It ends by writing default texts through
 * SetLabelValues. RechargeUIControl then reads the input values, relabels the tips with bank
 * details and enables or disables the confirm button through these fields. SetVisible toggles the
 * whole tree without clearing any reference.
 */
using UnityEngine;

public class RechargeUI
{
    /// <summary>
    /// Root of the form, set in Initialize and toggled by SetVisible.
    /// </summary>
    public GameObject _uiRoot;

    // 标题     
    public UISprite Spt_TitleBG;    // （脚本只读引用）
    public UILabel Lbl_Title;       // （脚本只读引用）

    // UI控件  
    public UILabel Lbl_ChooseBankTip; // （脚本只读引用）
    public UILabel Lbl_UserNameTip;    // （脚本只读引用）
    public UILabel Lbl_BankAccountTip; // （脚本只读引用）
    public UILabel Lbl_MoneyTip;       // （脚本只读引用）

    /// <summary>
    /// Its click opens the bank popup. The chosen name is written into Lbl_BtnChooseBankLabel.
    /// </summary>
    public UIButton Btn_ChooseBank;      // （脚本只读引用）
    public UISprite Spt_BtnChooseBankBackground;  // 选择银行按钮的背景     （脚本只读引用）
    public UILabel Lbl_BtnChooseBankLabel;        // 选择银行按钮上的名字   （脚本只读引用）

    /// <summary>
    /// Its value is not read by RechargeUIControl; the request takes the account holder name from
    /// the player data instead.
    /// </summary>
    public UIInput Ipt_UserName;                  // 输入用户名             （脚本需读写）
    public UISprite Spt_InputUserNameBackground;  // 输入用户名的           （脚本只读引用）
    public UILabel Lbl_InputUserNameLabel;        // 输入用户名的           （脚本只读引用）

    public UIInput Ipt_BankAccount;               // 输入用户账户           （脚本只读引用）
    public UISprite Spt_InputBankAccountBackground;// 输入用户账户底          （脚本只读引用）
    public UILabel Lbl_InputBankAccountLabel;     // 输入用户账户数字        （脚本只读引用）

    /// <summary>
    /// Its text value is parsed as an unsigned amount when Confirm is pressed.
    /// </summary>
    public UIInput Ipt_Money;                      // 输入金币数             （脚本只读引用）
    public UISprite Spt_InputMoneyBackground;     // 输入金币数背景         （脚本只读引用）
    public UILabel Lbl_InputMoneyLabel;           // 输入金币数             （脚本只读引用）

    /// <summary>
    /// Enabled or disabled by RechargeUIControl.SetBankInfo depending on whether a destination bank
    /// is known.
    /// </summary>
    public UIButton Btn_Confirm;                     // 确认发送申请按钮      （脚本只读引用）
    public UISprite Spt_BtnConfirmBackground; //  确认发送申请按钮背景   （脚本只读引用）
    public UILabel Lbl_BtnConfirmLabel;       //   确认发送申请文字                                 （脚本只读引用）

    public UISprite Spt_BG;        //  背景  （脚本只读引用）
    public UISprite Spt_FG;                                                      // （脚本只读引用）
    public UISprite Spt_FG1;       //  前景  （脚本只读引用）
    public UILabel Lbl_Desc;                                                      // （脚本只读引用）

    /// <summary>
    /// Its click closes the form through RechargeUIControl.
    /// </summary>
    public UIButton Btn_Close;     //  关闭按钮      （脚本只读引用）
    public UISprite Spt_BtnCloseBackground;                                       // （脚本只读引用）

    /// <summary>
    /// Its text is sent unchanged with the deposit request as the last argument.
    /// </summary>
    public UIInput Ipt_OtherInfo;                      // 输入其他信息             （脚本只读引用）

    /// UI名字
    public static string UIName = "RechargeUI";

    /// <summary>
    /// GameObject.Find only returns active objects, so the RechargeUI panel must be active in the
    /// scene when this runs.
    /// </summary>
    public void Initialize()
    {
        //UI树形结构 
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/RechargeUI");

        // Every path is relative to the root. A missing child makes FindChild return null, and the
        // following .gameObject then throws, so these strings and the prefab hierarchy must change
        // together.
        Spt_TitleBG = _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Title = _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();

        Lbl_ChooseBankTip = _uiRoot.transform.FindChild("Up/ChooseBankTip").gameObject.GetComponent<UILabel>();
        Lbl_UserNameTip = _uiRoot.transform.FindChild("Up/UserNameTip").gameObject.GetComponent<UILabel>();
        Lbl_BankAccountTip = _uiRoot.transform.FindChild("Up/BankAccountTip").gameObject.GetComponent<UILabel>();
        Lbl_MoneyTip = _uiRoot.transform.FindChild("Up/MoneyTip").gameObject.GetComponent<UILabel>();

        Btn_ChooseBank = _uiRoot.transform.FindChild("Up/ChooseBank").gameObject.GetComponent<UIButton>();
        Spt_BtnChooseBankBackground = _uiRoot.transform.FindChild("Up/ChooseBank/Background").gameObject.GetComponent<UISprite>();
        Lbl_BtnChooseBankLabel = _uiRoot.transform.FindChild("Up/ChooseBank/Label").gameObject.GetComponent<UILabel>();

        Ipt_UserName = _uiRoot.transform.FindChild("Up/UserName").gameObject.GetComponent<UIInput>();
        // OtherInfo is looked up without the background and label lookups done for the other
        // inputs.
        Ipt_OtherInfo = _uiRoot.transform.FindChild("Up/OtherInfo").gameObject.GetComponent<UIInput>();
        Spt_InputUserNameBackground = _uiRoot.transform.FindChild("Up/UserName/Background").gameObject.GetComponent<UISprite>();
        Lbl_InputUserNameLabel = _uiRoot.transform.FindChild("Up/UserName/Label").gameObject.GetComponent<UILabel>();

        Ipt_BankAccount = _uiRoot.transform.FindChild("Up/BankAccount").gameObject.GetComponent<UIInput>();
        Spt_InputBankAccountBackground = _uiRoot.transform.FindChild("Up/BankAccount/Background").gameObject.GetComponent<UISprite>();
        Lbl_InputBankAccountLabel = _uiRoot.transform.FindChild("Up/BankAccount/Label").gameObject.GetComponent<UILabel>();

        Ipt_Money = _uiRoot.transform.FindChild("Up/Money").gameObject.GetComponent<UIInput>();
        Spt_InputMoneyBackground = _uiRoot.transform.FindChild("Up/Money/Background").gameObject.GetComponent<UISprite>();
        Lbl_InputMoneyLabel = _uiRoot.transform.FindChild("Up/Money/Label").gameObject.GetComponent<UILabel>();

        // Confirm, BG, FG, FG1, Desc and Close sit directly under the root, not under Up.
        Btn_Confirm = _uiRoot.transform.FindChild("Confirm").gameObject.GetComponent<UIButton>();
        Spt_BtnConfirmBackground = _uiRoot.transform.FindChild("Confirm/Background").gameObject.GetComponent<UISprite>();
        Lbl_BtnConfirmLabel = _uiRoot.transform.FindChild("Confirm/Label").gameObject.GetComponent<UILabel>();

        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_FG = _uiRoot.transform.FindChild("FG").gameObject.GetComponent<UISprite>();
        Spt_FG1 = _uiRoot.transform.FindChild("FG1").gameObject.GetComponent<UISprite>();
        Lbl_Desc = _uiRoot.transform.FindChild("Desc").gameObject.GetComponent<UILabel>();

        Btn_Close = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();
        Spt_BtnCloseBackground = _uiRoot.transform.FindChild("Close/Background").gameObject.GetComponent<UISprite>();

        // Default texts are written only after all references above are set, since SetLabelValues
        // uses them.
        SetLabelValues();
    }

    /// 设置界面Label字符串
    public void SetLabelValues()
    {
        // These texts are fixed. RechargeUIControl.Initialize later replaces the user name, bank
        // and account tips with formatted versions.
        Lbl_Title.text = "Deposit";
        Lbl_ChooseBankTip.text = "Pilih  Bank:";
        Lbl_UserNameTip.text = "Nama Rekening Bank:";
        Lbl_BankAccountTip.text = "Nomor Rekening Bank:";
        Lbl_MoneyTip.text = "Masukan Jumlah:";

        // Empty strings blank any text the prefab labels carry until the controller fills them.
        Lbl_BtnChooseBankLabel.text = string.Empty;
        Lbl_InputUserNameLabel.text = string.Empty;
        Lbl_InputBankAccountLabel.text = string.Empty;
        Lbl_InputMoneyLabel.text = string.Empty;
        Lbl_BtnConfirmLabel.text = "Kirim Permintaan";
        Lbl_Desc.text = string.Empty;
    }

    // 释放UI
    public void Uninitialize()
    {
    }
    /// <summary>
    /// 设置界面显示和不显示
    /// </summary>
    public void SetVisible( bool isVisible )
    {
        // Deactivating the root hides the form but keeps every cached reference valid for the next
        // show.
        _uiRoot.SetActive( isVisible );
    }
}
