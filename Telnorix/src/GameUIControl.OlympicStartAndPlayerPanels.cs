/*
 * Drives the in-game popups for the tax display, the Olympic hosting choice and the pass-start
 * choice. It also drives the four side panels that show each player's name, team color, cash,
 * total assets, rank, turn marker, turn countdown and money-change effect, and it handles picking
 * a target for chance cards. The tips popups here are opened with SetActive(true) plus
 * OpeningGameUI.Add and closed with SetActive(false) plus OpeningGameUI.Remove, so each pair must
 * stay together. Panels sit in four fixed slots, p1 to p4: two- and three-player games use slots 1
 * and 3 (and 4) and leave slot 2 alone, while four players fill the slots in AllPlayers order. The
 * button handlers switch the local player out of auto mode before sending their choice to the
 * server through GNetWork.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using telnorix.proto.msg;

/// <summary>
/// 游戏界面控制类
/// </summary>
public partial class GameUIControl : UIBase
{

    /// <summary>
    /// 确认支付公共设施
    /// </summary>
    public void SureToPayRevenue(GameObject go)
    {
        // Guard used by most methods here: while the UI view is not loaded, taps and refreshes do
        // nothing instead of failing on a missing widget.
        if (_ui == null)
        {
            return;
        }
        // A manual tap counts as taking back control. If the local player, looked up by the main
        // player's account ID, is in auto mode, auto is switched off on the server before the
        // answer is sent.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // Tells the server the tax display is finished, with 0 as the second argument. The popup
        // is closed only after this message has been handed to the network layer.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType.TAX, 0);
        // Closing goes through CloseRevenueTips so that the popup is also removed from
        // OpeningGameUI and not just hidden.
        CloseRevenueTips();
    }

    /// <summary>
    /// 关闭税收Tips
    /// </summary>
    public void CloseRevenueTips()
    {
        if (_ui == null)
        {
            return;
        }
        // Hide and remove go together. If only the SetActive call ran, OpeningGameUI would still
        // list a popup that is no longer on screen.
        _ui._revenueTips.SetActive(false);
        OpeningGameUI.Remove(_ui._revenueTips);
    }

    /// <summary>
    /// 打开奥运会Tips
    /// </summary>
    public void ShowOlympicTips()
    {
        if (_ui == null)
        {
            return;
        }
        // The fee rate is applied per 10000 of the starting cash and rounded up. For example,
        // DefaultInitCash 15000 and olympics_fee_rate 333 give 1.5 × 333 = 499.5, which CeilToInt
        // turns into 500.
        int cost = Mathf.CeilToInt(Singleton<GameModule>.Instance.GGameRule.DefaultInitCash / 10000f * Singleton<GameModule>.Instance.GameRates.olympics_fee_rate);
        // The toll factor goes through CommonFunction.CutNumber, the same formatter used for every
        // money figure in this file, and is placed into the fixed English sentence.
        _ui._olympicFactor.text = String.Format("Olympics city get {0} times tolls", CommonFunction.CutNumber(Singleton<GameModule>.Instance.OlympicFactor));
        _ui._olympicCostLabel.text = CommonFunction.CutNumber(cost);
        // Both labels are filled before the popup is activated, so its first visible frame already
        // shows the current cost and factor.
        _ui._olympicTips.SetActive(true);
        // This registration is paired with the Remove in CloseOlympicTips.
        OpeningGameUI.Add(_ui._olympicTips);
    }

    /// <summary>
    /// 关闭奥运会Tips
    /// </summary>
    public void CloseOlympicTips()
    {
        if (_ui == null)
        {
            return;
        }
        // Mirrors ShowOlympicTips: the popup is hidden and dropped from OpeningGameUI.
        _ui._olympicTips.SetActive(false);
        OpeningGameUI.Remove(_ui._olympicTips);
    }

    /// <summary>
    /// 取消奥运会
    /// </summary>
    public void CancelOlympic(GameObject go)
    {
        
        if (_ui == null)
        {
            return;
        }
        // Same auto-mode release as in SureToPayRevenue, done before anything is closed or sent.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // The popup is closed first, then the local pick state is reset, and only then is the
        // decline sent.
        CloseOlympicTips();
        // The pick of a square ends with the cancel, so later taps pick nothing.
        Singleton<GameModule>.Instance.GGameRule.ResetUpdator();
        // Sends the CL_HOLD_OLMPIC cancel option last, after the popup and the local pick state
        // have already been cleared.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerCancelOpt(CancelOpt.CL_HOLD_OLMPIC);
    }

    /// <summary>
    /// 打开经过起点Tips
    /// </summary>
    public void ShowStartTips()
    {
        if (_ui == null)
        {
            return;
        }
        // The start tips take no data, so showing them is only activation plus registration in
        // OpeningGameUI.
        _ui._startTips.SetActive(true);
        OpeningGameUI.Add(_ui._startTips);
    }

    /// <summary>
    /// 关闭经过起点Tips
    /// </summary>
    public void CloseStartTips()
    {
        if (_ui == null)
        {
            return;
        }
        // This is the counterpart of ShowStartTips. Other code closes these tips; CancelStart does
        // not call this method itself.
        _ui._startTips.SetActive(false);
        OpeningGameUI.Remove(_ui._startTips);
    }

    /// <summary>
    /// 点击取消经过起点的按钮
    /// </summary>
    public void CancelStart(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        // Releases auto mode, then hands the cancel to the start square's action. The 'as' cast
        // requires that action to be a StartAction; any other type gives null and the Cancel call
        // fails. This method neither closes the start tips nor sends a message itself.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }

        (Singleton<GameModule>.Instance.GMap.StartCeil.Action as StartAction).Cancel();
    }



    /// <summary>
    /// 刷显示玩家信息
    /// </summary>
    public void ShowPlayerMsg()
    {
        if (_ui == null)
        {
            return;
        }

        // The chat button follows MainPlayer.OpenChat on every refresh, so changing that flag
        // takes effect at the next ShowPlayerMsg.
        _ui._chatButton.gameObject.SetActive(Singleton<MainPlayer>.Instance.OpenChat);
        //2个玩家
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 2)
        {
            // Two players: AllPlayers[0] goes to slot 1 and AllPlayers[1] to slot 3. Slots 2 and 4
            // are neither shown nor hidden here.
            _ui._p1Msg.SetActive(true);
            _ui._p3Msg.SetActive(true);
            _ui._p1Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.PlayerName;
            // MybuildingColor sets two sprites. The team icon gets a mapped name ("_lan" to
            // "team_blue01", "_lv" to "team_green", "_hong" to "team_red01", "_huang" to
            // "team_yellow"), and the name backing reuses the color key itself. A key outside
            // these four leaves both sprites unchanged.
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].MybuildingColor)
            {
                case "_lan":
                    _ui._p1TeamSprite.spriteName = "team_blue01";
                    _ui._p1NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p1TeamSprite.spriteName = "team_green";
                    _ui._p1NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p1TeamSprite.spriteName = "team_red01";
                    _ui._p1NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p1TeamSprite.spriteName = "team_yellow";
                    _ui._p1NameBack.spriteName = "_huang";
                    break;
            }
            // The second player is placed in slot 3, not slot 2, and uses the same color mapping
            // as slot 1.
            _ui._p3Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].MybuildingColor)
            {
                case "_lan":
                    _ui._p3TeamSprite.spriteName = "team_blue01";
                    _ui._p3NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p3TeamSprite.spriteName = "team_green";
                    _ui._p3NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p3TeamSprite.spriteName = "team_red01";
                    _ui._p3NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p3TeamSprite.spriteName = "team_yellow";
                    _ui._p3NameBack.spriteName = "_huang";
                    break;
            }
        }
        //3玩家
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 3)
        {
            // Three players: the slots used are 1, 3 and 4, in AllPlayers order [0], [1], [2].
            // Slot 2 stays as it was.
            _ui._p1Msg.SetActive(true);
            _ui._p3Msg.SetActive(true);
            _ui._p4Msg.SetActive(true);
            _ui._p1Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].MybuildingColor)
            {
                case "_lan":
                    _ui._p1TeamSprite.spriteName = "team_blue01";
                    _ui._p1NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p1TeamSprite.spriteName = "team_green";
                    _ui._p1NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p1TeamSprite.spriteName = "team_red01";
                    _ui._p1NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p1TeamSprite.spriteName = "team_yellow";
                    _ui._p1NameBack.spriteName = "_huang";
                    break;
            }
            // AllPlayers[1] takes slot 3, as in the two-player layout.
            _ui._p3Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].MybuildingColor)
            {
                case "_lan":
                    _ui._p3TeamSprite.spriteName = "team_blue01";
                    _ui._p3NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p3TeamSprite.spriteName = "team_green";
                    _ui._p3NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p3TeamSprite.spriteName = "team_red01";
                    _ui._p3NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p3TeamSprite.spriteName = "team_yellow";
                    _ui._p3NameBack.spriteName = "_huang";
                    break;
            }

            // The third player fills slot 4.
            _ui._p4Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].MybuildingColor)
            {
                case "_lan":
                    _ui._p4TeamSprite.spriteName = "team_blue01";
                    _ui._p4NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p4TeamSprite.spriteName = "team_green";
                    _ui._p4NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p4TeamSprite.spriteName = "team_red01";
                    _ui._p4NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p4TeamSprite.spriteName = "team_yellow";
                    _ui._p4NameBack.spriteName = "_huang";
                    break;
            }



        }
        //4玩家
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 4)
        {
            // Four players: AllPlayers index i goes to slot i + 1, and all four panels are
            // activated.
            _ui._p1Msg.SetActive(true);
            _ui._p2Msg.SetActive(true);
            _ui._p3Msg.SetActive(true);
            _ui._p4Msg.SetActive(true);
            _ui._p1Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].MybuildingColor)
            {
                case "_lan":
                    _ui._p1TeamSprite.spriteName = "team_blue01";
                    _ui._p1NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p1TeamSprite.spriteName = "team_green";
                    _ui._p1NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p1TeamSprite.spriteName = "team_red01";
                    _ui._p1NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p1TeamSprite.spriteName = "team_yellow";
                    _ui._p1NameBack.spriteName = "_huang";
                    break;
            }
            // Only in this branch does slot 2 receive a player, AllPlayers[1].
            _ui._p2Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].MybuildingColor)
            {
                case "_lan":
                    _ui._p2TeamSprite.spriteName = "team_blue01";
                    _ui._p2NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p2TeamSprite.spriteName = "team_green";
                    _ui._p2NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p2TeamSprite.spriteName = "team_red01";
                    _ui._p2NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p2TeamSprite.spriteName = "team_yellow";
                    _ui._p2NameBack.spriteName = "_huang";
                    break;
            }
            // In this branch slot 3 holds AllPlayers[2], not AllPlayers[1] as in the smaller
            // layouts.
            _ui._p3Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].MybuildingColor)
            {
                case "_lan":
                    _ui._p3TeamSprite.spriteName = "team_blue01";
                    _ui._p3NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p3TeamSprite.spriteName = "team_green";
                    _ui._p3NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p3TeamSprite.spriteName = "team_red01";
                    _ui._p3NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p3TeamSprite.spriteName = "team_yellow";
                    _ui._p3NameBack.spriteName = "_huang";
                    break;
            }

            // The last player fills slot 4 with the same color mapping.
            _ui._p4Name.text = Singleton<GameModule>.Instance.GGameRule.AllPlayers[3].GamePlayerData.PlayerName;
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[3].MybuildingColor)
            {
                case "_lan":
                    _ui._p4TeamSprite.spriteName = "team_blue01";
                    _ui._p4NameBack.spriteName = "_lan";
                    break;
                case "_lv":
                    _ui._p4TeamSprite.spriteName = "team_green";
                    _ui._p4NameBack.spriteName = "_lv";
                    break;
                case "_hong":
                    _ui._p4TeamSprite.spriteName = "team_red01";
                    _ui._p4NameBack.spriteName = "_hong";
                    break;
                case "_huang":
                    _ui._p4TeamSprite.spriteName = "team_yellow";
                    _ui._p4NameBack.spriteName = "_huang";
                    break;
            }
        }

        // Cash, total assets and rank are refreshed last with the same slot mapping, so one call
        // updates both names and numbers. A player count other than 2, 3 or 4 leaves all panels
        // untouched except the chat button.
        ShowPlayerAsset();
    }

    /// <summary>
    /// 显示当前轮到人
    /// </summary>
    /// <param name="uiposition">Uiposition.</param>
    public void ShowPlayerTurn(int uiposition)
    {
        if (_ui == null)
        {
            return;
        }
        // Exactly one turn marker is shown for a slot from 1 to 4. Its color is set back to white
        // and the other three are hidden. Any other value changes nothing and leaves the current
        // markers as they are.
        switch (uiposition)
        {
            case 1:
                _ui._p1Turn.GetComponent<UITexture>().color = Color.white;
                _ui._p1Turn.SetActive(true);
                _ui._p2Turn.SetActive(false);
                _ui._p3Turn.SetActive(false);
                _ui._p4Turn.SetActive(false);
                break;
            case 2:
                _ui._p2Turn.GetComponent<UITexture>().color = Color.white;
                _ui._p2Turn.SetActive(true);
                _ui._p1Turn.SetActive(false);
                _ui._p3Turn.SetActive(false);
                _ui._p4Turn.SetActive(false);
                break;
            case 3:
                _ui._p3Turn.GetComponent<UITexture>().color = Color.white;
                _ui._p3Turn.SetActive(true);
                _ui._p2Turn.SetActive(false);
                _ui._p1Turn.SetActive(false);
                _ui._p4Turn.SetActive(false);
                break;
            case 4:
                _ui._p4Turn.GetComponent<UITexture>().color = Color.white;
                _ui._p4Turn.SetActive(true);
                _ui._p2Turn.SetActive(false);
                _ui._p3Turn.SetActive(false);
                _ui._p1Turn.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// 显示玩家倒计时
    /// </summary>
    /// <param name="playerid">Playerid.</param>
    /// <param name="countdowntime">Countdowntime.</param>
    public void ShowPlayerCountDown(uint playerid, float countdowntime)
    {
        if (_ui == null)
        {
            return;
        }
        // The player is found by server ID and then mapped to a panel slot through GameUIPosition.
        // An unknown ID returns without touching any timer.
        PlayerController pc = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (pc == null)
        {
            return;
        }
        int uiPosition = pc.GamePlayerData.GameUIPosition;
        // Max and current time are both set to countdowntime, so the countdown restarts full; for
        // example, 15 gives 15 of 15. Only that slot's timer stays active. A slot value outside 1
        // to 4 changes nothing.
        switch (uiPosition)
        {
            case 1:
                _ui._p1CountDown.GetComponent<PlayerTurnCountDown>().MaxTime = countdowntime;
                _ui._p1CountDown.GetComponent<PlayerTurnCountDown>().CurrentTime = countdowntime;
                _ui._p1CountDown.gameObject.SetActive(true);
                _ui._p2CountDown.gameObject.SetActive(false);
                _ui._p3CountDown.gameObject.SetActive(false);
                _ui._p4CountDown.gameObject.SetActive(false);
                break;
            case 2:
                _ui._p2CountDown.GetComponent<PlayerTurnCountDown>().MaxTime = countdowntime;
                _ui._p2CountDown.GetComponent<PlayerTurnCountDown>().CurrentTime = countdowntime;
                _ui._p2CountDown.gameObject.SetActive(true);
                _ui._p1CountDown.gameObject.SetActive(false);
                _ui._p3CountDown.gameObject.SetActive(false);
                _ui._p4CountDown.gameObject.SetActive(false);
                break;
            case 3:
                _ui._p3CountDown.GetComponent<PlayerTurnCountDown>().MaxTime = countdowntime;
                _ui._p3CountDown.GetComponent<PlayerTurnCountDown>().CurrentTime = countdowntime;
                _ui._p3CountDown.gameObject.SetActive(true);
                _ui._p2CountDown.gameObject.SetActive(false);
                _ui._p1CountDown.gameObject.SetActive(false);
                _ui._p4CountDown.gameObject.SetActive(false);
                break;
            case 4:
                _ui._p4CountDown.GetComponent<PlayerTurnCountDown>().MaxTime = countdowntime;
                _ui._p4CountDown.GetComponent<PlayerTurnCountDown>().CurrentTime = countdowntime;
                _ui._p4CountDown.gameObject.SetActive(true);
                _ui._p2CountDown.gameObject.SetActive(false);
                _ui._p3CountDown.gameObject.SetActive(false);
                _ui._p1CountDown.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// 关闭玩家倒计时
    /// </summary>
    public void ClosePlayerCountDown()
    {
        if (_ui == null)
        {
            return;
        }
        // Hides all four timers whatever the player count, including slots that this game does not
        // use.
        _ui._p1CountDown.gameObject.SetActive(false);
        _ui._p2CountDown.gameObject.SetActive(false);
        _ui._p3CountDown.gameObject.SetActive(false);
        _ui._p4CountDown.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示各玩家资产
    /// </summary>
    public void ShowPlayerAsset()
    {
        if (_ui == null)
        {
            return;
        }
        // Uses the same slot mapping as ShowPlayerMsg: two players go to slots 1 and 3. Each panel
        // reads cash, total assets and AssetRank at call time.
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 2)
        {
            // GetCash and GetTotalAssets are both formatted by CommonFunction.CutNumber before
            // being shown.
            int p1_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetCash();
            _ui._p1Cash.text = CommonFunction.CutNumber(p1_cash);
            int p1_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetTotalAssets();
            _ui._p1TotleAsset.text = CommonFunction.CutNumber(p1_assettotlecash);
            // An AssetRank from 1 to 4 picks the "1st" to "4th" sprite. Any other value keeps the
            // sprite already shown.
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p1AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p1AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p1AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p1AssetRank.spriteName = "4th";
                    break;
            }
            // The second player's figures go to slot 3, matching where ShowPlayerMsg put the name.
            int p3_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetCash();
            _ui._p3Cash.text = CommonFunction.CutNumber(p3_cash);
            int p3_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetTotalAssets();
            _ui._p3TotleAsset.text = CommonFunction.CutNumber(p3_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p3AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p3AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p3AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p3AssetRank.spriteName = "4th";
                    break;
            }
        }
        // Three players: AllPlayers[0], [1] and [2] go to slots 1, 3 and 4.
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 3)
        {
            int p1_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetCash();
            _ui._p1Cash.text = CommonFunction.CutNumber(p1_cash);
            int p1_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetTotalAssets();
            _ui._p1TotleAsset.text = CommonFunction.CutNumber(p1_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p1AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p1AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p1AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p1AssetRank.spriteName = "4th";
                    break;
            }
            int p3_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetCash();
            _ui._p3Cash.text = CommonFunction.CutNumber(p3_cash);
            int p3_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetTotalAssets();
            _ui._p3TotleAsset.text = CommonFunction.CutNumber(p3_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p3AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p3AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p3AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p3AssetRank.spriteName = "4th";
                    break;
            }
            // The third player's cash, assets and rank fill slot 4.
            int p4_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.GetCash();
            _ui._p4Cash.text = CommonFunction.CutNumber(p4_cash);
            int p4_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.GetTotalAssets();
            _ui._p4TotleAsset.text = CommonFunction.CutNumber(p4_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p4AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p4AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p4AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p4AssetRank.spriteName = "4th";
                    break;
            }
        }
        // Four players: index i goes to slot i + 1, so slot 2 gets AllPlayers[1].
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 4)
        {
            int p1_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetCash();
            _ui._p1Cash.text = CommonFunction.CutNumber(p1_cash);
            int p1_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.GetTotalAssets();
            _ui._p1TotleAsset.text = CommonFunction.CutNumber(p1_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[0].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p1AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p1AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p1AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p1AssetRank.spriteName = "4th";
                    break;
            }
            int p2_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetCash();
            _ui._p2Cash.text = CommonFunction.CutNumber(p2_cash);
            int p2_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.GetTotalAssets();
            _ui._p2TotleAsset.text = CommonFunction.CutNumber(p2_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[1].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p2AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p2AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p2AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p2AssetRank.spriteName = "4th";
                    break;
            }
            // Slot 3 shows AllPlayers[2] here, unlike the two- and three-player branches.
            int p3_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.GetCash();
            _ui._p3Cash.text = CommonFunction.CutNumber(p3_cash);
            int p3_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.GetTotalAssets();
            _ui._p3TotleAsset.text = CommonFunction.CutNumber(p3_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[2].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p3AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p3AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p3AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p3AssetRank.spriteName = "4th";
                    break;
            }
            // The last player fills slot 4 with the same rank mapping.
            int p4_cash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[3].GamePlayerData.GetCash();
            _ui._p4Cash.text = CommonFunction.CutNumber(p4_cash);
            int p4_assettotlecash = Singleton<GameModule>.Instance.GGameRule.AllPlayers[3].GamePlayerData.GetTotalAssets();
            _ui._p4TotleAsset.text = CommonFunction.CutNumber(p4_assettotlecash);
            switch (Singleton<GameModule>.Instance.GGameRule.AllPlayers[3].GamePlayerData.AssetRank)
            {
                case 1:
                    _ui._p4AssetRank.spriteName = "1st";
                    break;
                case 2:
                    _ui._p4AssetRank.spriteName = "2nd";
                    break;
                case 3:
                    _ui._p4AssetRank.spriteName = "3rd";
                    break;
                case 4:
                    _ui._p4AssetRank.spriteName = "4th";
                    break;
            }
        }
    }

    /// <summary>
    /// 显示玩家金钱变化的特效
    /// </summary>
    public void ShowMoneyChangeEff(PlayerController pc, int StartCash, int EndCash)
    {
        // The slot comes from the player's GameUIPosition. If the amount did not change, no effect
        // is shown.
        int uiPosition = pc.GamePlayerData.GameUIPosition;
        if (StartCash == EndCash)
        {
            return;
        }
        // In the player's slot, the money panel replaces the normal panel and receives the start
        // and end cash. This method never switches the normal panel back. A slot outside 1 to 4
        // changes nothing.
        switch (uiPosition)
        {
            case 1:
                _ui._p1MsgMoney.SetActive(true);
                _ui._p1MsgNormal.SetActive(false);
                _ui._p1MsgMoney.GetComponent<MoneyChangeEffect>().SetMoneyNum(StartCash, EndCash);
                _ui._p1MsgMoney.GetComponent<MoneyChangeEffect>().SetMoneyNum(StartCash, EndCash);
                break;
            case 2:
                _ui._p2MsgMoney.SetActive(true);
                _ui._p2MsgNormal.SetActive(false);
                _ui._p2MsgMoney.GetComponent<MoneyChangeEffect>().SetMoneyNum(StartCash, EndCash);
                break;
            case 3:
                _ui._p3MsgMoney.SetActive(true);
                _ui._p3MsgNormal.SetActive(false);
                _ui._p3MsgMoney.GetComponent<MoneyChangeEffect>().SetMoneyNum(StartCash, EndCash);
                break;
            case 4:
                _ui._p4MsgMoney.SetActive(true);
                _ui._p4MsgNormal.SetActive(false);
                _ui._p4MsgMoney.GetComponent<MoneyChangeEffect>().SetMoneyNum(StartCash, EndCash);
                break;
        }
    }

    /// <summary>
    /// 选择机遇捐赠的玩家
    /// </summary>
    /// <param name="n">N.</param>
    public void ChooseDonatePlayer(int n)
    {
        if (_ui == null)
        {
            return;
        }
        // The order matters. DonatePlayer is filled before SendDonateCity reads it together with
        // DonateCityID. Both are cleared and isDonate is turned off only after the send, so the
        // next chance card starts with no leftover target.
        CloseDonateCityTips();
        // n is a panel slot from 1 to 4, turned into a server player ID through GetPlayerByUIpos.
        ChanceAction.DonatePlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByUIpos(n).GamePlayerData.PlayerID;
        Singleton<GameModule>.Instance.GNetWork.SendDonateCity(ChanceAction.DonateCityID, ChanceAction.DonatePlayer);
        ChanceAction.DonateCityID = 0;
        ChanceAction.DonatePlayer = 0;
        ChanceAction.isDonate = false;
        // Clears every target arrow that ShowChanceTargetArrow turned on.
        CloseChanceTargetIcon();
        CommonFunction.DebugLog("Send Donate Msg", LogType.Log);
    }

    /// <summary>
    /// 选择机遇被处罚人
    /// </summary>
    public void ChooseRootPlayer(int n)
    {
        if (_ui == null)
        {
            return;
        }
        // Same flow as ChooseDonatePlayer: close the tips, send the chosen slot's player ID, clear
        // isRoot, then drop the arrows.
        CloseRootTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerRootOther(Singleton<GameModule>.Instance.GGameRule.GetPlayerByUIpos(n).GamePlayerData.PlayerID);
        ChanceAction.isRoot = false;
        CloseChanceTargetIcon();
    }

    /// <summary>
    /// 选择机遇盗窃人
    /// </summary>
    public void ChooseRobPlayer(int n)
    {
        if (_ui == null)
        {
            return;
        }
        // Same flow for the rob choice: the target's player ID is sent, then isRob is cleared and
        // the arrows are removed.
        CloseRobTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerRobOther(Singleton<GameModule>.Instance.GGameRule.GetPlayerByUIpos(n).GamePlayerData.PlayerID);
        ChanceAction.isRob = false;
        CloseChanceTargetIcon();
    }

    /// <summary>
    /// 机遇可选目标上添加选择框
    /// </summary>
    public void ShowChanceTargetArrow(List<int> list)
    {
        if (_ui == null)
        {
            return;
        }
        // list holds panel slots. Each slot gets its arrow only if its panel is active, so slot 2
        // in a two- or three-player game never gets one. Values outside 1 to 4, duplicates and an
        // empty list add nothing. Arrows already on stay on until CloseChanceTargetIcon.
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] == 1)
            {
                if (_ui._p1Msg.activeSelf)
                {
                    _ui._p1Arrow.SetActive(true);
                }
            }
            else if (list[i] == 2)
            {
                if (_ui._p2Msg.activeSelf)
                {
                    _ui._p2Arrow.SetActive(true);
                }
            }
            else if (list[i] == 3)
            {
                if (_ui._p3Msg.activeSelf)
                {
                    _ui._p3Arrow.SetActive(true);
                }
            }
            else if (list[i] == 4)
            {
                if (_ui._p4Msg.activeSelf)
                {
                    _ui._p4Arrow.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// 关闭机遇可选目标上的选择框
    /// </summary>
    public void CloseChanceTargetIcon()
    {
        if (_ui == null)
        {
            return;
        }
        // All four arrows are hidden whatever the player count, so leftovers from an earlier pick
        // cannot remain.
        _ui._p4Arrow.SetActive(false);
        _ui._p3Arrow.SetActive(false);
        _ui._p2Arrow.SetActive(false);
        _ui._p1Arrow.SetActive(false);
    }

    /// <summary>
    /// 玩家起点经过时显示排名
    /// </summary>
    public void SetStartAssetRank(int uipos)
    {
        // Ranks are handed out in seat order starting at uipos. With four players and uipos 3,
        // slots 3, 4, 1 and 2 get 1st to 4th. A later ShowPlayerAsset overwrites these sprites
        // from AssetRank.
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 4)
        {
            if (uipos == 1)
            {
                _ui._p1AssetRank.spriteName = "1st";
                _ui._p2AssetRank.spriteName = "2nd";
                _ui._p3AssetRank.spriteName = "3rd";
                _ui._p4AssetRank.spriteName = "4th";
            }
            else if (uipos == 2)
            {
                _ui._p2AssetRank.spriteName = "1st";
                _ui._p3AssetRank.spriteName = "2nd";
                _ui._p4AssetRank.spriteName = "3rd";
                _ui._p1AssetRank.spriteName = "4th";
            }
            else if (uipos == 3)
            {
                _ui._p3AssetRank.spriteName = "1st";
                _ui._p4AssetRank.spriteName = "2nd";
                _ui._p1AssetRank.spriteName = "3rd";
                _ui._p2AssetRank.spriteName = "4th";
            }
            else if (uipos == 4)
            {
                _ui._p4AssetRank.spriteName = "1st";
                _ui._p1AssetRank.spriteName = "2nd";
                _ui._p2AssetRank.spriteName = "3rd";
                _ui._p3AssetRank.spriteName = "4th";
            }
        }
        else if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 3)
        {
            // Three players cycle through slots 1, 3 and 4. For example, uipos 4 gives slot 4
            // "1st", slot 1 "2nd" and slot 3 "3rd". A uipos of 2 or any other value changes
            // nothing.
            if (uipos == 1)
            {
                _ui._p1AssetRank.spriteName = "1st";
                _ui._p3AssetRank.spriteName = "2nd";
                _ui._p4AssetRank.spriteName = "3rd";
            }
            else if (uipos == 3)
            {
                _ui._p3AssetRank.spriteName = "1st";
                _ui._p4AssetRank.spriteName = "2nd";
                _ui._p1AssetRank.spriteName = "3rd";
            }
            else if (uipos == 4)
            {
                _ui._p4AssetRank.spriteName = "1st";
                _ui._p1AssetRank.spriteName = "2nd";
                _ui._p3AssetRank.spriteName = "3rd";
            }
        }
        else if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 2)
        {
            // Two players use slots 1 and 3 only. For uipos 3, slot 3 gets "1st" and slot 1 gets
            // "2nd". Any other uipos leaves both sprites as they are.
            if (uipos == 1)
            {
                _ui._p1AssetRank.spriteName = "1st";
                _ui._p3AssetRank.spriteName = "2nd";
            }
            else if (uipos == 3)
            {
                _ui._p3AssetRank.spriteName = "1st";
                _ui._p1AssetRank.spriteName = "2nd";
            }
        }
    }
}
