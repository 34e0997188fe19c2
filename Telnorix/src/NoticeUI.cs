/*
 * Resolves the widgets of the text notice panel for NoticeUIControl. Initialize finds the panel
 * root by its scene path, then looks up each widget by a path relative to that root. It covers the
 * background, title, the scrollable content area and its grid, and the close button.
 */
using UnityEngine;

public class NoticeUI
{

    #region 面板属性变量 Attribute

    /// <summary>
    /// NoticeUIControl passes this name to UISystem to close the panel.
    /// </summary>
    public static string UIName = "NoticeUI";
    public GameObject _uiRoot;
    public UIPanel NoticeUIUIPanel;
    //  界面组件 
    public UISprite BackGroundUISprite;

    public UISprite BackGroundBoxUISprite;
    public GameObject BackGroundBox;
    public UIDragScrollView BackGroundBoxUIDragScrollView;
    public UILabel TittleLabelUILabel;

    public UILabel ContentLabelUILabel;
    public UIPanel NoticeViewUIPanel;
    public UIScrollView NoticeViewUIScrollView;
    public UIGrid GridUIGrid;
    public UISprite TittleUISprite;

    public UIButton CloseButton;

    #endregion

    #region 面板常用 方法

    /// <summary>
    ///  界面初始化
    /// </summary>
    public void Initialize()
    {
        // Only an active object is found by GameObject.Find, so the panel must be active at this
        // path when Initialize runs. Otherwise every lookup below fails.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/NoticeUI");
        NoticeUIUIPanel = _uiRoot.GetComponent<UIPanel>();
        BackGroundUISprite = _uiRoot.transform.FindChild("BackGround").gameObject.GetComponent<UISprite>();
        BackGroundBoxUISprite = _uiRoot.transform.FindChild("BackGroundBox").gameObject.GetComponent<UISprite>();
        // The BackGroundBox child is looked up three times: once for its sprite, once for its
        // GameObject and once for its drag-scroll component. The GameObject reference is the one
        // the controller uses to attach a click listener.
        BackGroundBox = _uiRoot.transform.FindChild("BackGroundBox").gameObject;
        BackGroundBoxUIDragScrollView = _uiRoot.transform.FindChild("BackGroundBox").gameObject.GetComponent<UIDragScrollView>();
        TittleLabelUILabel = _uiRoot.transform.FindChild("TittleLabel").gameObject.GetComponent<UILabel>();
        // The content label lives inside NoticeView, which carries both the clipping panel and the
        // scroll view.
        ContentLabelUILabel = _uiRoot.transform.FindChild("NoticeView/ContentText").gameObject.GetComponent<UILabel>();
        NoticeViewUIPanel = _uiRoot.transform.FindChild("NoticeView").gameObject.GetComponent<UIPanel>();
        NoticeViewUIScrollView = _uiRoot.transform.FindChild("NoticeView").gameObject.GetComponent<UIScrollView>();
        GridUIGrid = _uiRoot.transform.FindChild("NoticeView/Grid").gameObject.GetComponent<UIGrid>();
        TittleUISprite = _uiRoot.transform.FindChild("Tittle").gameObject.GetComponent<UISprite>();
        CloseButton = _uiRoot.transform.FindChild("CloseButton").gameObject.GetComponent<UIButton>();
    }

    #endregion
}
