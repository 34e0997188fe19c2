/*
 * Resolves the widgets of a scrolling popup menu: a background sprite, a scroll view, the grid
 * inside it, and a scroll bar. These are found under a fixed scene path. SetVisible switches the
 * whole panel on or off through its root.
 */
using UnityEngine;

public class PopupMenuUI
{    
    #region 面板属性变量 Attribute

    public static string UIName = "PopupMenuUI";
    public GameObject _uiRoot;    

    //  界面组件 
    public UISprite Spt_PopupMenuUIBG;
    public UIScrollView ScrView_PopupMenuUI;
    public UIGrid Grd_PopupMenuUI;
    public UIScrollBar ScrollBar_ScrollBar;

    #endregion

    #region 面板常用 方法

    /// <summary>
    ///  界面初始化
    /// </summary>
    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the panel must be active at this path.
        // If it is not, each chained lookup throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PopupMenuUI");
        Spt_PopupMenuUIBG                   = _uiRoot.transform.FindChild("PopupMenuUIBG").gameObject.GetComponent<UISprite>();        
        // The scroll view is on the Popup child, and the grid holding the menu entries is nested
        // under it.
        ScrView_PopupMenuUI                 = _uiRoot.transform.FindChild("Popup").gameObject.GetComponent<UIScrollView>();
        Grd_PopupMenuUI                     = _uiRoot.transform.FindChild("Popup/PopupMenuUI").gameObject.GetComponent<UIGrid>();
        ScrollBar_ScrollBar                 = _uiRoot.transform.FindChild("ScrollBar").gameObject.GetComponent<UIScrollBar>();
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
	/// Hiding the root also hides every widget resolved above.
	/// </summary>
	public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }

    #endregion
}
