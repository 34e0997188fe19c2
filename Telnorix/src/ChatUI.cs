/*
 * Holds references to the chat window's widgets, which Initialize resolves from the scene object
 * at a fixed path. These cover the close, clear and send buttons, the four tab buttons and the
 * text input. They also cover four scrollable lists (common phrases, custom phrases, message
 * records, emoticons) and two overlay pages for deleting and adding a custom phrase. Other chat
 * code works through these public fields; for example, AddCustomItemButton shows AddCustomPage
 * this way.
 */
using UnityEngine;

public class ChatUI
{
    public GameObject _uiRoot;

    /// <summary>
    /// Built from the type name, so it gives ChatUI, the same name as the last part of the path
    /// that Initialize searches.
    /// </summary>
    public static string UIName
    {
        get { return typeof(ChatUI).Name; }
    }

    /// <summary>
    /// This is the UIPanel on the window root itself.
    /// </summary>
    public UIPanel uiRootPanel;

    // 关闭按钮
    public UIButton CloseButton;
    // 清空按钮
    public UIButton CleanButton;
    // 发送消息按钮
    public UIButton SendMsg;

    // 聊天记录按钮
    public UIButton MsgRecordsButton;
    // 表情按钮
    public UIButton ExpressionButton;
    // 常用语按钮
    public UIButton CommonLanguageButton;
    // 自定义短语按钮
    public UIButton CustomButton;

    // 输入文字框
    public UIInput InputLabel;

    // 常用语文字列表
    public UIScrollView CommonLanguageItemsPn;
	public UIGrid CommonLanguageItemsGrid;
    /// <summary>
    /// Each list keeps three references: the scroll view, the grid or table that holds its items,
    /// and a GameObject for the same node as the scroll view.
    /// </summary>
    public GameObject CommonLanguagePanel;

    // 自定义常用语文字列表
    public UIScrollView CustomItemsPn;
    public UIGrid CustomItemsGrid;
    public GameObject CustomPanel;

    // 讯息纪录列表
	public UITable MsgRecordsItemsTable;
    public UIScrollView MsgDraggablePn;
    public GameObject MsgDraggablePanel;

    // 表情列表
    public UIScrollView ExpressionItemsPn;
    public UIGrid ExpressionItemsGrid;
    public GameObject ExpressionPanel;

    // 删除自定义常用消息最上层界面
    public GameObject DeleteCustomPage;
    public UIButton DeleteEnterButton;
    public UIButton DeleteCancelButton;

    // 添加自定义常用语界面
    public GameObject AddCustomPage;
    public UIButton AddEnterButton;
    public UIButton AddCancelButton;
    public UIInput AddInput;

   


    public void Initialize()
    {
        // GameObject.Find skips inactive objects, so the chat window must be active when this
        // runs; if it is not found, the next line throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ChatUI");
        uiRootPanel = _uiRoot.transform.GetComponent<UIPanel>();
        // 关闭按钮
        CloseButton = _uiRoot.transform.FindChild("Button/CloseButton").GetComponent<UIButton>();
        // 清空按钮
        CleanButton = _uiRoot.transform.FindChild("Button/CleanButton").GetComponent<UIButton>();
        // 发送消息按钮
        SendMsg = _uiRoot.transform.FindChild("Button/SendMsg").GetComponent<UIButton>();
        

        // 聊天记录按钮
        MsgRecordsButton = _uiRoot.transform.FindChild("Toggle/MsgRecords").GetComponent<UIButton>();
        // 表情按钮
        ExpressionButton = _uiRoot.transform.FindChild("Toggle/Expression").GetComponent<UIButton>();
        // 常用语按钮
        CommonLanguageButton = _uiRoot.transform.FindChild("Toggle/CommonLanguage").GetComponent<UIButton>();
        // 自定义短语按钮
        CustomButton = _uiRoot.transform.FindChild("Toggle/Custom").GetComponent<UIButton>();

        // 输入文字框
        InputLabel = _uiRoot.transform.FindChild("Button/Input").GetComponent<UIInput>();

        // 常用语文字列表
        CommonLanguageItemsPn = _uiRoot.transform.FindChild("Items/CommonLanguageItems").gameObject.GetComponent<UIScrollView>();
        // Each list's item container sits at the same relative path, Stretch/Girl, under its
        // scroll view.
        CommonLanguageItemsGrid = _uiRoot.transform.FindChild("Items/CommonLanguageItems/Stretch/Girl").GetComponent<UIGrid>();
        // This is the same node as CommonLanguageItemsPn, kept as a GameObject so SetActive can be
        // called on it directly.
        CommonLanguagePanel = _uiRoot.transform.FindChild("Items/CommonLanguageItems").gameObject;

        // 自定义常用语文字列表
        CustomItemsPn = _uiRoot.transform.FindChild("Items/CustomItems").gameObject.GetComponent<UIScrollView>();
        CustomItemsGrid = _uiRoot.transform.FindChild("Items/CustomItems/Stretch/Girl").GetComponent<UIGrid>();
        CustomPanel = _uiRoot.transform.FindChild("Items/CustomItems").gameObject;

        // 讯息纪录列表
        MsgDraggablePn =_uiRoot.transform.FindChild("Items/MsgRecordsItems").GetComponent<UIScrollView>();
        // Message records use a UITable, which places children by their own bounds so rows of
        // different heights stack correctly. The other lists use UIGrids with fixed cell sizes.
        MsgRecordsItemsTable = _uiRoot.transform.FindChild("Items/MsgRecordsItems/Stretch/Girl").GetComponent<UITable>();
        MsgDraggablePanel = _uiRoot.transform.FindChild("Items/MsgRecordsItems").gameObject;

        // 表情列表
        ExpressionItemsPn = _uiRoot.transform.FindChild("Items/ExpressionItems").gameObject.GetComponent<UIScrollView>();
        ExpressionItemsGrid = _uiRoot.transform.FindChild("Items/ExpressionItems/Stretch/Girl").GetComponent<UIGrid>();
        ExpressionPanel = _uiRoot.transform.FindChild("Items/ExpressionItems").gameObject;
		
        // 删除自定义常用消息最上层界面
        DeleteCustomPage = _uiRoot.transform.FindChild("DeleteCustomItem").gameObject;
        DeleteEnterButton = _uiRoot.transform.FindChild("DeleteCustomItem/EnterButton").GetComponent<UIButton>();
        DeleteCancelButton = _uiRoot.transform.FindChild("DeleteCustomItem/CancelButton").GetComponent<UIButton>();

        // 添加自定义常用语界面
        AddCustomPage = _uiRoot.transform.FindChild("AddCustomItem").gameObject;
        AddEnterButton = _uiRoot.transform.FindChild("AddCustomItem/EnterButton").GetComponent<UIButton>();
        AddCancelButton = _uiRoot.transform.FindChild("AddCustomItem/CancelButton").GetComponent<UIButton>();
        // This is the text field on the add page, separate from the main InputLabel at
        // Button/Input.
        AddInput = _uiRoot.transform.FindChild("AddCustomItem/Input").GetComponent<UIInput>();
    }
}
