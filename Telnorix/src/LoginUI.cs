/*
 * LoginUI caches the login screen's widgets from fixed paths under its root. These include a help
 * page, the sign-in panel Login1, the account-creation panel Login2 and the ChooseModelUI
 * character-creation panel. Initialize must run before any field is read. It finds each parent
 * before its children, because later lookups start from HelpPage, Login1, Login2, ChooseModelUI or
 * the choice buttons resolved earlier. It only stores references: it attaches no handlers and sets
 * no values. UIName comes from the type name, so it stays equal to the class name.
 */
using UnityEngine;

public class LoginUI
{
    /// <summary>
    /// Private, unlike the other fields, so outside code reaches the screen only through the cached
    /// widget fields.
    /// </summary>
    GameObject _uiRoot;

    public GameObject Login1;
    public UIButton StartGame;
    public UIButton CreatAccount;
    /// <summary>
    /// These are the sign-in inputs under Login1. Login2 has children with the same names,
    /// "AccountInput" and "PasswordInput", which are bound separately below.
    /// </summary>
    public UIInput LabAccount;
    public UIInput LabPassword;

    public GameObject Login2;
    public UIInput AccountInput;
    public UIInput PasswordInput;
    public UIInput AgainPasswordInput;
    public UIButton Confirm;
    public UIButton Cancel;

    public GameObject ChooseModelUI;
    public UIButton ChooseBoy;
    /// <summary>
    /// The field and the child path both use the spelling "Gril", and the path must keep it to
    /// match the scene.
    /// </summary>
    public UIButton ChooseGril;
    public UIButton ChooseHead1;
    public UIButton ChooseHead2;
    public UIButton ChooseHead3;
    public UIButton ChooseHead4;
    public UIButton ChooseClothing1;
    public UIButton ChooseClothing2;
    public UIButton ChooseClothing3;
    public UIButton ChooseClothing4;
    public UIButton EnterGame;
    public UIInput InputName;

    /// <summary>
    /// Each texture is the "Avataricon" child of its matching choice button: four heads and four
    /// clothing options.
    /// </summary>
    public UITexture Head1;
    public UITexture Head2;
    public UITexture Head3;
    public UITexture Head4;
    public UITexture Clothing1;
    public UITexture Clothing2;
    public UITexture Clothing3;
    public UITexture Clothing4;

    /// <summary>
    /// Only the first head and the first clothing option get a UIToggle reference. Both are read
    /// from the same nodes as ChooseHead1 and ChooseClothing1.
    /// </summary>
    public UIToggle Head1tog;
    public UIToggle Clothing1tog;

    public UITexture BoyTexture;
    public UITexture GirlTexture;
    /// <summary>
    /// These buttons sit on the "Sprite" child of each preview texture, not on the textures
    /// themselves.
    /// </summary>
    public UIButton BoyTextureBox;
    public UIButton GirlTextureBox;

    public UIButton RandomName;
    public GameObject HelpPage;
    public UIButton CloseHelpPage;
    /// <summary>
    /// This button is the "Help" child of Login1. HelpPage is the different "Help" node directly
    /// under the root.
    /// </summary>
    public UIButton OpenHelpPage;
    public UIButton Kefu;
    public UIButton Btn_SavePwd;
    public UILabel Lbl_Version;

    public static string UIName { get { return typeof(LoginUI).Name; } }
    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LoginUI");

        // HelpPage must be resolved first, because the next line looks for CloseHelpPage inside
        // it.
        HelpPage = _uiRoot.transform.FindChild("Help").gameObject;
        CloseHelpPage = HelpPage.transform.FindChild("Close").GetComponent<UIButton>();

        Login1 = _uiRoot.transform.FindChild("Login1").gameObject;
        OpenHelpPage = Login1.transform.FindChild("Help").GetComponent<UIButton>();
        Kefu = Login1.transform.FindChild("Kefu").GetComponent<UIButton>();
        Btn_SavePwd = Login1.transform.FindChild("SavePwd").GetComponent<UIButton>();
        Lbl_Version = Login1.transform.FindChild("Version").GetComponent<UILabel>();
        StartGame = Login1.transform.FindChild("StartGame").GetComponent<UIButton>();
        CreatAccount = Login1.transform.FindChild("CreatAccount").GetComponent<UIButton>();
        LabAccount = Login1.transform.FindChild("AccountInput").GetComponent<UIInput>();
        LabPassword = Login1.transform.FindChild("PasswordInput").GetComponent<UIInput>();

        Login2 = _uiRoot.transform.FindChild("Login2").gameObject;
        AccountInput = Login2.transform.FindChild("AccountInput").GetComponent<UIInput>();
        PasswordInput = Login2.transform.FindChild("PasswordInput").GetComponent<UIInput>();
        AgainPasswordInput = Login2.transform.FindChild("AgainPasswordInput").GetComponent<UIInput>();
        Confirm = Login2.transform.FindChild("Confirm").GetComponent<UIButton>();
        Cancel = Login2.transform.FindChild("Cancel").GetComponent<UIButton>();

        ChooseModelUI = _uiRoot.transform.FindChild("ChooseModelUI").gameObject;
        ChooseBoy = ChooseModelUI.transform.FindChild("ChangeSex/Boy").GetComponent<UIButton>();
        ChooseGril = ChooseModelUI.transform.FindChild("ChangeSex/Gril").GetComponent<UIButton>();
        ChooseHead1 = ChooseModelUI.transform.FindChild("ChooseAvatar/Head1").GetComponent<UIButton>();
        ChooseHead2 = ChooseModelUI.transform.FindChild("ChooseAvatar/Head2").GetComponent<UIButton>();
        ChooseHead3 = ChooseModelUI.transform.FindChild("ChooseAvatar/Head3").GetComponent<UIButton>();
        ChooseHead4 = ChooseModelUI.transform.FindChild("ChooseAvatar/Head4").GetComponent<UIButton>();
        ChooseClothing1 = ChooseModelUI.transform.FindChild("ChooseAvatar/Clothing1").GetComponent<UIButton>();
        ChooseClothing2 = ChooseModelUI.transform.FindChild("ChooseAvatar/Clothing2").GetComponent<UIButton>();
        ChooseClothing3 = ChooseModelUI.transform.FindChild("ChooseAvatar/Clothing3").GetComponent<UIButton>();
        ChooseClothing4 = ChooseModelUI.transform.FindChild("ChooseAvatar/Clothing4").GetComponent<UIButton>();
        EnterGame = ChooseModelUI.transform.FindChild("EnterGame").GetComponent<UIButton>();
        InputName = ChooseModelUI.transform.FindChild("Inputname").GetComponent<UIInput>();

        // These lookups start from the choice buttons assigned above, so moving them earlier would
        // dereference null fields.
        Head1 = ChooseHead1.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Head2 = ChooseHead2.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Head3 = ChooseHead3.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Head4 = ChooseHead4.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Clothing1 = ChooseClothing1.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Clothing2 = ChooseClothing2.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Clothing3 = ChooseClothing3.transform.FindChild("Avataricon").GetComponent<UITexture>();
        Clothing4 = ChooseClothing4.transform.FindChild("Avataricon").GetComponent<UITexture>();
        // GetComponent returns null if that node has no UIToggle, and nothing here checks for it.
        Head1tog = ChooseModelUI.transform.FindChild("ChooseAvatar/Head1").GetComponent<UIToggle>();
        Clothing1tog = ChooseModelUI.transform.FindChild("ChooseAvatar/Clothing1").GetComponent<UIToggle>();

        BoyTexture = ChooseModelUI.transform.FindChild("Texture/BoyTexture").GetComponent<UITexture>();
        GirlTexture = ChooseModelUI.transform.FindChild("Texture/GirlTexture").GetComponent<UITexture>();
        BoyTextureBox = BoyTexture.transform.FindChild("Sprite").GetComponent<UIButton>();
        GirlTextureBox = GirlTexture.transform.FindChild("Sprite").GetComponent<UIButton>();

        // RandomName is the last lookup and depends only on ChooseModelUI.
        RandomName = ChooseModelUI.transform.FindChild("RandomName").GetComponent<UIButton>();
    }
    /// <summary>
    /// Does nothing, so every cached reference stays set after it is called.
    /// </summary>
    public void Uninitialize()
    {
    }
}
