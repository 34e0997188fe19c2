/*
 * Shows the end-of-game result effects and settlement panel, and places the in-match overlays that
 * track players and map ceils. ShowWinEff picks an effect and sound from the message's wintype and
 * the local player's result, then sets a timer that calls ShowSettlementTips. OnClickWinEffShade
 * cancels that timer and shows the panel at once. SettlementSingleSure clears the stored
 * GGameRule.notifyGameResult, sends the verify message and quits the game. The other methods
 * instantiate prefabs loaded through ResourceLoadManager under UI roots, and UIFollowTarget keeps
 * each one over a player's ModelTexture or a ceil's CeilCenter. Single-instance markers are kept
 * in fields and destroyed before they are replaced, while money tips and ceil tips are created
 * anew on every call.
 */
using UnityEngine;

using telnorix.proto.msg;
using Assets.Script.Common;

public partial class GameUIControl : UIBase
{
    /// <summary>
    /// UpdateGameUI and HideTimeBoard run before the "WinEffect" anchor lookup, so they take effect
    /// even when the anchor is missing. In that case the method returns before the timer is added,
    /// so this path never opens the settlement panel.
    /// </summary>
    public void ShowWinEff(NotifyGameResult notifyGameResult)
    {
        if (_ui == null)
        {
            return;
        }
        UpdateGameUI();
        HideTimeBoard();
        // GameObject.Find returns only an active object with this exact name, and every outcome
        // effect below is parented to its transform.
        GameObject _winEffect = GameObject.Find("WinEffect");
        if (_winEffect == null)
        {
            return;
        }
        // The generic effect plays first. The shade turned on here is hidden again by
        // OnClickWinEffShade or by ShowSettlementTips.
        ShowWinEffect();
        _ui.WinEffShade.SetActive(true);
        // Every result entry is visited, but each case acts only on the entry whose accid equals
        // the local account. If two entries matched, each would spawn an effect and WinEffect
        // would keep only the last one.
        for (int i = 0; i < notifyGameResult.result.Count; i++)
        {
            // The switch tests the message-wide wintype, which is the same on every iteration. In
            // each case a res other than LOSE takes the win branch and plays "sys_win".
            switch (notifyGameResult.wintype)
            {
                case  NotifyGameResult.WinType.OCCUPY_THREE_COLOR:
                    if (notifyGameResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        if(notifyGameResult.result[i].res== NotifyGameResult.MemberResult.GameResult.LOSE)
                        {
                            // All outcome effects share this local offset, the -90 degree X
                            // rotation and the anchor parent. WinEffect keeps the instance so a
                            // tap on the shade can destroy it.
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_5", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                            PlaySoundManager.PlaySoundOneShot("sys_lose");
                        }
                        else
                        {    
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_6", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                           PlaySoundManager.PlaySoundOneShot("sys_win"); 
                        }
                    }
                    break;
                case  NotifyGameResult.WinType.OCCUPY_ONE_AREA:
                    if (notifyGameResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        if(notifyGameResult.result[i].res== NotifyGameResult.MemberResult.GameResult.LOSE)
                        {
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_3", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                           PlaySoundManager.PlaySoundOneShot("sys_lose"); 
                        }
                        else
                        {
                             WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_4", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);  
                           PlaySoundManager.PlaySoundOneShot("sys_win");
                        }
                    }
                    break;
                case  NotifyGameResult.WinType.OCCUPY_ALL_PARKS:
                    if (notifyGameResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        if(notifyGameResult.result[i].res== NotifyGameResult.MemberResult.GameResult.LOSE)
                        {
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_1", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                            PlaySoundManager.PlaySoundOneShot("sys_lose");
                        }
                        else
                        {WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_2", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                            PlaySoundManager.PlaySoundOneShot("sys_win");
                        }
                    }
                    break;
                case  NotifyGameResult.WinType.MORE_TREASURE:
                    if (notifyGameResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        // The effect pair depends on the rounds left. With TotalRound 20 and
                        // GameRound 18, 20-18=2 is greater than 1, so the first pair is used. With
                        // GameRound 19 the difference is 1, so the else branch runs.
                        if(GameRule.TotalRound-Singleton<GameModule>.Instance.GGameRule.GameRound>1)
                        {
                            if (notifyGameResult.result[i].res == NotifyGameResult.MemberResult.GameResult.LOSE)
                            {
                                WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_7", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                                PlaySoundManager.PlaySoundOneShot("sys_lose");
                            }
                            else
                            {
                                WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_8", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                                PlaySoundManager.PlaySoundOneShot("sys_win");
                            }
                        }
                        else
                        {
                            // In the last-round branch the time board is also set to zero, through
                            // the GameUI reference held by UISystem.
                            Singleton<UISystem>.Instance.GameUI.RefreshTimeBoard(0, 0);
                            if (notifyGameResult.result[i].res == NotifyGameResult.MemberResult.GameResult.LOSE)
                            {
                                WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_9", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                                PlaySoundManager.PlaySoundOneShot("sys_lose");
                            }
                            else
                            {
                                WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_10", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                                PlaySoundManager.PlaySoundOneShot("sys_win");
                            }
                        }
                    }
                    break;
                case  NotifyGameResult.WinType.BANKRUPT:
                    if (notifyGameResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        if(notifyGameResult.result[i].res== NotifyGameResult.MemberResult.GameResult.LOSE)
                        {
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_11", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                            PlaySoundManager.PlaySoundOneShot("sys_lose");
                        }
                        else
                        {
                            WinEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC_SG_01_12", new Vector3(0.05f, 0.2f, -0.05f), Quaternion.Euler(-90, 0, 0), _winEffect.transform);
                            PlaySoundManager.PlaySoundOneShot("sys_win");
                        }
                    }
                    break;
                // Any other wintype plays only the generic effect with no sound, but the
                // settlement timer is still scheduled.
                default: break;
            }
        }
        // The delegate passed here is ShowSettlementTips itself. OnClickWinEffShade removes the
        // timer by the same method group, so the panel is not built a second time when the timer
        // fires.
        Scheduler.Instance.AddTimer(5, false, ShowSettlementTips);
    }
    /// <summary>
    /// Lets the player skip the result effect. It turns auto play off, hides the shade, replaces
    /// the pending timer with an immediate ShowSettlementTips call, and removes the outcome effect.
    /// </summary>
    public void OnClickWinEffShade(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        // This same check runs in SettlementSingleSure and OpenChatPage, so a tap on any of them
        // sends DISABLE_AUTO when the local player is in auto mode.
        if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui.WinEffShade.SetActive(false);
        Scheduler.Instance.RemoveTimer(ShowSettlementTips);
        ShowSettlementTips();
        // A Unity Object tests false when it is null or already destroyed, so this covers both a
        // result with no matching entry and an effect that is already gone.
        if(WinEffect)
        {
            MonoBehaviour.Destroy(WinEffect);
        }
    }
    /// <summary>
    /// The panel is built from the result stored in GGameRule.notifyGameResult, not from the
    /// message given to ShowWinEff. It shows nothing after SettlementSingleSure has cleared that
    /// field, and nothing when isInGame is false at the time the timer fires.
    /// </summary>
    public void ShowSettlementTips()
    {
        if (_ui == null)
        {
            return;
        }
        if(!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // The shade is hidden here as well, so the timer path and the click path end in the same
        // state.
        _ui.WinEffShade.SetActive(false);

         NotifyGameResult notifyResult = Singleton<GameModule>.Instance.GGameRule.notifyGameResult;
        // All four diamond sprites are reset on every call, even though only the P1 slot is filled
        // below.
        _ui._settlementP1DiamondSPsingle.spriteName = "diamond";
        _ui._settlementP2DiamondSPsingle.spriteName = "diamond";
        _ui._settlementP3DiamondSPsingle.spriteName = "diamond";
        _ui._settlementP4DiamondSPsingle.spriteName = "diamond";
        if (notifyResult != null)
        {
            _ui._settlementSingle.SetActive(true);
            UpdateGameUI();
            for (int i = 0; i < notifyResult.result.Count; i++)
            {
                // Only the local player's entry fills the P1 slot. Each win/lose pair is toggled
                // together so that exactly one of the pair is visible, and any res other than WIN
                // shows the lose side.
                if (notifyResult.result[i].accid == Singleton<MainPlayer>.Instance.AccountID)
                {
                    _ui._settlementP1single.SetActive(true);
                    if (notifyResult.result[i].res == NotifyGameResult.MemberResult.GameResult.WIN)
                    {
                        _ui._settlementGameResultSingleWin.SetActive(true);
                        _ui._settlementGameResultSingleLose.SetActive(false);
                        _ui._settlementP1ResultLose.SetActive(false);
                        _ui._settlementP1ResultWin.SetActive(true);
                    }
                    else
                    {
                        _ui._settlementGameResultSingleWin.SetActive(false);
                        _ui._settlementGameResultSingleLose.SetActive(true);
                        _ui._settlementP1ResultLose.SetActive(true);
                        _ui._settlementP1ResultWin.SetActive(false);
                    }
                    // The income shown is the formatted value from the result entry, not a balance
                    // read from player data.
                    UpdateSettleLabel(notifyResult.result[i].income, _ui._settlementP1Diamondsingle);
                    // Name and gender come from the local player's GamePlayerData. Gender 0 picks
                    // "iconGirl", and any other value picks "iconBoy".
                    PlayerData player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData;
                    int gender = player.Gender;
                    string genderSp = string.Empty;
                    if (gender == 0)
                    {
                        genderSp = "iconGirl";
                    }
                    else
                    {
                        genderSp = "iconBoy";
                    }
                    _ui._settlementP1Sexsingle.spriteName = genderSp;
                    _ui._settlementP1Namesingle.text = player.PlayerName;
                    // Serial numbers 1 to 4 each map to a team strip sprite. Any other value
                    // leaves whatever sprite the slot had before.
                    switch (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifyResult.result[i].accid).GamePlayerData.GetSerialNum())
                    {
                        case 1:
                            {
                                _ui._settlementP1TeamSpritesingle.spriteName = "jiesuan_blue01";
                                break;
                            }
                        case 2:
                            {
                                _ui._settlementP1TeamSpritesingle.spriteName = "jiesuan_green";
                                break;
                            }
                        case 3:
                            {
                                _ui._settlementP1TeamSpritesingle.spriteName = "jiesuan_red01";
                                break;
                            }
                        case 4:
                            {
                                _ui._settlementP1TeamSpritesingle.spriteName = "jiesuan_yellow";
                                break;
                            }
                    }
                }
            }
        }
    }
    /// <summary>
    /// This is also called directly from ShowSettlementTips. The label must not be null, because no
    /// check is made.
    /// </summary>
    public void UpdateSettleLabel(int num,UILabel basenumlabel)
    {
        basenumlabel.text = CommonFunction.CutNumber(num);
    }
    /// <summary>
    /// Hides only the outer panel. The P1 slot, the result banners and the stored notifyGameResult
    /// stay as they are, unlike in SettlementSingleSure.
    /// </summary>
    public void CloseSettlementTips()
    {
        if (_ui == null)
        {
            return;
        }
        if (_ui._settlementSingle.activeSelf)
        {
            _ui._settlementSingle.SetActive(false);
        }
    }
    /// <summary>
    /// Confirms the settlement. All four player slots and the panel are hidden before the stored
    /// result is checked, so the UI closes even when no result is held.
    /// </summary>
    public void SettlementSingleSure(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui._settlementP1single.SetActive(false);
        _ui._settlementP2single.SetActive(false);
        _ui._settlementP3single.SetActive(false);
        _ui._settlementP4single.SetActive(false);
        _ui._settlementSingle.SetActive(false);
        // The result is taken and the field cleared before the null check. A second tap then finds
        // null and returns without sending the verify message or calling QuitGame again.
        NotifyGameResult notifyResult = Singleton<GameModule>.Instance.GGameRule.notifyGameResult;
        Singleton<GameModule>.Instance.GGameRule.notifyGameResult = null;
        if (notifyResult == null)
        {
            return;
        }
        // The verify message goes out before QuitGame closes the game connection.
        Singleton<GameModule>.Instance.GNetWork.SendVerifyGameResult(1u);
        Singleton<GameModule>.Instance.QuitGame();
    }
    /// <summary>
    /// The instance this returns is not stored, so OnClickWinEffShade cannot destroy it. Its
    /// placement, with a null second argument, is left to SpecialEffectManager.
    /// </summary>
    public void ShowWinEffect()
    {
        if (_ui == null)
        {
            return;
        }
        Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC-WIN", null);
    }

    /// <summary>
    /// Auto mode is turned off before the OpenChat check, so even a tap that only shows the locked
    /// hint ends auto play.
    /// </summary>
    public void OpenChatPage(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        if(!Singleton<MainPlayer>.Instance.OpenChat)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Fungsional belum terbuka");
            return;
        }
        // The record list is refreshed after ChatUI is shown. Setting the records toggle to true
        // selects that tab whenever the page opens.
        Singleton<UISystem>.Instance.ShowGameUI("ChatUI");
        Singleton<UISystem>.Instance.ChatUI.UpdateMsgRecordsItems();
        Singleton<UISystem>.Instance.ChatUI._ui.MsgRecordsButton.gameObject.GetComponent<UIToggle>().value = true;
    }
    /// <summary>
    /// Picks the bubble by the sender's GameUIPosition. Positions 1 and 2 use
    /// BubbleChatInGamePos1_2, positions 3 and 4 use BubbleChatInGamePos3_4, and any other value
    /// shows nothing.
    /// </summary>
    public void BubbleChatInGame(uint playerId, ChatMoudle.ChatMessage msg)
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        int pos = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerId).GamePlayerData.GameUIPosition;
        if (pos == 1)
        {
            _ui._p1BubbleChat.SetActive(true);
            // Each bubble keeps one child named "Text". The old child is destroyed and the new one
            // is given that name, so the next message finds and replaces it.
            Transform itemText = _ui._p1BubbleChat.transform.FindChild("Text");
            if (itemText)
            {
                Destroy(itemText.gameObject);
            }
            GameObject play_t = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p1BubbleChat.transform);
            play_t.name = "Text";
            play_t.transform.localPosition = BubbleChatInGamePos1_2;
            play_t.transform.localScale = Vector3.one;
            // ParseStr builds the message content under the new object, limited to
            // _bubbleChatMaxWidth.
            Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, play_t.transform, 0, _bubbleChatMaxWidth);
        }
        else if (pos == 2)
        {
            _ui._p2BubbleChat.SetActive(true);
            Transform itemText = _ui._p2BubbleChat.transform.FindChild("Text");
            if (itemText)
            {
                Destroy(itemText.gameObject);
            }
            GameObject play_t = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p2BubbleChat.transform);
            play_t.name = "Text";
            play_t.transform.localPosition = BubbleChatInGamePos1_2;
            play_t.transform.localScale = Vector3.one;
            Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, play_t.transform, 0, _bubbleChatMaxWidth);
        }
        else if (pos == 3)
        {
            _ui._p3BubbleChat.SetActive(true);
            Transform itemText = _ui._p3BubbleChat.transform.FindChild("Text");
            if (itemText)
            {
                Destroy(itemText.gameObject);
            }
            GameObject play_t = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p3BubbleChat.transform);
            play_t.name = "Text";
            play_t.transform.localPosition = BubbleChatInGamePos3_4;
            play_t.transform.localScale = Vector3.one;
            Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, play_t.transform, 0, _bubbleChatMaxWidth);
        }
        else if (pos == 4)
        {
            _ui._p4BubbleChat.SetActive(true);
            Transform itemText = _ui._p4BubbleChat.transform.FindChild("Text");
            if (itemText)
            {
                Destroy(itemText.gameObject);
            }
            GameObject play_t = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p4BubbleChat.transform);
            play_t.name = "Text";
            play_t.transform.localPosition = BubbleChatInGamePos3_4;
            play_t.transform.localScale = Vector3.one;
            Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, play_t.transform, 0, _bubbleChatMaxWidth);
        }
    }

    /// <summary>
    /// Only one tip is kept, in PlayerTips. If the prefab fails to load, the current tip stays as
    /// it is. Without a ModelTexture the new tip has no follow target and stays where it was placed
    /// under PlayerTipsRoot.
    /// </summary>
    public void ShowPlayerTips(uint playerid, string content)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerTips", true) as GameObject;
        if (obj != null)
        {
            if (PlayerTips != null)
            {
                Destroy(PlayerTips);
            }
            PlayerTips =  CommonFunction.InstantiateObject(obj, _ui.PlayerTipsRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                PlayerTips.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            PlayerTips.transform.FindChild("TipsContent").GetComponent<UILabel>().text = content;
        }
    }
    /// <summary>
    /// The field is cleared here because Unity destroys the object only at the end of the frame.
    /// </summary>
    public void ClosePlayerTips()
    {
        if (_ui == null)
        {
            return;
        }
        if (PlayerTips != null)
        {
            Destroy(PlayerTips);
        }
        PlayerTips = null;
    }
    /// <summary>
    /// Marks the active player. The arrow sprite name is "arrow01" followed by the player's
    /// MybuildingColor, so a value that prints as 3 gives "arrow013". The target and recommended
    /// markers use "arrow02" and "arrow03" in the same way.
    /// </summary>
    public void ShowActivePlayerCurrentPos(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerCurrentPos", true) as GameObject;
        if (obj != null)
        {
            if (ActivePlayerCurrentPos != null)
            {
                Destroy(ActivePlayerCurrentPos);
            }
            ActivePlayerCurrentPos = CommonFunction.InstantiateObject(obj, _ui.PlayerPosRoot);
            UISprite arrow = ActivePlayerCurrentPos.transform.FindChild("Arrow").GetComponent <UISprite>();
            // Without a ModelTexture the marker keeps the prefab's default arrow and no follow
            // target.
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                arrow.spriteName = "arrow01"+Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerCurrentPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
        }
    }
    /// <summary>
    /// The field is not cleared here. The next Show call's null test relies on Unity reporting a
    /// destroyed object as equal to null.
    /// </summary>
    public void CloseActivePlayerCurrentPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerCurrentPos != null)
        {
            Destroy(ActivePlayerCurrentPos);
        }
    }
    /// <summary>
    /// Both the prefab and the ceil must exist. Otherwise nothing changes, and any previous target
    /// marker stays on screen.
    /// </summary>
    public void ShowActivePlayerTargetPos(int ceilid,uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerTargetPos", true) as GameObject;
        if (obj != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
        {
            if (ActivePlayerTargetPos != null)
            {
                Destroy(ActivePlayerTargetPos);
            }
            ActivePlayerTargetPos = CommonFunction.InstantiateObject(obj, _ui.PlayerPosRoot);
            UISprite arrow = ActivePlayerTargetPos.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrow.spriteName = "arrow02" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerTargetPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }
    public void CloseActivePlayerTargetPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerTargetPos != null)
        {
            Destroy(ActivePlayerTargetPos);
            
        }
    }

    /// <summary>
    /// Works like ShowActivePlayerTargetPos but uses the "arrow03" sprite. It keeps one shared
    /// marker, whereas ShowRecommendPos keeps one arrow on each PlayerController.
    /// </summary>
    public void ShowActivePlayerRecommondPos(int ceilid, uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerRecommondPos", true) as GameObject;
        if (obj != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
        {
            if (ActivePlayerRecommondPos != null)
            {
                Destroy(ActivePlayerRecommondPos);
            }
            ActivePlayerRecommondPos = CommonFunction.InstantiateObject(obj, _ui.PlayerPosRoot);
            UISprite arrow = ActivePlayerRecommondPos.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrow.spriteName = "arrow03" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerRecommondPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }
    public void CloseActivePlayerRecommondPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerRecommondPos != null)
        {
            Destroy(ActivePlayerRecommondPos);
        }
    }
    /// <summary>
    /// Tips are not tracked, so each call adds a new one. A self-destroy timer of the given time is
    /// started only when isSelfDes is true and the ceil exists. If the ceil is missing, the tip
    /// stays with no target and no timer.
    /// </summary>
    public void ShowCeilTips(int ceilid, string content,bool isSelfDes,float time)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/CeilTips", true) as GameObject;
        if (obj != null)
        {
            GameObject _ceilips = CommonFunction.InstantiateObject(obj, _ui.CeilTipsRoot);
            _ceilips.transform.FindChild("TipsContent").GetComponent<UILabel>().text = content;
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                _ceilips.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
                if (isSelfDes)
                {
                    DestroyObj.Begin(_ceilips, time);
                }
            }
        }
    }
    /// <summary>
    /// The effect is stored on the PlayerController, so each player holds their own. Calling again
    /// for the same player destroys the previous effect before making a new one.
    /// </summary>
    public void ShowPlayerDoubleTollEff(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/DoubleToll", true) as GameObject;
        if (obj != null)
        {
            if (player.DoubleTollEff != null)
            {
                Destroy(player.DoubleTollEff);
            }
            player.DoubleTollEff = CommonFunction.InstantiateObject(obj, _ui.PlayerPosRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                player.DoubleTollEff.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
        }
    }
    /// <summary>
    /// As in the marker Close methods, the field is left set, and it reads as null once Unity has
    /// destroyed the object.
    /// </summary>
    public void ClosePlayerDoubleTollEff(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (player.DoubleTollEff != null)
        {
            Destroy(player.DoubleTollEff);
        }
    }
    /// <summary>
    /// The player is null-checked here along with the prefab and the ceil. The arrow is stored on
    /// that player, so several players can show recommendation arrows at once.
    /// </summary>
    public void ShowRecommendPos(uint playerid, int ceilid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerSignCeil", true) as GameObject;
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (obj != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null && player != null)
        {
            if (player.RecommendPosArrow != null)
            {
                Destroy(player.RecommendPosArrow);
            }
            player.RecommendPosArrow = CommonFunction.InstantiateObject(obj, _ui.PlayerPosRoot);
            UISprite arrow = player.RecommendPosArrow.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrow.spriteName = "arrow03" + player.MybuildingColor;
                player.RecommendPosArrow.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }
    /// <summary>
    /// Clears the arrow on every player in AllPlayers, not only the one that set it, and sets each
    /// field to null. SignLandId is reset to 0 in the same step.
    /// </summary>
    public void CloseRecommendPos()
    {
        if (_ui == null)
        {
            return;
        }
        foreach(PlayerController player in Singleton<GameModule>.Instance.GGameRule.AllPlayers)
        {
            GameObject obj = player.RecommendPosArrow;
            if (obj != null)
            {
                Destroy(obj);
            }
            player.RecommendPosArrow = null;
        }
        
        SignLandId = 0;
    }
    /// <summary>
    /// Each call creates a new tip under PlayerTipsRoot that is not kept in any field, so nothing
    /// in this class removes it. The amount is formatted with CutNumber.
    /// </summary>
    public void ShowPlayerGetMoneyTips(uint playerid, string reason, int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerGetMoneyTips", true) as GameObject;
        if (obj != null)
        {
            GameObject o = CommonFunction.InstantiateObject(obj, _ui.PlayerTipsRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                o.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            o.transform.FindChild("Reason").GetComponent<UILabel>().text = reason;
            o.transform.FindChild("Num").GetComponent<UILabel>().text = CommonFunction.CutNumber(num);
        }
    }
    /// <summary>
    /// Differs from ShowPlayerGetMoneyTips only in the prefab path it loads.
    /// </summary>
    public void ShowPlayerPayMoneyTips(uint playerid, string reason, int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerPayMoneyTips", true) as GameObject;
        if (obj != null)
        {
            GameObject o = CommonFunction.InstantiateObject(obj, _ui.PlayerTipsRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                o.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            o.transform.FindChild("Reason").GetComponent<UILabel>().text = reason;
            o.transform.FindChild("Num").GetComponent<UILabel>().text = CommonFunction.CutNumber(num);
        }
    }
    /// <summary>
    /// The label sits on the instantiated root itself, under MoneyNumRoot, with no follow target.
    /// No player is involved, and each call adds a new instance.
    /// </summary>
    public void ShowPlayerPayMoneyNum(int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/MoneyNum", true) as GameObject;
        if (obj != null)
        {
            GameObject o = CommonFunction.InstantiateObject(obj, _ui.MoneyNumRoot);
            o.GetComponent<UILabel>().text = CommonFunction.CutNumber(num);
        }
    }
}
