/*
 * Drives the update-check screen. Initialize builds the view once, binds its widgets and writes a
 * fixed version label. The Show methods switch between the checking label, the resource download
 * progress and a message box that sends the player to download a new package.
 */
using UnityEngine;

public class CheckUpdateUIControl : UIBase
{
    /// <summary>
    /// UI视图类
    /// </summary>
    public CheckUpdateUI _ui;

    /// <summary>
    /// 初始化 UI
    /// </summary>
    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new CheckUpdateUI();
        }
        _ui.Initialize();
        _ui.Lbl_Version.text = "Version:5.0.2";
    }

    /// <summary>
    /// 销毁UI
    /// </summary>
    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }

    public void ShowCheckVersionUI()
    {
        _ui.CheckLable.SetActive(true);
    }

    public void ShowUpdateVersionUI()
    {
        _ui.CheckLable.SetActive(false);

        Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");

        // The Update button's handler is DownLoadAPK, so confirming opens the download URL and
        // then quits the game.
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("A new version is available\nPlease update now to continue playing", "harap download a new version",
            "Update", DownLoadAPK, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, false);
    }

    public void DownLoadAPK(GameObject go)
    {
        Application.OpenURL(MonoSingleton<UpdateVersionManager>.Instance.VersionDownLoadUrl);
        MonoSingleton<Boot>.Instance.QuitGame(go);
    } 

    public void ShowUpdateResUI()
    {
        _ui.CheckLable.SetActive(false);
        _ui.UpdateRes.gameObject.SetActive(true);
    }
}
