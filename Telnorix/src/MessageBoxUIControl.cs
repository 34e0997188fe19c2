/*
 * Runs a reusable one-button message box and holds the widget lookups for a two-choice dialog.
 * MessageBoxUIControl wraps a MessageBoxUI view. Initialize wires the confirm and close clicks.
 * SetInfo fills in the body text, the title, an optional icon beside the text, and either a text
 * caption or a cost row on the confirm button. SetInfo needs Initialize to have run first, because
 * it returns early when _ui is null. A confirm click asks UISystem to close the box and then calls
 * the stored callback with the bound GameObject. MessageTwochooseUI only resolves its child
 * widgets under a fixed scene path.
 */
using UnityEngine;

/// <summary>
/// Chooses what the confirm button shows: None shows a text caption, and every other value shows
/// the cost row with a matching currency sprite.
/// </summary>
public enum MessageBoxType
{
    None = 0,
    Gold = 1,
    Gem = 2,
    Rmb = 3,
    Bean = 4,
}

/// <summary>
/// Chooses how the body is laid out: None and TEXT use the plain info label, and the other values
/// use the item row with an icon.
/// </summary>
public enum MsgBoxDisType
{
    None = 0,
    TEXT = 1,
    TELETEXTDIAMOND =2,
    TELETEXTGOLD=3,
    TELETEXTRMB=4,
	COLORBEAN = 5,//彩豆的文字
}

public class MessageBoxUIControl : UIBase
{
     /// <summary>
     /// Created in Initialize only if nothing has been assigned yet, so an existing view is reused.
     /// </summary>
     public MessageBoxUI _ui;
    /// <summary>
    /// Called after the box is closed on confirm. SetInfo replaces it on every call, so each new
    /// message drops the callback from the previous one.
    /// </summary>
    public UIEventListener.VoidDelegate Function ;
    /// <summary>
    /// Passed to Function as its argument in place of the clicked button, so callers can bind their
    /// own context object.
    /// </summary>
    private GameObject mSendObj;

   /// <summary>
   /// Setting onClick replaces the existing listener instead of adding one, so calling Initialize
   /// again does not stack handlers. The cost row starts hidden until SetInfo picks a
   /// MessageBoxType other than None.
   /// </summary>
   public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new MessageBoxUI();
        }

        _ui.Initialize();
        UIEventListener.Get(_ui.ConfirmBtnUIButton.gameObject).onClick = OnClickConfirm;
        UIEventListener.Get(_ui.CloseBtnUIButton.gameObject).onClick = OnClickClose;

        _ui.ConfirmObj.SetActive(false);
    }

    /// <summary>
    /// Uses _ui directly, so it assumes Initialize has already run. After this call, clicks on
    /// either button do nothing.
    /// </summary>
    public override void Uninitialize()
    {
        _ui.Uninitialize();
        UIEventListener.Get(_ui.ConfirmBtnUIButton.gameObject).onClick = null;
        UIEventListener.Get(_ui.CloseBtnUIButton.gameObject).onClick = null;
    }
    /// <summary>
    /// 设置弹窗确认按钮响应的信息
    /// </summary>
    /// <param name="vContent">显示的提示内容</param>
    /// <param name="vTitle">弹窗title信息</param>
    /// <param name="vButtonContent">按钮的title信息</param>
    /// <param name="vFunction">按钮的响应事件</param>
    /// <param name="msgtype">显示图标类型</param>
    /// <param name="type">按钮上的字体颜色类型</param>
    /// <param name="vNeedResNum">vNeedResNum，显示的数量信息，此与type相关联，会联动的显示对应的图标</param>
    /// <param name="vSendObj">绑定的数据体</param>
    public void SetInfo(
        string vContent,
        string vTitle = "",
        string vButtonContent = "",
        UIEventListener.VoidDelegate vFunction = null,
        MsgBoxDisType msgtype = MsgBoxDisType.TEXT,
        MessageBoxType type = MessageBoxType.None,
        string vNeedResNum = "",
        GameObject vSendObj = null,
        bool isOpenClosBtn = true)
    {

        // Reached when SetInfo is called before Initialize. The box keeps whatever content it had
        // before.
        if (_ui == null)
        {
            CommonFunction.DebugLog("MessageboxControl bug", LogType.Log);
            return;
        }
        Function = null;
        // The two layouts exclude each other: one shows InfoUILabel, the other shows ItemObj. A
        // value not listed here leaves both exactly as the previous call set them.
        switch(msgtype)
        {
            case MsgBoxDisType.None:
            case MsgBoxDisType.TEXT:
                _ui.ItemObj.SetActive(false);
                _ui.InfoUILabel.gameObject.SetActive(true);
                _ui.InfoUILabel.text = vContent;
                break;
            // Each icon case shows the item row, puts vContent into ItemInfoUILabel and picks a
            // sprite by atlas name. The cases differ only in that sprite.
            case MsgBoxDisType.TELETEXTDIAMOND:
                _ui.ItemObj.SetActive(true);
                _ui.InfoUILabel.gameObject.SetActive(false);
                _ui.ItemInfoUILabel.text = vContent;
                _ui.ItemIconUISprite.spriteName = "signdiamond";
                break;
            case MsgBoxDisType.TELETEXTGOLD:
                _ui.ItemObj.SetActive(true);
                _ui.InfoUILabel.gameObject.SetActive(false);
                _ui.ItemInfoUILabel.text = vContent;
                _ui.ItemIconUISprite.spriteName = "signgold";
                break;
            case MsgBoxDisType.TELETEXTRMB:
                _ui.ItemObj.SetActive(true);;
                _ui.InfoUILabel.gameObject.SetActive(false);
                _ui.ItemInfoUILabel.text = vContent;
                _ui.ItemIconUISprite.spriteName = "icon_￥";
                break;
			case MsgBoxDisType.COLORBEAN:
                _ui.ItemObj.SetActive(true);;
                _ui.InfoUILabel.gameObject.SetActive(false);
                _ui.ItemInfoUILabel.text = vContent;
                _ui.ItemIconUISprite.spriteName = "caidou";
                break;
        }

        // Set after the layout switch, so the callback and bound object always come from this
        // call.
        Function = vFunction;
        mSendObj = vSendObj;

        // Passing false leaves confirm as the only way out of the box.
        if (isOpenClosBtn)
        {
            _ui.CloseBtnUIButton.gameObject.SetActive(true);
        }
        else
        {
            _ui.CloseBtnUIButton.gameObject.SetActive(false);
        }
        
        // A null or empty title falls back to "Tips".
        if (!string.IsNullOrEmpty(vTitle))
        {
            _ui.TitlelbUILabel.text = vTitle;
        }
        else
        {
            _ui.TitlelbUILabel.text = "Tips";
        }

        // For None, the cost row is hidden and the button shows vButtonContent, or "Setuju" when
        // that is empty. For any other value, the caption is hidden and vNeedResNum appears beside
        // a currency sprite. For example, Gem with "50" shows "50" next to the diamond sprite.
        // vNeedResNum is displayed exactly as given.
        switch (type)
        {
            case MessageBoxType.None:
                _ui.ConfirmObj.SetActive(false);
                _ui.ConfirmBtnInfoUILabel.gameObject.SetActive(true);

                if (!string.IsNullOrEmpty(vButtonContent))
                {
                    _ui.ConfirmBtnInfoUILabel.text = vButtonContent;
                }
                else
                {
                    _ui.ConfirmBtnInfoUILabel.text = "Setuju";
                }

                break;
            case MessageBoxType.Gold:
                _ui.ConfirmBtnInfoUILabel.gameObject.SetActive(false);
                _ui.ConfirmObj.SetActive(true);
                _ui.ConfirmUILabel.text = vNeedResNum;
                _ui.IconUISprite.spriteName = "gold";
                break;
            case MessageBoxType.Gem:
                _ui.ConfirmBtnInfoUILabel.gameObject.SetActive(false);
                _ui.ConfirmObj.SetActive(true);
                _ui.ConfirmUILabel.text = vNeedResNum;

                _ui.IconUISprite.spriteName = "diamond";
                break;
            case MessageBoxType.Rmb:
                _ui.ConfirmBtnInfoUILabel.gameObject.SetActive(false);
                _ui.ConfirmObj.SetActive(true);
                _ui.ConfirmUILabel.text = vNeedResNum;
                _ui.IconUISprite.spriteName = "icon_￥";
                break;
            case MessageBoxType.Bean:
                _ui.ConfirmBtnInfoUILabel.gameObject.SetActive(false);
                _ui.ConfirmObj.SetActive(true);
                _ui.ConfirmUILabel.text = vNeedResNum;
                _ui.IconUISprite.spriteName = "caidou";
                break; 
        }

    }
    
    /// <summary>
    /// The close request is made before the callback runs. The callback gets mSendObj, not go, and
    /// nothing is called when Function is null.
    /// </summary>
    public void OnClickConfirm(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");

        if (Function != null)
        {
            Function(mSendObj);
        }
    }

    /// <summary>
    /// Closes the box without calling Function, so closing never triggers the confirm action.
    /// </summary>
    public void OnClickClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");
    }

}

/// <summary>
/// Holds references only; it has no behaviour of its own beyond looking up widgets.
/// </summary>
public class MessageTwochooseUI
{
    public static string UIName = "MessageTwochooseUI";

    public GameObject _uiRoot;
    public UIButton ConfirmBtn;
    public UIButton CancelBtn;
    public UIButton CloseBtn;

    public UILabel InfoUILabel;

    public UILabel NoInfoUILabel1;
    public UILabel NoInfoUILabel2;

    public UILabel TitleUILabel;

    public GameObject NoInfoobj;
    public UILabel ComfirmUILabel;

	public UILabel CountDownUILabel;//倒计时
     public UISprite style;
     ///界面初始化
     public void Initialize()
     {
         // GameObject.Find only finds active objects, so the panel must be active at this exact
         // path. If it is missing, or any child name below does not match the hierarchy, the
         // chained call throws.
         _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/MessageTwochooseUI");
         ConfirmBtn = _uiRoot.transform.FindChild("Confirm").GetComponent<UIButton>();
         CancelBtn = _uiRoot.transform.FindChild("Cancel").GetComponent<UIButton>();
         CloseBtn = _uiRoot.transform.FindChild("CloseBtn").GetComponent<UIButton>();
         InfoUILabel = _uiRoot.transform.FindChild("Info").GetComponent<UILabel>();
         TitleUILabel = _uiRoot.transform.FindChild("Title/Label").GetComponent<UILabel>();
         ComfirmUILabel = _uiRoot.transform.FindChild("Confirm/Label").GetComponent<UILabel>();
		// The countdown label is a child of the Confirm button, not of the panel root.
		CountDownUILabel = _uiRoot.transform.FindChild("Confirm/CountDownLabel").GetComponent<UILabel>();
         NoInfoobj = _uiRoot.transform.FindChild("NoInfoobj").gameObject;
         // The style sprite and both NoInfo labels sit under NoInfoobj, so hiding that object
         // hides all three.
         style = _uiRoot.transform.FindChild("NoInfoobj/style").GetComponent<UISprite>();
         NoInfoUILabel1 = _uiRoot.transform.FindChild("NoInfoobj/NoInfo1").GetComponent<UILabel>();
         NoInfoUILabel2 = _uiRoot.transform.FindChild("NoInfoobj/NoInfo2").GetComponent<UILabel>();
     }

     /// <summary>
     /// Nothing is released here, since the class only keeps references.
     /// </summary>
     public void Uninitialize()
     {
     }

 }
