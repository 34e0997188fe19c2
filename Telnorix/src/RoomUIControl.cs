using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controls the room screen: shows the players in seats 1 to 4 from RoomModule's roster, and
/// sends the room requests its buttons stand for (start or ready, leave, quick change of table,
/// kick, close and open a seat, change seat).
/// </summary>
public class RoomUIControl : UIBase
{
    /// <summary>
    /// UI视图类
    /// </summary>
    public RoomUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new RoomUI();
        }
        _ui.Initialize();

        UIEventListener.Get(_ui.BtnEnter.gameObject).onClick = OnClickEnter;
        UIEventListener.Get(_ui.BtnreturnHall.gameObject).onClick = OnClickReturnHall;
        UIEventListener.Get(_ui.BtnQuickChangeRoom.gameObject).onClick = OnClickQuickChangeRoom;
        UIEventListener.Get(_ui.ChatBoxButton.gameObject).onClick = OnClickChat;
        for (int i = 0; i < _ui.m_roleItems.Length; i++)
        {
            int pos = i + 1;
            RoomRoleItem item = _ui.m_roleItems[i];
            UIEventListener.Get(item.RoleClose.gameObject).onClick = go => OnClickClose(pos);
            UIEventListener.Get(item.Locked).onClick = go => OnClickLocked(pos);
            UIEventListener.Get(item.RoleChangePlace).onClick = go => OnClickChangePlace(pos);
        }

        _ui.Countdown.SetActive(false);
        _ui.CountdownFiveSecondTips.SetActive(false);
        _ui.ChatBoxHint.SetActive(false);
        _ui.TeamTips.SetActive(false);
        for (int pos = 1; pos <= 4; pos++)
        {
            CleanPosMessage(pos);
        }
        // Notices that came before the screen opened (or while a match ran) are in the roster.
        Singleton<RoomModule>.Instance.InitRoleMessage(Singleton<RoomModule>.Instance.RoomAllRoleMessage);
    }

    /// <summary>
    /// Shows each player in the seat of its RoomPosition, and takes the local player's seat, host
    /// and ready flags from its own entry.
    /// </summary>
    public void InitRoleMessage(List<RoomPlayer> players)
    {
        if (_ui == null)
        {
            return;
        }
        for (int i = 0; i < players.Count; i++)
        {
            RoomPlayer p = players[i];
            // A player shown in another seat has moved: that seat is emptied.
            for (int pos = 1; pos <= 4; pos++)
            {
                RoomPlayer shown = _ui.m_roleItems[pos - 1].RolePlayer;
                if (pos != p.RoomPosition && shown != null && shown.AccountID == p.AccountID)
                {
                    CleanPosMessage(pos);
                }
            }
            ShowRoleMessage(p.RoomPosition, p);
            if ((uint)p.AccountID == Singleton<MainPlayer>.Instance.AccountID)
            {
                Singleton<MainPlayer>.Instance.RoomPosition = p.RoomPosition;
                Singleton<MainPlayer>.Instance.IsRoomMaster = p.IsRoomMaster;
                Singleton<MainPlayer>.Instance.is_ready = p.is_ready;
                CommonFunction.SetBtnEnabled(_ui.BtnQuickChangeRoom, true);
            }
        }
        InitRoomPos();
    }

    /// <summary>
    /// Shows a player in seat pos, replacing whoever the seat showed.
    /// </summary>
    public void ShowRoleMessage(int pos, RoomPlayer player)
    {
        if (JudgePoshasRole(pos))
        {
            CleanPosMessage(pos);
        }
        _ui.m_roleItems[pos - 1].ShowRoleMessage(player);
    }

    /// <summary>
    /// Empties seat pos: no name, no mark, no model; the invite button shows again.
    /// </summary>
    public void CleanPosMessage(int pos)
    {
        RoomRoleItem item = _ui.m_roleItems[pos - 1];
        if (item.RolePlayer != null)
        {
            item.RemoveAllani();
        }
        item.RolePlayer = null;
        item.RoleName.text = string.Empty;
        item.RoleTip.SetActive(false);
        item.RoleInvite.gameObject.SetActive(true);
        ChangePosCleanTexture(pos);
    }

    /// <summary>
    /// Removes the model camera of seat pos and hides its picture.
    /// </summary>
    public void ChangePosCleanTexture(int pos)
    {
        RoomRoleItem item = _ui.m_roleItems[pos - 1];
        item.Roletexture.mainTexture = null;
        item.Roletexture.gameObject.SetActive(false);
        GameObject cameraModel = GameObject.Find("CameraModel_" + pos);
        if (cameraModel != null)
        {
            Object.Destroy(cameraModel);
        }
    }

    /// <summary>
    /// True when seat pos shows a player.
    /// </summary>
    public bool JudgePoshasRole(int pos)
    {
        return _ui.m_roleItems[pos - 1].RolePlayer != null;
    }

    /// <summary>
    /// Shows which seats are closed (0 in MainPlayer.RoomPosMessage) and, for the host, the close
    /// button of every other open seat: on a taken seat it kicks, on an empty one it closes.
    /// </summary>
    public void InitRoomPos()
    {
        if (_ui == null)
        {
            return;
        }
        List<int> seats = Singleton<MainPlayer>.Instance.RoomPosMessage;
        for (int i = 0; i < _ui.m_roleItems.Length; i++)
        {
            RoomRoleItem item = _ui.m_roleItems[i];
            bool closed = i < seats.Count && seats[i] == 0;
            bool taken = item.RolePlayer != null;
            item.Locked.SetActive(closed);
            item.RoleInvite.gameObject.SetActive(!closed && !taken);
            item.RoleClose.gameObject.SetActive(Singleton<MainPlayer>.Instance.IsRoomMaster && !closed && i + 1 != Singleton<MainPlayer>.Instance.RoomPosition);
        }
    }

    /// <summary>
    /// The host's button starts the match (RoomModule.Roomaction sends it only once a start is
    /// allowed); a guest's button readies or cancels.
    /// </summary>
    public void ChangeEnterBtn()
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<MainPlayer>.Instance.IsRoomMaster)
        {
            _ui.BtnEnterName.text = "Mulai";
        }
        else
        {
            _ui.BtnEnterName.text = Singleton<MainPlayer>.Instance.is_ready ? "Batal" : "Siap";
        }
    }

    /// <summary>
    /// Seat pos readies (state 1) or cancels (state 2).
    /// </summary>
    public IEnumerator ChangeRoleState(int pos, int state)
    {
        RoomRoleItem item = _ui.m_roleItems[pos - 1];
        if (item.RolePlayer != null)
        {
            item.RolePlayer.is_ready = state == 1;
        }
        item.RoleTip.SetActive(state == 1);
        item.RoleTipName.text = "bersiap-Siap";
        ChangeEnterBtn();
        yield break;
    }

    /// <summary>
    /// Marks seat pos as the host's.
    /// </summary>
    public void ShowMasterTips(int pos)
    {
        RoomRoleItem item = _ui.m_roleItems[pos - 1];
        item.RolePlayer.IsRoomMaster = true;
        item.RolePlayer.is_ready = false;
        item.RoleTip.SetActive(true);
        item.RoleTipName.text = "Pemilik rumah";
    }

    /// <summary>
    /// After the host changed: the buttons follow the new host.
    /// </summary>
    public void SetnewmasterIntite()
    {
        InitRoomPos();
        ChangeEnterBtn();
    }

    /// <summary>
    /// Shows the last five seconds of the host's idle-kick countdown.
    /// </summary>
    public void ShowFiveSecondTips()
    {
        int left = Singleton<RoomModule>.Instance.MasterCountDownTips;
        _ui.CountdownFiveSecondTips.SetActive(left > 0);
        _ui.CountdownFiveSecondTipssprite.spriteName = left.ToString();
    }

    /// <summary>
    /// The match starts: the seats' idle animations and the countdown stop.
    /// </summary>
    public void EnterGame()
    {
        for (int i = 0; i < _ui.m_roleItems.Length; i++)
        {
            if (_ui.m_roleItems[i].RolePlayer != null)
            {
                _ui.m_roleItems[i].RemoveAllani();
            }
        }
        _ui.Countdown.SetActive(false);
        _ui.CountdownFiveSecondTips.SetActive(false);
        _ui.countdowntime.text = 15.ToString();
    }

    /// <summary>
    /// The room was left: every seat is emptied.
    /// </summary>
    public void QuitRoom()
    {
        for (int pos = 1; pos <= 4; pos++)
        {
            CleanPosMessage(pos);
        }
        InitRoomPos();
    }

    /// <summary>
    /// Back to the screen's first state; nothing to do if it was never opened.
    /// </summary>
    public void RestAll()
    {
        if (_ui == null)
        {
            return;
        }
        QuitRoom();
        _ui.Countdown.SetActive(false);
        _ui.CountdownFiveSecondTips.SetActive(false);
        _ui.countdowntime.text = 15.ToString();
        CommonFunction.SetBtnEnabled(_ui.BtnQuickChangeRoom, true);
    }

    private void OnClickEnter(GameObject go)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        Singleton<RoomModule>.Instance.Roomaction();
    }

    private void OnClickReturnHall(GameObject go)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        Singleton<RoomModule>.Instance.QuitRoom(Singleton<MainPlayer>.Instance.RoomPosition);
    }

    /// <summary>
    /// Off until the next room's own seat notice (or the return to the hall) turns it on again.
    /// </summary>
    private void OnClickQuickChangeRoom(GameObject go)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        CommonFunction.SetBtnEnabled(_ui.BtnQuickChangeRoom, false);
        Singleton<RoomModule>.Instance.QuickChangeRoom();
    }

    private void OnClickChat(GameObject go)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        _ui.ChatBoxHint.SetActive(false);
        Singleton<UISystem>.Instance.ShowGameUI(ChatUI.UIName);
    }

    /// <summary>
    /// The host kicks the player in seat pos, or closes it when empty.
    /// </summary>
    private void OnClickClose(int pos)
    {
        if (!Singleton<MainPlayer>.Instance.IsRoomMaster)
        {
            return;
        }
        if (JudgePoshasRole(pos))
        {
            Singleton<RoomModule>.Instance.KickRole(pos);
        }
        else
        {
            Singleton<RoomModule>.Instance.CloseRoompos(pos);
        }
    }

    /// <summary>
    /// The host opens a closed seat.
    /// </summary>
    private void OnClickLocked(int pos)
    {
        if (Singleton<MainPlayer>.Instance.IsRoomMaster)
        {
            Singleton<RoomModule>.Instance.OpenRoomoos(pos);
        }
    }

    /// <summary>
    /// Moves the local player to an empty seat.
    /// </summary>
    private void OnClickChangePlace(int pos)
    {
        if (!JudgePoshasRole(pos))
        {
            Singleton<RoomModule>.Instance.ChangePosRequest(pos);
        }
    }

    /// <summary>
    /// The screen object is destroyed: the next Initialize looks its children up again.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        _ui = null;
    }
}
