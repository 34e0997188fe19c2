/*
 * Binds a C# wrapper to one registration screen that already exists in the Unity scene. Initialize
 * finds the screen's root object by its absolute hierarchy path. It then walks fixed relative
 * child paths and caches one UI component per field: the title bar, the close and confirm buttons,
 * and a scrollable grid of form rows. Each form row has a caption label plus either a text input
 * or a picker button, each with its own background sprite and inner label. Initialize must run
 * before SetVisible, because SetVisible only toggles the cached root.
 */
using UnityEngine;

/// <summary>
/// This is a plain class, not a MonoBehaviour, so its owner creates it with new and must call
/// Initialize itself. Nothing here runs on Unity's component lifecycle.
/// </summary>
public class RegisterAccountUI
{
    /// <summary>
    /// Root of the screen. Every other field is looked up relative to it, and SetVisible acts on it
    /// alone. It stays null until Initialize has run.
    /// </summary>
    public GameObject _uiRoot;
    /// <summary>
    /// Each field prefix follows the component type it holds: Spt for UISprite, Btn for UIButton,
    /// Lbl for UILabel, Ipt for UIInput, ScrView for the scroll view and Grd for the grid.
    /// </summary>
    public UISprite Spt_RegisterAccountUIBG;
    public UISprite Spt_TitleBG;
    /// <summary>
    /// Close button and its BG sprite. Unlike the confirm button, no label is fetched for it.
    /// </summary>
    public UIButton Btn_CloseUI;
    public UISprite Spt_BtnCloseUIBG;
    /// <summary>
    /// Confirm button, with its background sprite and caption label taken from the BG and Lb
    /// children of the ConfirmBtn node.
    /// </summary>
    public UIButton Btn_ConfirmBtn;
    public UISprite Spt_BtnConfirmBtnBG;
    public UILabel Lbl_BtnConfirmBtnLb;

    /// <summary>
    /// Second background sprite. It is a direct child of the root beside RegisterPn, so it does not
    /// scroll with the form.
    /// </summary>
    public UISprite Spt_BG2;

    /// <summary>
    /// Scroll view on the RegisterPn node. The form rows sit under its Register child, so they all
    /// scroll together.
    /// </summary>
    public UIScrollView ScrView_RegisterPn;
    public UIGrid Grd_Register;
    /// <summary>
    /// First form row. Every text-input row repeats this four-field shape under one row node named
    /// after the field: a caption label, the UIInput itself, its BG sprite and its Lb label.
    /// </summary>
    public UILabel Lbl_UserNameLb;
    public UIInput Ipt_UserNameInput;
    public UISprite Spt_InputUserNameInputBG;
    public UILabel Lbl_InputUserNameInputLb;

    public UILabel Lbl_PasswordLb;
    public UIInput Ipt_PasswordInput;
    public UISprite Spt_InputPasswordInputBG;
    public UILabel Lbl_InputPasswordInputLb;

    public UILabel Lbl_KonfirmPasswordLb;
    public UIInput Ipt_KonfirmPasswordInput;
    public UISprite Spt_InputKonfirmPasswordInputBG;
    public UILabel Lbl_InputKonfirmPasswordInputLb;

    public UILabel Lbl_NamaLengkapLb;
    public UIInput Ipt_NamaLengkapInput;
    public UISprite Spt_InputNamaLengkapInputBG;
    public UILabel Lbl_InputNamaLengkapInputLb;

    public UILabel Lbl_EmailLb;
    public UIInput Ipt_EmailInput;
    public UISprite Spt_InputEmailInputBG;
    public UILabel Lbl_InputEmailInputLb;

    public UILabel Lbl_TeleponLb;
    public UIInput Ipt_TeleponInput;
    public UISprite Spt_InputTeleponInputBG;
    public UILabel Lbl_InputTeleponInputLb;

    /// <summary>
    /// This row, like Kota, NamaBank and PertanyaanKeamanan, uses a UIButton with BG and Lb
    /// children in place of a text input.
    /// </summary>
    public UILabel Lbl_ProvinsiLb;
    public UIButton Btn_ProvinsiBtn;
    public UISprite Spt_BtnProvinsiBtnBG;
    public UILabel Lbl_BtnProvinsiBtnLb;

    public UILabel Lbl_KotaLb;
    public UIButton Btn_KotaBtn;
    /// <summary>
    /// The Kota row is the only one that holds both a button and an input. Ipt_Kota comes from a
    /// KotaInput node that sits beside KotaBtn under the same row.
    /// </summary>
    public UIInput Ipt_Kota;
    public UISprite Spt_BtnKotaBtnBG;
    public UILabel Lbl_BtnKotaBtnLb;

    public UILabel Lbl_NamaBankLb;
    public UIButton Btn_NamaBankBtn;
    public UISprite Spt_BtnNamaBankBtnBG;
    public UILabel Lbl_BtnNamaBankBtnLb;

    public UILabel Lbl_NamaRekeningBankLb;
    public UIInput Ipt_NamaRekeningBankInput;
    public UISprite Spt_InputNamaRekeningBankInputBG;
    public UILabel Lbl_InputNamaRekeningBankInputLb;

    public UILabel Lbl_NomorRekeningBankLb;
    public UIInput Ipt_NomorRekeningBankInput;
    public UISprite Spt_InputNomorRekeningBankInputBG;
    public UILabel Lbl_InputNomorRekeningBankInputLb;

    public UILabel Lbl_PertanyaanKeamananLb;
    public UIButton Btn_PertanyaanBtn;
    public UISprite Spt_BtnPertanyaanBtnBG;
    public UILabel Lbl_BtnPertanyaanBtnLb;

    public UILabel Lbl_JawabanLb;
    public UIInput Ipt_JawabanInput;
    public UISprite Spt_InputJawabanInputBG;
    public UILabel Lbl_InputJawabanInputLb;

    /// <summary>
    /// Last row in lookup order. Like the other input rows, it has a caption, an input, a BG sprite
    /// and an Lb label.
    /// </summary>
    public UILabel Lbl_ReferralLinkLb;
    public UIInput Ipt_ReferralLinkInput;
    public UISprite Spt_InputReferralLinkInputBG;
    public UILabel Lbl_InputReferralLinkInputLb;

    /// <summary>
    /// Matches the last segment of the root path in Initialize, but Initialize uses its own literal
    /// instead of this value. Renaming one therefore does not change the other.
    /// </summary>
    public static string UIName = "RegisterAccountUI";

    /// <summary>
    /// Fills every field in a fixed order, starting with the root, because each later lookup begins
    /// from _uiRoot.transform. FindChild takes slash-separated paths, so "CloseUI/BG" descends two
    /// levels from the root. If any node in a path is missing, FindChild returns null and the
    /// following .gameObject throws. Initialize then stops part way, with the earlier fields
    /// already set. If a node exists but lacks the requested component, GetComponent returns null
    /// and that field simply stays null.
    /// </summary>
    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the whole path down to RegisterAccountUI
        // must be active when this runs. After SetVisible(false), a second call to Initialize
        // would not find the root.
        _uiRoot = UnityEngine.GameObject.Find("UIsystem/Camera/Anchor/Panel/RegisterAccountUI");
        Spt_RegisterAccountUIBG = _uiRoot.transform.FindChild("RegisterAccountUIBG").gameObject.GetComponent<UISprite>();
        Spt_TitleBG = _uiRoot.transform.FindChild("TitleBG").gameObject.GetComponent<UISprite>();
        Btn_CloseUI = _uiRoot.transform.FindChild("CloseUI").gameObject.GetComponent<UIButton>();
        Spt_BtnCloseUIBG = _uiRoot.transform.FindChild("CloseUI/BG").gameObject.GetComponent<UISprite>();
        Btn_ConfirmBtn = _uiRoot.transform.FindChild("ConfirmBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnConfirmBtnBG = _uiRoot.transform.FindChild("ConfirmBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnConfirmBtnLb = _uiRoot.transform.FindChild("ConfirmBtn/Lb").gameObject.GetComponent<UILabel>();
        Spt_BG2 = _uiRoot.transform.FindChild("BG2").gameObject.GetComponent<UISprite>();
        ScrView_RegisterPn = _uiRoot.transform.FindChild("RegisterPn").gameObject.GetComponent<UIScrollView>();
        // The grid is a child of the scroll view node, and every row path below passes through it.
        // Moving a row elsewhere in the scene hierarchy means editing every path string for that
        // row.
        Grd_Register = _uiRoot.transform.FindChild("RegisterPn/Register").gameObject.GetComponent<UIGrid>();
        Lbl_UserNameLb = _uiRoot.transform.FindChild("RegisterPn/Register/UserName/UserNameLb").gameObject.GetComponent<UILabel>();
        Ipt_UserNameInput = _uiRoot.transform.FindChild("RegisterPn/Register/UserName/UserNameInput").gameObject.GetComponent<UIInput>();
        Spt_InputUserNameInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/UserName/UserNameInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputUserNameInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/UserName/UserNameInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_PasswordLb = _uiRoot.transform.FindChild("RegisterPn/Register/Password/PasswordLb").gameObject.GetComponent<UILabel>();
        Ipt_PasswordInput = _uiRoot.transform.FindChild("RegisterPn/Register/Password/PasswordInput").gameObject.GetComponent<UIInput>();
        Spt_InputPasswordInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/Password/PasswordInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputPasswordInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/Password/PasswordInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_KonfirmPasswordLb = _uiRoot.transform.FindChild("RegisterPn/Register/KonfirmPassword/KonfirmPasswordLb").gameObject.GetComponent<UILabel>();
        Ipt_KonfirmPasswordInput = _uiRoot.transform.FindChild("RegisterPn/Register/KonfirmPassword/KonfirmPasswordInput").gameObject.GetComponent<UIInput>();
        Spt_InputKonfirmPasswordInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/KonfirmPassword/KonfirmPasswordInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputKonfirmPasswordInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/KonfirmPassword/KonfirmPasswordInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_NamaLengkapLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaLengkap/NamaLengkapLb").gameObject.GetComponent<UILabel>();
        Ipt_NamaLengkapInput = _uiRoot.transform.FindChild("RegisterPn/Register/NamaLengkap/NamaLengkapInput").gameObject.GetComponent<UIInput>();
        Spt_InputNamaLengkapInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/NamaLengkap/NamaLengkapInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputNamaLengkapInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaLengkap/NamaLengkapInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_EmailLb = _uiRoot.transform.FindChild("RegisterPn/Register/Email/EmailLb").gameObject.GetComponent<UILabel>();
        Ipt_EmailInput = _uiRoot.transform.FindChild("RegisterPn/Register/Email/EmailInput").gameObject.GetComponent<UIInput>();
        Spt_InputEmailInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/Email/EmailInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputEmailInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/Email/EmailInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_TeleponLb = _uiRoot.transform.FindChild("RegisterPn/Register/Telepon/TeleponLb").gameObject.GetComponent<UILabel>();
        Ipt_TeleponInput = _uiRoot.transform.FindChild("RegisterPn/Register/Telepon/TeleponInput").gameObject.GetComponent<UIInput>();
        Spt_InputTeleponInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/Telepon/TeleponInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputTeleponInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/Telepon/TeleponInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_ProvinsiLb = _uiRoot.transform.FindChild("RegisterPn/Register/Provinsi/ProvinsiLb").gameObject.GetComponent<UILabel>();
        // The Provinsi button keeps its caption at Lb and its background at BG, the same child
        // layout the confirm and close buttons use.
        Btn_ProvinsiBtn = _uiRoot.transform.FindChild("RegisterPn/Register/Provinsi/ProvinsiBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnProvinsiBtnBG = _uiRoot.transform.FindChild("RegisterPn/Register/Provinsi/ProvinsiBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnProvinsiBtnLb = _uiRoot.transform.FindChild("RegisterPn/Register/Provinsi/ProvinsiBtn/Lb").gameObject.GetComponent<UILabel>();
        Lbl_KotaLb = _uiRoot.transform.FindChild("RegisterPn/Register/Kota/KotaLb").gameObject.GetComponent<UILabel>();
        Btn_KotaBtn = _uiRoot.transform.FindChild("RegisterPn/Register/Kota/KotaBtn").gameObject.GetComponent<UIButton>();
        Ipt_Kota = _uiRoot.transform.FindChild("RegisterPn/Register/Kota/KotaInput").gameObject.GetComponent<UIInput>();
        Spt_BtnKotaBtnBG = _uiRoot.transform.FindChild("RegisterPn/Register/Kota/KotaBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnKotaBtnLb = _uiRoot.transform.FindChild("RegisterPn/Register/Kota/KotaBtn/Lb").gameObject.GetComponent<UILabel>();
        Lbl_NamaBankLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaBank/NamaBankLb").gameObject.GetComponent<UILabel>();
        Btn_NamaBankBtn = _uiRoot.transform.FindChild("RegisterPn/Register/NamaBank/NamaBankBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnNamaBankBtnBG = _uiRoot.transform.FindChild("RegisterPn/Register/NamaBank/NamaBankBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnNamaBankBtnLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaBank/NamaBankBtn/Lb").gameObject.GetComponent<UILabel>();
        Lbl_NamaRekeningBankLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaRekeningBank/NamaRekeningBankLb").gameObject.GetComponent<UILabel>();
        Ipt_NamaRekeningBankInput = _uiRoot.transform.FindChild("RegisterPn/Register/NamaRekeningBank/NamaRekeningBankInput").gameObject.GetComponent<UIInput>();
        Spt_InputNamaRekeningBankInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/NamaRekeningBank/NamaRekeningBankInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputNamaRekeningBankInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/NamaRekeningBank/NamaRekeningBankInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_NomorRekeningBankLb = _uiRoot.transform.FindChild("RegisterPn/Register/NomorRekeningBank/NomorRekeningBankLb").gameObject.GetComponent<UILabel>();
        Ipt_NomorRekeningBankInput = _uiRoot.transform.FindChild("RegisterPn/Register/NomorRekeningBank/NomorRekeningBankInput").gameObject.GetComponent<UIInput>();
        Spt_InputNomorRekeningBankInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/NomorRekeningBank/NomorRekeningBankInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputNomorRekeningBankInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/NomorRekeningBank/NomorRekeningBankInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_PertanyaanKeamananLb = _uiRoot.transform.FindChild("RegisterPn/Register/PertanyaanKeamanan/PertanyaanKeamananLb").gameObject.GetComponent<UILabel>();
        Btn_PertanyaanBtn = _uiRoot.transform.FindChild("RegisterPn/Register/PertanyaanKeamanan/PertanyaanBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnPertanyaanBtnBG = _uiRoot.transform.FindChild("RegisterPn/Register/PertanyaanKeamanan/PertanyaanBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnPertanyaanBtnLb = _uiRoot.transform.FindChild("RegisterPn/Register/PertanyaanKeamanan/PertanyaanBtn/Lb").gameObject.GetComponent<UILabel>();
        Lbl_JawabanLb = _uiRoot.transform.FindChild("RegisterPn/Register/Jawaban/JawabanLb").gameObject.GetComponent<UILabel>();
        Ipt_JawabanInput = _uiRoot.transform.FindChild("RegisterPn/Register/Jawaban/JawabanInput").gameObject.GetComponent<UIInput>();
        Spt_InputJawabanInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/Jawaban/JawabanInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputJawabanInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/Jawaban/JawabanInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_ReferralLinkLb = _uiRoot.transform.FindChild("RegisterPn/Register/ReferralLink/ReferralLinkLb").gameObject.GetComponent<UILabel>();
        Ipt_ReferralLinkInput = _uiRoot.transform.FindChild("RegisterPn/Register/ReferralLink/ReferralLinkInput").gameObject.GetComponent<UIInput>();
        Spt_InputReferralLinkInputBG = _uiRoot.transform.FindChild("RegisterPn/Register/ReferralLink/ReferralLinkInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputReferralLinkInputLb = _uiRoot.transform.FindChild("RegisterPn/Register/ReferralLink/ReferralLinkInput/Lb").gameObject.GetComponent<UILabel>();
    }

    /// <summary>
    /// Empty: it releases and clears nothing. Every field, including _uiRoot, keeps its reference,
    /// so SetVisible still works after this call.
    /// </summary>
    public void Uninitialize()
    {
    }

    /// <summary>
    /// Shows or hides the whole screen at once. It requires Initialize first, because while _uiRoot
    /// is still null the call throws NullReferenceException.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        // SetActive on the root also hides or shows every child, so all cached buttons, inputs and
        // labels change with it. The objects are not destroyed, so the cached references stay
        // valid across hide and show.
        _uiRoot.SetActive(isVisible);
    }
}
