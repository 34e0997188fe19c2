/*
 * Controls the game-type screen. Initialize builds and binds the view, wires the back,
 * single-player, easy, individual, team and drag-background clicks to handlers, and fills the map
 * reward hint. The handlers switch between the difficulty panel and the single-player type panel,
 * place the multiplayer type popup under a chosen level, or leave the screen by changing the boot
 * state machine. Initialize must set _ui before most handlers run: some check for null, others do
 * not.
 */
using UnityEngine;


public class ChooseGameTypeUIControl : UIBase
{

    /// <summary>
    /// UI视图类
    /// </summary>
    public ChooseGameTypeUI _ui;

    public Transform ChooseTypebtn;

    public bool IssendAlone;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ChooseGameTypeUI();
        }
        _ui.Initialize();

        // Back1 leaves to the hall, while Back2 only returns from the single-player panel. RestUI
        // and Showback keep exactly one of the two visible.
        UIEventListener.Get(_ui._btnBack1.gameObject).onClick = ReturnHall;
        UIEventListener.Get(_ui._btnBack2.gameObject).onClick = RertrnChooseDiffculty;
        UIEventListener.Get(_ui.SinglePlayer.gameObject).onClick = SinglePlayer;
        UIEventListener.Get(_ui.Easy.gameObject).onClick = Easy;

        UIEventListener.Get(_ui.NewIndividualGame.gameObject).onClick = IndividualGame;
        UIEventListener.Get(_ui.NewTeamGame.gameObject).onClick = TeamGame;

        // Clicking the drag background behind the levels closes the multiplayer type popup.
        UIEventListener.Get(_ui.LevelPanelDragBg.gameObject).onClick = CloseChooseGameType; 
        SetMapHint();
    }

    public override void Uninitialize()
    {
        base.Uninitialize();
        // Hides the popup so the screen starts without it the next time it is shown.
        _ui.NewChooseGameType.SetActive(false);
    }

    public void SetMapHint()
    {
        // A null or empty hint hides the hint object and clears its label. Otherwise the label
        // text is copied from LoginModule.
        if (string.IsNullOrEmpty(Singleton<LoginModule>.Instance.mMapRewardsHint))
        {
            _ui.MapRewardsHintObj.SetActive(false);
            _ui.mApRewardsHintLB.text = string.Empty;
        }
        else
        {
            _ui.MapRewardsHintObj.SetActive(true);
            _ui.mApRewardsHintLB.text = Singleton<LoginModule>.Instance.mMapRewardsHint;
        }

    }

    /// <summary>
    /// 返回大厅
    /// </summary>
    /// <param name="button"></param>
    public void ReturnHall(GameObject button)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
		MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.HallState.StateName);
		Singleton<LoadingModule>.Instance.ShowTransition();
    }

    /// <summary>
    /// 返回选择游戏方式
    /// </summary>
    /// <param name="button"></param>
    public void RertrnChooseDiffculty(GameObject button)
    {
        PlaySoundManager.PlaySoundOneShot("sys_click");
        RestUI();
    }


    /// <summary>
    /// Undoes SinglePlayer and Showback: it shows the difficulty panel, hides the type panel, shows
    /// Back1 and hides Back2. It returns without doing anything if the view was never built.
    /// </summary>
    public void RestUI()
    {
        if (_ui == null)
        {
            return;
        }
        _ui.GameDiffculty.SetActive(true);
        _ui.SingleGameType.SetActive(false);
        _ui._btnBack1.gameObject.SetActive(true);
        _ui._btnBack2.gameObject.SetActive(false);
    }

    /// <summary>
    /// 选择多人赛场
    /// </summary>
    /// <param name="target"></param>
    public void ChoosedMultiplayerGame(Transform target)
    {
        // The popup takes the target's x but keeps its own y, so it moves sideways under the
        // chosen level. Its z is set to 0.
        Vector3 pos = new Vector3(target.localPosition.x, _ui.NewChooseGameType.transform.localPosition.y, 0);
        _ui.NewChooseGameType.SetActive(true);
        _ui.NewChooseGameType.transform.localPosition = pos;
    }

    public void EnterMultiplayerGame()
    {
    }

    /// <summary>
    /// 单机模式
    /// </summary>
    /// <param name="button"></param>
    public void SinglePlayer(GameObject button)
    {
        if (_ui == null)
        {
            return;
        }
        PlaySoundManager.PlaySoundOneShot("sys_click");
        _ui.GameDiffculty.SetActive(false);
        _ui.SingleGameType.SetActive(true);

        Showback();
        Singleton<LoadingModule>.Instance.ShowTransition();

    }

    public bool IsNewguidtips = true;
    public void NewGuidCancel(GameObject go)
    {
        IsNewguidtips = false;
        Singleton<UISystem>.Instance.CloseGameUI("MessageTwochooseUI");
    }

    public float chooseSingleGameCD = 1.0f;
    public bool canChooseSingleGame = true;
    public void ResetSingleGameChooseCD()
    {
        canChooseSingleGame = true;
    }
    /// <summary>
    /// 简单模式。
    /// </summary>
    /// <param name="button"></param>
    public void Easy(GameObject button)
    {
        CommonFunction.DebugLog("简单模式", LogType.Log);
        PlaySoundManager.PlaySoundOneShot("sys_click");
        // Closes this screen by its registered name, then switches the state machine to PVE level
        // selection.
        Singleton<UISystem>.Instance.CloseGameUI("ChooseGameTypeUI");
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.PVEChooseLevelState.StateName);
    }

    public void Showtips()
    {
    }

    public void Showback()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._btnBack1.gameObject.SetActive(false);
        _ui._btnBack2.gameObject.SetActive(true);
    }
    /// <summary>
    /// 多人模式。
    /// </summary>
    /// <param name="button"></param>
    public void IndividualGame(GameObject button)
    {
        CommonFunction.DebugLog("个人好友作战", LogType.Log);
        PlaySoundManager.PlaySoundOneShot("sys_click");
        EnterRoom();
    }

    /// <summary>
    /// 多人模式。
    /// </summary>
    /// <param name="button"></param>
    public void TeamGame(GameObject button)
    {
        CommonFunction.DebugLog("团队好友作战", LogType.Log);
        PlaySoundManager.PlaySoundOneShot("sys_click");
        EnterRoom();
    }

    /// <summary>
    /// 模式选择界面关闭
    /// </summary>
    /// <param name="go"></param>
    public void CloseChooseGameType(GameObject go)
    {
        _ui.NewChooseGameType.SetActive(false);
    }

    public void EnterRoom()
    {
        // Both the individual and the team button call this, so the room type comes from
        // GameModule's current GameType, not from which button was pressed.
        Singleton<ChooseGameTypeModule>.Instance.EnterRoom(Singleton<GameModule>.Instance.GameType);
    }

    public int GetUIPanelDepth()
    {
        // Returns the root panel's depth, or 0 when the view is not built. MoveItemControl treats
        // 0 as "no depth" and keeps its own defaults.
        if (_ui != null && _ui._uiRoot != null)
        {
            return _ui._uiRoot.GetComponent<UIPanel>().depth;
        }
        else
        {
            CommonFunction.DebugLog("GetUIPanelDepth: _ui == null || _ui._uiRoot == null", LogType.Log);
            return 0;
        }
    }

    private bool CheckIsChipsGameType()
    {
      
        return false;
    }

    public override void Destroy()
    {
        base.Destroy();
        // Clearing _ui makes the next Initialize build a fresh view, and in the meantime the
        // handlers that check for null return early.
        _ui = null;
    }


}
