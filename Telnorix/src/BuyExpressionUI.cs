/*
 * Holds references to the buy-emoticon window's widgets: title, background and foreground, close
 * button, pay area with total and buy button, and the scrollable emoticon grid. Initialize finds
 * the window root by its fixed scene path, resolves each child by a path relative to it, and fills
 * the default label text. The control class then binds button handlers and fills the grid through
 * these public fields.
 */
using UnityEngine;

/// <summary>
/// 购买表情UI，包括标题，背景，关闭按钮，支付区域，物品列表
/// </summary>
public class BuyExpressionUI
{
    public GameObject _uiRoot;

    //标题
    public UISprite Spt_TitleBG;
    public UILabel Lbl_Title;

    //界面背景
    public UISprite Spt_BG;
    public UISprite Spt_FG;

    //关闭按钮
    public UIButton Btn_Close;
    public UISprite Spt_BtnCloseBackground;

    //支付区域
    public UISprite Spt_NumBg;
    public UISprite Spt_Icon;
    public UILabel Lbl_PayNum;
    public UIButton Btn_Buy;
    public UISprite Spt_BtnBuyBackground;
    public UILabel Lbl_BtnBuyLabel;

    //物品列表
    public UIScrollView ScrView_Faces;
    public UIGrid Grd_Faces;

    public static string UIName = "BuyExpressionUI";

    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the window must be active in the scene
        // when this runs.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/BuyExpressionUI");
        //标题
        Spt_TitleBG = _uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Title = _uiRoot.transform.FindChild("Title/Title").gameObject.GetComponent<UILabel>();

        //前景，背景
        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_FG = _uiRoot.transform.FindChild("FG").gameObject.GetComponent<UISprite>();

        //关闭按钮
        Btn_Close = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();
        Spt_BtnCloseBackground = _uiRoot.transform.FindChild("Close/Background").gameObject.GetComponent<UISprite>();

        //支付区域
        Spt_NumBg = _uiRoot.transform.FindChild("Pay/NumBg").gameObject.GetComponent<UISprite>();
        Spt_Icon = _uiRoot.transform.FindChild("Pay/Icon").gameObject.GetComponent<UISprite>();
        Lbl_PayNum = _uiRoot.transform.FindChild("Pay/PayNum").gameObject.GetComponent<UILabel>();
        Btn_Buy = _uiRoot.transform.FindChild("Pay/Buy").gameObject.GetComponent<UIButton>();
        Spt_BtnBuyBackground = _uiRoot.transform.FindChild("Pay/Buy/Background").gameObject.GetComponent<UISprite>();
        Lbl_BtnBuyLabel = _uiRoot.transform.FindChild("Pay/Buy/Label").gameObject.GetComponent<UILabel>();
  
        //物品列表    
        ScrView_Faces = _uiRoot.transform.FindChild("Faces").gameObject.GetComponent<UIScrollView>();
        // The grid is the inner Faces node; the scroll view is its parent, which is also named
        // Faces.
        Grd_Faces = _uiRoot.transform.FindChild("Faces/Faces").gameObject.GetComponent<UIGrid>();

        SetLabelValues();
    }

    public void SetLabelValues()
    {
        Lbl_Title.text = "Emoticon";    //表情商店
        // Starts at zero; the control's ResetPrice then writes the same value again, formatted
        // with n0.
        Lbl_PayNum.text = "0";
        Lbl_BtnBuyLabel.text = "Ok";
    }

    public void Uninitialize()
    {

    }

    /// <summary>
    /// Shows or hides the whole window by toggling its root object.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }
}
