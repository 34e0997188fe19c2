/*
 * Binds the system settings panel's NGUI widgets to typed fields by looking them up under a fixed
 * scene path. This gives the control layer access to the music toggle, the sound toggle, the close
 * button, the title and the volume slider. Every field stays null until Initialize runs, so
 * Initialize must come before any field is read or SetVisible is called. Several fields refer to
 * different components on the same GameObject, such as the button, scale, sound and toggle on
 * OpenMusic.
 */
using UnityEngine;

public class SystemSettingsUI
{
    public GameObject _uiRoot;
    public UIPanel SystemSettingsUIUIPanel;
    public UILabel MusicBGUILabel;
    public UIButton OpenMusicUIButton;
    public UIButtonScale OpenMusicUIButtonScale;
    public UIPlaySound OpenMusicUIPlaySound;
    public UIToggle OpenMusicUIToggle;
    public UISprite OpenMusicBGUISprite;
    public UISprite OpenMusicCheckmarkUISprite;
    public UILabel OpenMusicSpUILabel;
    public UILabel SoundBGUILabel;
    public UIButton OpenSoundUIButton;
    public UIButtonScale OpenSoundUIButtonScale;
    public UIPlaySound OpenSoundUIPlaySound;
    public UIToggle OpenSoundUIToggle;
    public UISprite OpenSoundBGUISprite;
    public UISprite OpenSoundCheckmarkUISprite;
    public UIButton CloseBtnUIButton;
    public UIPlaySound CloseBtnUIPlaySound;
    public UIButtonScale CloseBtnUIButtonScale;
    public UISprite CloseBtnBGUISprite;
    public UILabel TiteLBUILabel;
    public UISlider SetSoundValueUISlider;
    public UISprite SetSoundValueBGUISprite;
    public UISprite SetSoundValueFGUISprite;
    public UISprite SoundValueThumbUISprite;
    public UIButtonColor SoundValueThumbUIButtonColor;
    public UILabel SoundValueUILabel;
    /// <summary>
    /// UIName matches the last segment of the root path searched in Initialize.
    /// </summary>
    public static string UIName = "SystemSettingsUI";
    public void Initialize()
    {
        // GameObject.Find returns null when the path is missing or the panel is inactive, and
        // every lookup below then throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/SystemSettingsUI");
        SystemSettingsUIUIPanel = _uiRoot.GetComponent<UIPanel>();
        // Child paths are relative to the root, and FindChild follows nested paths such as
        // SetMusic/MusicBG.
        MusicBGUILabel = _uiRoot.transform.FindChild("SetMusic/MusicBG").gameObject.GetComponent<UILabel>();
        // The four OpenMusic fields come from one object; GetComponent gives null for any
        // component that is not attached.
        OpenMusicUIButton = _uiRoot.transform.FindChild("SetMusic/OpenMusic").gameObject.GetComponent<UIButton>();
        OpenMusicUIButtonScale = _uiRoot.transform.FindChild("SetMusic/OpenMusic").gameObject.GetComponent<UIButtonScale>();
        OpenMusicUIPlaySound = _uiRoot.transform.FindChild("SetMusic/OpenMusic").gameObject.GetComponent<UIPlaySound>();
        OpenMusicUIToggle = _uiRoot.transform.FindChild("SetMusic/OpenMusic").gameObject.GetComponent<UIToggle>();
        OpenMusicBGUISprite = _uiRoot.transform.FindChild("SetMusic/OpenMusic/OpenMusicBG").gameObject.GetComponent<UISprite>();
        OpenMusicCheckmarkUISprite = _uiRoot.transform.FindChild("SetMusic/OpenMusic/OpenMusicCheckmark").gameObject.GetComponent<UISprite>();
        SoundBGUILabel = _uiRoot.transform.FindChild("SetSound/SoundBG").gameObject.GetComponent<UILabel>();
        OpenSoundUIButton = _uiRoot.transform.FindChild("SetSound/OpenSound").gameObject.GetComponent<UIButton>();
        OpenSoundUIButtonScale = _uiRoot.transform.FindChild("SetSound/OpenSound").gameObject.GetComponent<UIButtonScale>();
        OpenSoundUIPlaySound = _uiRoot.transform.FindChild("SetSound/OpenSound").gameObject.GetComponent<UIPlaySound>();
        OpenSoundUIToggle = _uiRoot.transform.FindChild("SetSound/OpenSound").gameObject.GetComponent<UIToggle>();
        OpenSoundBGUISprite = _uiRoot.transform.FindChild("SetSound/OpenSound/OpenSoundBG").gameObject.GetComponent<UISprite>();
        OpenSoundCheckmarkUISprite = _uiRoot.transform.FindChild("SetSound/OpenSound/OpenSoundCheckmark").gameObject.GetComponent<UISprite>();
        // The close button parts sit under the Tite node, next to the title label.
        CloseBtnUIButton = _uiRoot.transform.FindChild("Tite/CloseBtn").gameObject.GetComponent<UIButton>();
        CloseBtnUIPlaySound = _uiRoot.transform.FindChild("Tite/CloseBtn").gameObject.GetComponent<UIPlaySound>();
        CloseBtnUIButtonScale = _uiRoot.transform.FindChild("Tite/CloseBtn").gameObject.GetComponent<UIButtonScale>();
        CloseBtnBGUISprite = _uiRoot.transform.FindChild("Tite/CloseBtn/CloseBtnBG").gameObject.GetComponent<UISprite>();
        TiteLBUILabel = _uiRoot.transform.FindChild("Tite/TiteLB").gameObject.GetComponent<UILabel>();
        // The slider and its background, foreground and thumb sprites; the control layer reads the
        // slider's value as the music volume.
        SetSoundValueUISlider = _uiRoot.transform.FindChild("SetSoundValue").gameObject.GetComponent<UISlider>();
        SetSoundValueBGUISprite = _uiRoot.transform.FindChild("SetSoundValue/SetSoundValueBG").gameObject.GetComponent<UISprite>();
        SetSoundValueFGUISprite = _uiRoot.transform.FindChild("SetSoundValue/SetSoundValueFG").gameObject.GetComponent<UISprite>();
        SoundValueThumbUISprite = _uiRoot.transform.FindChild("SetSoundValue/SoundValueThumb").gameObject.GetComponent<UISprite>();
        SoundValueThumbUIButtonColor = _uiRoot.transform.FindChild("SetSoundValue/SoundValueThumb").gameObject.GetComponent<UIButtonColor>();
        // The SoundValue label is a direct child of the root, outside the slider's hierarchy.
        SoundValueUILabel = _uiRoot.transform.FindChild("SoundValue").gameObject.GetComponent<UILabel>();
    }

    /// <summary>
    /// Releases nothing, and the cached references stay set.
    /// </summary>
    public void Uninitialize()
    {
    }

    /// <summary>
    /// Shows or hides the whole panel by activating the root found in Initialize.
    /// </summary>
    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }
}
