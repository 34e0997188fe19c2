/*
 * Resolves the widgets of the picture notice panel. It looks up the tips label, background sprite,
 * notice texture and close button under a fixed scene path, and lets the panel root be shown or
 * hidden.
 */
using UnityEngine;

public class PictureNoticeUI
{    
    #region 面板属性变量 Attribute

    public static string UIName = "PictureNoticeUI";
    public GameObject _uiRoot;    

    //  界面组件 
    public UILabel TipsUILabel;
    public UISprite NoticeBGUISprite;
    public UITexture NoticeTextureUITexture;    
    public UIButton CloseBtn;



    #endregion

    #region 面板常用 方法

    /// <summary>
    ///  界面初始化
    /// </summary>
    public void Initialize()
    {
        // GameObject.Find only finds active objects, so the panel must be active at this path
        // before the lookups below.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PictureNoticeUI");
		TipsUILabel				    = _uiRoot.transform.FindChild("Tips").gameObject.GetComponent<UILabel>();		
        NoticeBGUISprite            = _uiRoot.transform.FindChild("NoticeBG").gameObject.GetComponent<UISprite>();
        NoticeTextureUITexture      = _uiRoot.transform.FindChild("NoticeTexture").gameObject.GetComponent<UITexture>();
        CloseBtn                    = _uiRoot.transform.FindChild("Close").gameObject.GetComponent<UIButton>();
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
	/// Switches the whole panel on or off through its root object.
	/// </summary>
	public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }

    #endregion
}
