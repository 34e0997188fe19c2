/*
 * Resolves the widgets of the personal-info panel. Initialize finds the root by its scene path and
 * looks up the title, eight profile labels, the background sprites and the close button. It then
 * writes fixed text into the labels through SetLabelValues. PersonalInfoUIControl calls Initialize
 * and afterwards replaces most of that text with the player's data.
 */
using UnityEngine;

public class PersonalInfoUI
{    
    #region 面板属性变量 Attribute

    /// <summary>
    /// Name under which this panel is identified.
    /// </summary>
    public static string UIName = "PersonalInfoUI";
    public GameObject _uiRoot;    

    //  界面组件 
	public UISprite Spt_TitleBG;
	public UILabel Lbl_Title;
	
	public UILabel Lbl_Name;
	public UILabel Lbl_Mail;
	public UILabel Lbl_Phone;
	public UILabel Lbl_Province;
	public UILabel Lbl_City;
    public UILabel Lbl_BankName;
     public UILabel Lbl_BankAccount;
     public UILabel Lbl_BankNumber;

    public UISprite Spt_BG;
    public UISprite Spt_FG;

    public UIButton Btn_Close;
	public UISprite Spt_BtnCloseBackground;

    #endregion

    #region 面板常用 方法

    /// <summary>
    ///  界面初始化
    /// </summary>
    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the panel must be active here. If it is
        // not, every chained lookup below throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PersonalInfoUI");
		
		Spt_TitleBG					= _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
		Lbl_Title					= _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();		
		
		// All eight profile labels sit under the Up child.
		Lbl_Name					= _uiRoot.transform.FindChild("Up/Name").gameObject.GetComponent<UILabel>();
		Lbl_Mail					= _uiRoot.transform.FindChild("Up/Mail").gameObject.GetComponent<UILabel>();
		Lbl_Phone					= _uiRoot.transform.FindChild("Up/Phone").gameObject.GetComponent<UILabel>();
		Lbl_Province				= _uiRoot.transform.FindChild("Up/Province").gameObject.GetComponent<UILabel>();
		Lbl_City					= _uiRoot.transform.FindChild("Up/City").gameObject.GetComponent<UILabel>();
		Lbl_BankName				= _uiRoot.transform.FindChild("Up/BankName").gameObject.GetComponent<UILabel>();
		Lbl_BankAccount				= _uiRoot.transform.FindChild("Up/BankAccount").gameObject.GetComponent<UILabel>();
		Lbl_BankNumber				= _uiRoot.transform.FindChild("Up/BankNumber").gameObject.GetComponent<UILabel>();

        Spt_BG                      = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_FG                      = _uiRoot.transform.FindChild("FG").gameObject.GetComponent<UISprite>();

        Btn_Close				    = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();
		Spt_BtnCloseBackground		= _uiRoot.transform.FindChild("Close/Background").gameObject.GetComponent<UISprite>();

		//尝试把Label的值给写成 代码实现方式
        SetLabelValues();
    }
	
	/// <summary>
	/// Runs at the end of Initialize, after every label has been resolved.
	/// PersonalInfoUIControl.InitUI then overwrites name, mail, phone, province, city, bank name
	/// and bank account. The title and bank number keep the text set here.
	/// </summary>
	public void SetLabelValues()
	{
		Lbl_Title.text = "Informasi Pribadi ";
		Lbl_Name.text ="姓名:  逗比";
        Lbl_Mail.text = "邮箱:  99999";
        Lbl_Phone.text = "电话:  000000000000000";
        Lbl_Province.text = "省份:  000000000000000";
        Lbl_City.text = "城市:  000000000000000";
        Lbl_BankName.text = "银行名称:  建设银行";
        Lbl_BankAccount.text = "银行账号:  000000000000000";
        Lbl_BankNumber.text = "银行名称:  000000000000000";
		
	}
     /// <summary>
    /// 界面释构 注销实例
    /// </summary>
    public void Uninitialize()
    {
    }

    #endregion

    #region －－组件使用方法列表－－
	
	/// <summary>
	/// Toggles the root's active state. While it is hidden, a fresh Initialize cannot find the root
	/// by path.
	/// </summary>
	public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }

    #endregion
}
