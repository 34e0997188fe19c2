/*
 * Runs the text notice panel. Initialize builds NoticeUI and makes both the close button and the
 * background box close the panel through UISystem. ShowNotice sets the body text.
 */
using UnityEngine;
using Assets.Script.Common;

public class NoticeUIControl : UIBase
{

    public NoticeUI _ui;
    

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new NoticeUI();
        }

        _ui.Initialize();
        UIEventListener.Get(_ui.CloseButton.gameObject).onClick = CloseNoticePage;
        UIEventListener.Get(_ui.BackGroundBox.gameObject).onClick = CloseNoticePage;
    }

    private void CloseNoticePage(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI(NoticeUI.UIName);
    }

    /// <summary>
    /// Needs Initialize to have run first, since _ui is only created there.
    /// </summary>
    public void ShowNotice(string content)
    {

        _ui.ContentLabelUILabel.text = content;
    }
	
	/// <summary>
	/// Leaves both click listeners in place.
	/// </summary>
	public override void Uninitialize()
    {
        
    }
}
