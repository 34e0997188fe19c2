using UnityEngine;

/// <summary>
/// View holder for the profile screen: the name input, the gender, the status label with its six
/// options and their checkmarks, and the enter and close buttons.
/// </summary>
public class PersonalInfoSettingUI
{
    public GameObject _uiRoot;
    public UIButton CloseBtnUIButton;
    public UIButton EnterBtnUIButton;
    public UIInput InputUIInput;
    public UILabel InputLabelUILabel;
    public UILabel genderUILabel;
    public GameObject statelabelUI;
    public UILabel statelabelUILabel;
    public GameObject StateOptionsGO;
    public UISprite StateOptionsBGBoxUISprite;
    public GameObject Option2UILabel;
    public GameObject Option3UILabel;
    public GameObject Option4UILabel;
    public GameObject Option5UILabel;
    public GameObject Option6UILabel;
    public GameObject Option7UILabel;
    public GameObject Item2UISprite;
    public GameObject Item3UISprite;
    public GameObject Item4UISprite;
    public GameObject Item5UISprite;
    public GameObject Item6UISprite;
    public GameObject Item7UISprite;

    /// <summary>
    /// Same string that the control passes to UISystem.CloseGameUI.
    /// </summary>
    public static string UIName = "PersonalInfoSettingUI";

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PersonalInfoSettingUI");
        CloseBtnUIButton = _uiRoot.transform.FindChild("CloseBtn").gameObject.GetComponent<UIButton>();
        EnterBtnUIButton = _uiRoot.transform.FindChild("EnterBtn").gameObject.GetComponent<UIButton>();
        InputUIInput = _uiRoot.transform.FindChild("Name/Input").gameObject.GetComponent<UIInput>();
        InputLabelUILabel = _uiRoot.transform.FindChild("Name/Input/Label").gameObject.GetComponent<UILabel>();
        genderUILabel = _uiRoot.transform.FindChild("Gender/gender").gameObject.GetComponent<UILabel>();
        // The status label is the tap target that opens the option list.
        statelabelUI = _uiRoot.transform.FindChild("State/statelabel").gameObject;
        statelabelUILabel = statelabelUI.GetComponent<UILabel>();
        StateOptionsGO = _uiRoot.transform.FindChild("StateOptions").gameObject;
        StateOptionsBGBoxUISprite = _uiRoot.transform.FindChild("StateOptions/BGBox").gameObject.GetComponent<UISprite>();
        // Option i and checkmark i share the node "Item<i>"; the control pairs them by position.
        Option2UILabel = _uiRoot.transform.FindChild("StateOptions/Item2/Option2").gameObject;
        Option3UILabel = _uiRoot.transform.FindChild("StateOptions/Item3/Option3").gameObject;
        Option4UILabel = _uiRoot.transform.FindChild("StateOptions/Item4/Option4").gameObject;
        Option5UILabel = _uiRoot.transform.FindChild("StateOptions/Item5/Option5").gameObject;
        Option6UILabel = _uiRoot.transform.FindChild("StateOptions/Item6/Option6").gameObject;
        Option7UILabel = _uiRoot.transform.FindChild("StateOptions/Item7/Option7").gameObject;
        Item2UISprite = _uiRoot.transform.FindChild("StateOptions/Item2/Checkmark").gameObject;
        Item3UISprite = _uiRoot.transform.FindChild("StateOptions/Item3/Checkmark").gameObject;
        Item4UISprite = _uiRoot.transform.FindChild("StateOptions/Item4/Checkmark").gameObject;
        Item5UISprite = _uiRoot.transform.FindChild("StateOptions/Item5/Checkmark").gameObject;
        Item6UISprite = _uiRoot.transform.FindChild("StateOptions/Item6/Checkmark").gameObject;
        Item7UISprite = _uiRoot.transform.FindChild("StateOptions/Item7/Checkmark").gameObject;
        // The option list opens only when the status label is tapped.
        StateOptionsGO.SetActive(false);
    }
}
