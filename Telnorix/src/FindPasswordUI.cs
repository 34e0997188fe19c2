/*
 * Finds the password recovery panel in the scene and keeps typed references to its widgets, so the
 * controller can bind the buttons and read the inputs. Initialize must run before any field or
 * SetVisible is used. It finds the root by an absolute scene path, then finds each widget by a
 * path relative to that root. The controller calls it on each of its own Initialize calls, which
 * looks up every reference again and replaces it.
 */
using UnityEngine;

/// <summary>
/// Plain holder for the password recovery form's widgets, found by path under a fixed UI root.
/// Every path must match the prefab, or Initialize stops with a null reference.
/// </summary>
public class FindPasswordUI
{
    /// <summary>
    /// Matches the last segment of the root path used in Initialize.
    /// </summary>
    public static string UIName = "FindPasswordUI";
    /// <summary>
    /// Null until Initialize runs; after that it is the transform base for every widget path and
    /// the object that SetVisible turns on and off.
    /// </summary>
    public GameObject _uiRoot;

    #region Name
    public UISprite Spt_BG;
    public UISprite Spt_TitleBG;
    public UILabel Lbl_Label;
    public UIButton Btn_CloseUI;
    public UISprite Spt_BtnCloseUIBG;
    public UIButton Btn_ConfirmBtn;
    public UISprite Spt_BtnConfirmBtnBG;
    public UILabel Lbl_BtnConfirmBtnLb;
    public UISprite Spt_BG2;
    public UIGrid Grd_Grid;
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
    public UILabel Lbl_PertanyaanKeamananLb;
    public UIButton Btn_PertanyaanBtn;
    public UISprite Spt_BtnPertanyaanBtnBG;
    public UILabel Lbl_BtnPertanyaanBtnLb;
    public UILabel Lbl_JawabanLb;
    public UIInput Ipt_JawabanInput;
    public UISprite Spt_InputJawabanInputBG;
    public UILabel Lbl_InputJawabanInputLb;

    /// <summary>
    /// Only the input components are kept for the bank and email rows; their labels and backgrounds
    /// get no fields.
    /// </summary>
    public UIInput Ipt_BankAccNameInput;
    public UIInput Ipt_BankAccInput;

    public UIInput Ipt_EmailInput;
    #endregion

    public void Initialize()
    {
        // GameObject.Find returns only active objects, so the panel must be active when this runs.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/FindPasswordUI");
        // Each path is resolved against the root transform and descends one child per slash, so
        // TitleBG/Label is the Label child of TitleBG.
        Spt_BG = _uiRoot.transform.FindChild("BG").gameObject.GetComponent<UISprite>();
        Spt_TitleBG = _uiRoot.transform.FindChild("TitleBG").gameObject.GetComponent<UISprite>();
        Lbl_Label = _uiRoot.transform.FindChild("TitleBG/Label").gameObject.GetComponent<UILabel>();
        Btn_CloseUI = _uiRoot.transform.FindChild("CloseUI").gameObject.GetComponent<UIButton>();
        Spt_BtnCloseUIBG = _uiRoot.transform.FindChild("CloseUI/BG").gameObject.GetComponent<UISprite>();
        Btn_ConfirmBtn = _uiRoot.transform.FindChild("ConfirmBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnConfirmBtnBG = _uiRoot.transform.FindChild("ConfirmBtn/BG").gameObject.GetComponent<UISprite>();
        Lbl_BtnConfirmBtnLb = _uiRoot.transform.FindChild("ConfirmBtn/Lb").gameObject.GetComponent<UILabel>();
        Spt_BG2 = _uiRoot.transform.FindChild("BG2").gameObject.GetComponent<UISprite>();
        // The rows below are children of this grid; each row holds a caption label and an input,
        // and the input's own BG and Lb children are cached too.
        Grd_Grid = _uiRoot.transform.FindChild("Grid").gameObject.GetComponent<UIGrid>();
        Lbl_UserNameLb = _uiRoot.transform.FindChild("Grid/UserName/UserNameLb").gameObject.GetComponent<UILabel>();
        // The controller hooks this input's onChange to upper-case its value, so the stored text
        // changes as it is typed.
        Ipt_UserNameInput = _uiRoot.transform.FindChild("Grid/UserName/UserNameInput").gameObject.GetComponent<UIInput>();
        Spt_InputUserNameInputBG = _uiRoot.transform.FindChild("Grid/UserName/UserNameInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputUserNameInputLb = _uiRoot.transform.FindChild("Grid/UserName/UserNameInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_PasswordLb = _uiRoot.transform.FindChild("Grid/Password/PasswordLb").gameObject.GetComponent<UILabel>();
        // The controller sends the request only when this value equals the confirm input's value
        // exactly.
        Ipt_PasswordInput = _uiRoot.transform.FindChild("Grid/Password/PasswordInput").gameObject.GetComponent<UIInput>();
        Spt_InputPasswordInputBG = _uiRoot.transform.FindChild("Grid/Password/PasswordInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputPasswordInputLb = _uiRoot.transform.FindChild("Grid/Password/PasswordInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_KonfirmPasswordLb = _uiRoot.transform.FindChild("Grid/KonfirmPassword/KonfirmPasswordLb").gameObject.GetComponent<UILabel>();
        Ipt_KonfirmPasswordInput = _uiRoot.transform.FindChild("Grid/KonfirmPassword/KonfirmPasswordInput").gameObject.GetComponent<UIInput>();
        Spt_InputKonfirmPasswordInputBG = _uiRoot.transform.FindChild("Grid/KonfirmPassword/KonfirmPasswordInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputKonfirmPasswordInputLb = _uiRoot.transform.FindChild("Grid/KonfirmPassword/KonfirmPasswordInput/Lb").gameObject.GetComponent<UILabel>();
        Lbl_PertanyaanKeamananLb = _uiRoot.transform.FindChild("Grid/PertanyaanKeamanan/PertanyaanKeamananLb").gameObject.GetComponent<UILabel>();
        Btn_PertanyaanBtn = _uiRoot.transform.FindChild("Grid/PertanyaanKeamanan/PertanyaanBtn").gameObject.GetComponent<UIButton>();
        Spt_BtnPertanyaanBtnBG = _uiRoot.transform.FindChild("Grid/PertanyaanKeamanan/PertanyaanBtn/BG").gameObject.GetComponent<UISprite>();
        // This label holds the question chosen in the popup; the controller writes it there and
        // sends it as the question, so an empty label blocks confirm.
        Lbl_BtnPertanyaanBtnLb = _uiRoot.transform.FindChild("Grid/PertanyaanKeamanan/PertanyaanBtn/Lb").gameObject.GetComponent<UILabel>();
        Lbl_JawabanLb = _uiRoot.transform.FindChild("Grid/Jawaban/JawabanLb").gameObject.GetComponent<UILabel>();
        Ipt_JawabanInput = _uiRoot.transform.FindChild("Grid/Jawaban/JawabanInput").gameObject.GetComponent<UIInput>();
        Spt_InputJawabanInputBG = _uiRoot.transform.FindChild("Grid/Jawaban/JawabanInput/BG").gameObject.GetComponent<UISprite>();
        Lbl_InputJawabanInputLb = _uiRoot.transform.FindChild("Grid/Jawaban/JawabanInput/Lb").gameObject.GetComponent<UILabel>();
        // The bank and email inputs reuse the child name JawabanInput under their own parent
        // nodes.
        Ipt_BankAccNameInput = _uiRoot.transform.FindChild("Grid/BankAccName/JawabanInput").gameObject.GetComponent<UIInput>();
        Ipt_BankAccInput = _uiRoot.transform.FindChild("Grid/BankAcc/JawabanInput").gameObject.GetComponent<UIInput>();
        Ipt_EmailInput = _uiRoot.transform.FindChild("Grid/Email/JawabanInput").gameObject.GetComponent<UIInput>();
        // Called last, so it can rely on every field above being set.
        SetLabelValues();
      
       
    }

    public void SetLabelValues()
    {
    }
    public void Uninitialize()
    {
    }


    /// <summary>
    /// Deactivating the root hides all cached widgets with it; the references stay set, so the
    /// controller can still read or write them while the panel is hidden.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        // Initialize must run first, or _uiRoot is null.
        _uiRoot.SetActive(isVisible);
    }
}
