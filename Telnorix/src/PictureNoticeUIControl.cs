/*
 * Shows one notice image and reveals its close button only after a delay. SetTexture assigns the
 * image and then calls ShowCloseBtn with CloseButtonDelay. That call schedules a timer, and the
 * timer makes the button appear and binds it to CloseUI. A null texture closes the panel at once
 * through UISystem.
 */
using UnityEngine;
using Assets.Script.Common;
using System.Collections.Generic;

public class PictureNoticeUIControl : UIBase
{
    public PictureNoticeUI _ui;
    const int CloseButtonDelay = 2; //公告图位置展示时间，单位是【秒】
    private List<UpdateNoticeFileData> datas = new List<UpdateNoticeFileData>();

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PictureNoticeUI();
        }

        _ui.Initialize();        
    }

    /// <summary>
    /// 设置图片
    /// </summary>
    /// <param name="tex"></param>
    public void SetTexture(Texture2D tex)
    {
        // A missing image closes the panel at once instead of showing an empty frame.
        if (tex == null)
        {
            CloseUI(null);
            Debug.Log("Error tex == null");
            return;
        }

        _ui.NoticeTextureUITexture.mainTexture = tex;
        ShowCloseBtn(CloseButtonDelay);
    }

    public void ShowCloseBtn()
    {
        ShowCloseBtn(0f);
    }

    /// <summary>
    /// A delay of zero or less shows the button and binds CloseUI. Until that branch runs, this
    /// class has attached no click handler to the button.
    /// </summary>
    public void ShowCloseBtn(float delayTime)
    {
        if (delayTime <= 0f)
        {
            _ui.CloseBtn.gameObject.SetActive(true);
            UIEventListener.Get(_ui.CloseBtn.gameObject).onClick = CloseUI;
        }
        else
        {
            // The timer calls the parameterless overload, which passes 0f, so the second call
            // takes the show branch. For example, a delay of 2 schedules ShowCloseBtn, and after 2
            // seconds it calls ShowCloseBtn(0f), which activates the button.
            Scheduler.Instance.AddTimer(delayTime, false, ShowCloseBtn);
        }
    }

    public void CloseUI(GameObject btn)
    {
        Singleton<UISystem>.Instance.CloseGameUI(PictureNoticeUI.UIName);
    }

}
