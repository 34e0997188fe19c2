/*
 * Connects the system settings panel to the sound settings. Initialize loads the stored volume and
 * the music and effects states into the slider and checkmarks, then registers the handlers. The
 * music button sets PlaySoundManager.isCloseSound, the effects button switches
 * NGUITools.soundVolume between 0 and 1, and slider changes set the music volume only while
 * isCloseSound is false. One EventDelegate is kept so that Uninitialize removes the same instance
 * that Initialize added.
 */
using UnityEngine;
/// <summary>
/// 进入系统界面Control层
/// </summary>
public class SystemSettingsUIControl : UIBase
{
    public SystemSettingsUI _ui;
    public EventDelegate SoundValue;
    /// <summary>
    /// 初始化
    /// </summary>
    override public void Initialize()
    {
        if (_ui == null)
            _ui = new SystemSettingsUI();
        _ui.Initialize();

        // 音乐相关
        _ui.SetSoundValueUISlider.value = PlaySoundManager.GetPlayerSoundVolume() ;

        // Checkmark visibility follows the stored state, not the toggle's own value.
        if ( PlaySoundManager.GetMusicIsOpen() ){
            _ui.OpenMusicCheckmarkUISprite.gameObject.SetActive(true);
        }
        else
        {
            _ui.OpenMusicCheckmarkUISprite.gameObject.SetActive(false);
        }

        // 音效相关

        if (NGUITools.soundVolume > 0)
        {
            _ui.OpenSoundCheckmarkUISprite.gameObject.SetActive(true);
        }
        else
        {
            _ui.OpenSoundCheckmarkUISprite.gameObject.SetActive(false);
        }

        //事件注册初始化
        if (SoundValue == null)
        {
            // The delegate is created once and reused across later Initialize calls.
            SoundValue = new EventDelegate(SetSoundValueChange);
        }
        // This listener is added on each Initialize and removed in Uninitialize.
        _ui.SetSoundValueUISlider.onChange.Add(SoundValue);
        
        UIEventListener.Get(_ui.CloseBtnUIButton.gameObject).onClick = OnClosePn;
        UIEventListener.Get(_ui.OpenMusicUIButton.gameObject).onClick = OpenMusic; 
        UIEventListener.Get(_ui.OpenSoundUIButton.gameObject).onClick = OpenSound; 

    }

    /// <summary>
    /// 设置是否播放背景音乐
    /// </summary>
    /// <param name="go"></param>
    public void OpenMusic(GameObject go)
    {
        // When music reports on, the handler sets isCloseSound to true and hides the checkmark;
        // otherwise it clears the flag and shows the checkmark.
        if (PlaySoundManager.GetMusicIsOpen())
        {
            //播放关闭音乐声音
            PlaySoundManager.isCloseSound = true;
            _ui.OpenMusicCheckmarkUISprite.gameObject.SetActive(false);
        }
        else
        {
            PlaySoundManager.isCloseSound = false;
            _ui.OpenMusicCheckmarkUISprite.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 设置音效是否播放
    /// </summary>
    /// <param name="go"></param>
    public void OpenSound(GameObject go)
    {
        // Any volume above 0 counts as on, so a volume of 0.5 switches to 0, and switching back
        // gives full volume 1 rather than 0.5.
        if (NGUITools.soundVolume >0 )
        {
            NGUITools.soundVolume = 0;
            _ui.OpenSoundCheckmarkUISprite.gameObject.SetActive(false);
        }
        else
        {
            NGUITools.soundVolume = 1;
            _ui.OpenSoundCheckmarkUISprite.gameObject.SetActive(true);
        }
        
    }


    /// <summary>
    /// 调节音量大小
    /// </summary>
    public void SetSoundValueChange()
    {
        // While isCloseSound is true, slider moves change nothing, and this class does not apply
        // the skipped value later.
        if (!PlaySoundManager.isCloseSound)
        {
            PlaySoundManager.SetMusicVolume((_ui.SetSoundValueUISlider.value));
        }

    }
    /// <summary>
    /// 关闭面板
    /// </summary>
    /// <param name="go"></param>
    public void OnClosePn(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("SystemSettingsUI");
    }

    /// <summary>
    /// 切换帐号
    /// </summary>
    /// <param name="go"></param>
    public void OnChangeAccount(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
        // The message box's confirm callback is LoadingModule's SendLogoutReq.
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Konfirmasi pembatalan pendaratan?", "logout", string.Empty,
                                                            new UIEventListener.VoidDelegate(Singleton<LoadingModule>.Instance.SendLogoutReq),
                                                            MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);

    }

    /// <summary>
    /// 打开个性签名界面
    /// </summary>
    /// <param name="go"></param>
    public void OnOpenPersonalInfo(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoSettingUI");
    }
   

    /// <summary>
    /// 卸载UI
    /// </summary>
    override public void Uninitialize()
    {
        // Removing the delegate added in Initialize stops the slider from calling
        // SetSoundValueChange after the panel unloads.
        _ui.SetSoundValueUISlider.onChange.Remove(SoundValue);
        _ui.Uninitialize();
    }
}
