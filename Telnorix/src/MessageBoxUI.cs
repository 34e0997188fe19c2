/*
 * Holds references to the message box's widgets, which Initialize finds under one fixed scene
 * path, and shows or hides the whole box through SetVisible. If the root object is not in the
 * scene, Initialize returns early and leaves every field null. The child paths follow the box's
 * object hierarchy, and each one must exist for its lookup to succeed.
 */
using UnityEngine;

public class MessageBoxUI
{
    public UIPanel MessageBoxUIUIPanel;

    public GameObject _uiRoot;

    public UIButton ConfirmBtnUIButton;

    public UIButtonScale ConfirmBtnUIButtonScale;

    public UISprite ConfirmBtnBGUISprite;

    public UILabel ConfirmBtnInfoUILabel;

    public UILabel ConfirmUILabel;

    public UILabel ConfirmBtnLBUILabel;

    public UISprite IconUISprite;

    public UIButton CloseBtnUIButton;

    public UISprite CloseBtnBGUISprite;

    public UILabel ItemInfoUILabel;

    public UISprite ItemIconUISprite;

    public UILabel TitlelbUILabel;

    public UISprite TitleBGUISprite;

    public UILabel InfoUILabel;

    public UISprite BG1UISprite;

    public UISprite BG3UISprite;

    public UISprite BG2UISprite;

    public UnityEngine.GameObject ConfirmObj;

    /// <summary>
    /// The same string that LoginUIControl passes to UISystem.ShowGameUI to open this box.
    /// </summary>
    public static string UIName = "MessageBoxUI";

    public UnityEngine.GameObject ItemObj;

    public void Initialize()
    {
        this._uiRoot = UnityEngine.GameObject.Find("UIsystem/Camera/Anchor/Panel/MessageBoxUI");
        if (this._uiRoot == null)
        {
            return;
        }
        this.MessageBoxUIUIPanel = this._uiRoot.GetComponent<UIPanel>();
        // Paths are relative to the root; for example, ConfirmBtn/Confirm/Icon is a grandchild
        // under ConfirmBtn. A path that does not exist makes FindChild return null and the
        // gameObject access throw.
        this.ConfirmBtnUIButton = this._uiRoot.transform.FindChild("ConfirmBtn").gameObject.GetComponent<UIButton>();
        this.ConfirmBtnBGUISprite = this._uiRoot.transform.FindChild("ConfirmBtn/ConfirmBtnBG").gameObject.GetComponent<UISprite>();
        this.ConfirmBtnInfoUILabel = this._uiRoot.transform.FindChild("ConfirmBtn/ConfirmBtnInfo").gameObject.GetComponent<UILabel>();
        this.ConfirmUILabel = this._uiRoot.transform.FindChild("ConfirmBtn/Confirm/Confirm").gameObject.GetComponent<UILabel>();
        this.ConfirmBtnLBUILabel = this._uiRoot.transform.FindChild("ConfirmBtn/Confirm/ConfirmBtnLB").gameObject.GetComponent<UILabel>();
        this.IconUISprite = this._uiRoot.transform.FindChild("ConfirmBtn/Confirm/Icon").gameObject.GetComponent<UISprite>();
        this.CloseBtnUIButton = this._uiRoot.transform.FindChild("CloseBtn").gameObject.GetComponent<UIButton>();
        this.CloseBtnBGUISprite = this._uiRoot.transform.FindChild("CloseBtn/CloseBtnBG").gameObject.GetComponent<UISprite>();
        this.ItemInfoUILabel = this._uiRoot.transform.FindChild("ItemObj/ItemInfo").gameObject.GetComponent<UILabel>();
        this.ItemIconUISprite = this._uiRoot.transform.FindChild("ItemObj/ItemIcon").gameObject.GetComponent<UISprite>();
        this.TitlelbUILabel = this._uiRoot.transform.FindChild("Title/Titlelb").gameObject.GetComponent<UILabel>();
        this.TitleBGUISprite = this._uiRoot.transform.FindChild("Title/TitleBG").gameObject.GetComponent<UISprite>();
        this.InfoUILabel = this._uiRoot.transform.FindChild("Info").gameObject.GetComponent<UILabel>();
        this.BG1UISprite = this._uiRoot.transform.FindChild("BG/BG1").gameObject.GetComponent<UISprite>();
        this.BG3UISprite = this._uiRoot.transform.FindChild("BG/BG3").gameObject.GetComponent<UISprite>();
        this.BG2UISprite = this._uiRoot.transform.FindChild("BG/BG2").gameObject.GetComponent<UISprite>();
        // ConfirmObj and ItemObj are kept as whole GameObjects rather than components, so each
        // section can be activated or deactivated as a unit.
        this.ConfirmObj = this._uiRoot.transform.FindChild("ConfirmBtn/Confirm").gameObject;
        this.ItemObj = this._uiRoot.transform.FindChild("ItemObj").gameObject;
    }

    public void Uninitialize()
    {
    }

    /// <summary>
    /// Shows or hides the whole box by activating its root, so Initialize must have found the root
    /// first.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        this._uiRoot.SetActive(isVisible);
    }
}
