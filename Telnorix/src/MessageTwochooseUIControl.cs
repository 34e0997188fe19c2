using UnityEngine;

/// <summary>
/// The two-choice box: a question, a confirm button (with its own text) and a cancel button. The
/// box closes before the chosen callback runs.
/// </summary>
public class MessageTwochooseUIControl : UIBase
{
    public MessageTwochooseUI _ui;
    private UIEventListener.VoidDelegate _confirm;
    private UIEventListener.VoidDelegate _cancel;
    private GameObject _sendObj;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new MessageTwochooseUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.ConfirmBtn.gameObject).onClick = OnClickConfirm;
        UIEventListener.Get(_ui.CancelBtn.gameObject).onClick = OnClickCancel;
        UIEventListener.Get(_ui.CloseBtn.gameObject).onClick = OnClickCancel;
        _ui.NoInfoobj.SetActive(false);
        _ui.CountDownUILabel.gameObject.SetActive(false);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
        UIEventListener.Get(_ui.ConfirmBtn.gameObject).onClick = null;
        UIEventListener.Get(_ui.CancelBtn.gameObject).onClick = null;
        UIEventListener.Get(_ui.CloseBtn.gameObject).onClick = null;
    }

    /// <summary>
    /// vConfirm gets vSendObj (or the tapped button when none is given); vCancel runs on cancel or
    /// close. isOpenCloseBtn shows the close button.
    /// </summary>
    public void SetInfo(string vContent, UIEventListener.VoidDelegate vConfirm, UIEventListener.VoidDelegate vCancel,
        GameObject vSendObj, string vConfirmContent, bool isOpenCloseBtn)
    {
        if (_ui == null)
        {
            CommonFunction.DebugLog("MessageTwochooseUIControl bug", LogType.Log);
            return;
        }
        _confirm = vConfirm;
        _cancel = vCancel;
        _sendObj = vSendObj;
        _ui.InfoUILabel.gameObject.SetActive(true);
        _ui.InfoUILabel.text = vContent;
        _ui.ComfirmUILabel.text = vConfirmContent;
        _ui.CloseBtn.gameObject.SetActive(isOpenCloseBtn);
    }

    public void OnClickConfirm(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI(MessageTwochooseUI.UIName);
        if (_confirm != null)
        {
            _confirm(_sendObj != null ? _sendObj : go);
        }
    }

    public void OnClickCancel(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI(MessageTwochooseUI.UIName);
        if (_cancel != null)
        {
            _cancel(go);
        }
    }
}
