/*
 * Drives the in-match pop-ups of GameUIControl: the seat card markers, a gamble mini game of up to
 * three rounds, chance card panels and event notices. Click handlers first send DISABLE_AUTO when
 * the local player is in auto mode, then send the matching request through GNetWork. The Show
 * methods receive outcomes as arguments and only change widgets under _ui. The mini game advances
 * through Scheduler timers: ShowMiniGameTips opens a round, ShowGameResult shows its outcome, and
 * ShowMiniGameStop leads to CloseMiniGameTips, which resets the panel, calls DesGameModel and may
 * end the local player's turn. Most pop-ups are added to OpeningGameUI when shown and removed when
 * closed, and most methods return at once when _ui is null.
 */
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
using Assets.Script.Common;

/// <summary>   
/// 介绍:界面逻辑UI   
/// 功能:响应UI，提供接口操作UI的显示和交互  
/// </summary>   

public partial class GameUIControl : UIBase
{

    //显示玩家卡牌
    public void ShowPlayerCard(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        // An id that matches no player returns early, so nothing is shown for it.
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);

        if (player == null)
        {
            return;
        }
        // GameUIPosition picks one of the four seat card objects on the map; positions outside 1
        // to 4 fall through and nothing is shown.
        switch (player.GamePlayerData.GameUIPosition)
        {
            case 1:
                // Seat 1 is dressed from the local player's MyCardID, found by the MainPlayer
                // AccountID. It is the only seat whose frame and picture textures are set before
                // it is switched on.
                int cardid = Singleton<GameModule>.Instance.GGameRule
                    .GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.MyCardID;

                int cardquality = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(cardid).CardQuality;

                // The picture path is the fixed prefix plus the card's ItemType, so ItemType 7
                // loads Prefabs_UI/Chancecard/cardtexture_7.
                string mCardTexturePath = "Prefabs_UI/Chancecard/cardtexture_" +
                                        MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(cardid)
                                            .ItemType;

                Texture _cardFrame = null;
                // CardQuality 3, 2 and 1 map to the gold, silver and plain frames. Any other
                // quality leaves _cardFrame null, so the frame material keeps the texture it
                // already had.
                switch (cardquality)
                {
                    case 3://金卡
                        _cardFrame = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_jin") as Texture;
                        break;
                    case 2://银卡
                        _cardFrame = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_yin") as Texture;
                        break;
                    case 1://普通卡
                        _cardFrame = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_pu") as Texture;
                        break;
                }
                if (_cardFrame != null)
                {
                    // Textures are written to the _MainTex slot of the renderer material on the
                    // MainCard/CardFrame and MainCard/CardTexture children, so both child paths
                    // must exist under Player1Card.
                    Singleton<GameModule>.Instance.GMap.Player1Card.transform.FindChild("MainCard/CardFrame").renderer.material.SetTexture("_MainTex", _cardFrame);
                }
                Texture _cardTexture = null;
                _cardTexture = ResourceLoadManager.Instance.GetResources(mCardTexturePath, false) as Texture;
                if (_cardTexture != null)
                {
                    Singleton<GameModule>.Instance.GMap.Player1Card.transform.FindChild("MainCard/CardTexture").renderer.material.SetTexture("_MainTex", _cardTexture);
                }
                Singleton<GameModule>.Instance.GMap.Player1Card.SetActive(true);
                break;
            case 2:
                // Seats 2 to 4 are only switched on; their textures are not changed here.
                Singleton<GameModule>.Instance.GMap.Player2Card.SetActive(true);
                break;
            case 3:
                Singleton<GameModule>.Instance.GMap.Player3Card.SetActive(true);
                break;
            case 4:
                Singleton<GameModule>.Instance.GMap.Player4Card.SetActive(true);
                break;
        }
    }


    //关闭玩家卡牌
    public void ClosePlayerCard(uint playerid)
    {
        // Mirrors ShowPlayerCard: the same GameUIPosition picks the seat card to hide, and unknown
        // players or positions outside 1 to 4 are ignored.
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);

        if (player == null)
        {
            return;
        }

        switch (player.GamePlayerData.GameUIPosition)
        {
            case 1:
                Singleton<GameModule>.Instance.GMap.Player1Card.SetActive(false);
                break;
            case 2:
                Singleton<GameModule>.Instance.GMap.Player2Card.SetActive(false);
                break;
            case 3:
                Singleton<GameModule>.Instance.GMap.Player3Card.SetActive(false);
                break;
            case 4:
                Singleton<GameModule>.Instance.GMap.Player4Card.SetActive(false);
                break;
        }

    }
    /// <summary>
    /// 捐赠，打劫，救济卡，选择相应玩家头像
    /// </summary>
    /// <param name="go"></param>
    public void OnClickPlayer1Icon(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        // Only the first flag that is set gets handled, checked in the order isDonate, isRoot,
        // isRob. The clicked icon's seat number is passed on as the chosen player.
        if (ChanceAction.isDonate)
        {

            ChooseDonatePlayer(1);
        }
        else if (ChanceAction.isRoot)
        {
            ChooseRootPlayer(1);
        }
        else if (ChanceAction.isRob)
        {
        }
    }

    public void OnClickPlayer2Icon(GameObject go)
    {
        if (_ui == null)
            return;

        // Same routing as the seat 1 handler, passing seat 2.
        if (ChanceAction.isDonate)
        {
            ChooseDonatePlayer(2);
        }
        else if (ChanceAction.isRoot)
        {
            ChooseRootPlayer(2);
        }
        else if (ChanceAction.isRob)
        {
            ChooseRobPlayer(2);
        }

    }


    public void OnClickPlayer3Icon(GameObject go)
    {
        if (_ui == null)
            return;


        // Same routing, passing seat 3.
        if (ChanceAction.isDonate)
        {
            ChooseDonatePlayer(3);
        }
        else if (ChanceAction.isRoot)
        {
            ChooseRootPlayer(3);
        }
        else if (ChanceAction.isRob)
        {
            ChooseRobPlayer(3);
        }

    }
    public void OnClickPlayer4Icon(GameObject go)
    {
        if (_ui == null)
            return;


        // Same routing, passing seat 4.
        if (ChanceAction.isDonate)
        {
            ChooseDonatePlayer(4);
        }
        else if (ChanceAction.isRoot)
        {
            ChooseRootPlayer(4);
        }
        else if (ChanceAction.isRob)
        {
            ChooseRobPlayer(4);
        }

    }
  

    //点击取消托管
    public void OnClickCancelAuto(GameObject go)
    {
        if (_ui == null)
            return;

        // A request is sent only when the local player is in auto mode; otherwise the click does
        // nothing.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
    }
    #region 小游戏


    /// <summary>
    /// 显示小游戏
    /// </summary>
    public void ShowMiniGameTips(uint playerid, int times)
    {//times次赌博
        if (_ui == null)
            return;

        // The panel is added to OpeningGameUI only when it goes from hidden to shown, so redrawing
        // it for rounds 2 and 3 does not add it again.
        if (!_ui._minigameObj.activeSelf)
        {
            _ui._minigameObj.SetActive(true);
            OpeningGameUI.Add(_ui._minigameObj);
        }
        // The result overlay from the previous round is hidden before the new round is drawn.
        _ui._minigameResult.SetActive(false);

        bool islocalplayer = Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(playerid);
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);

        GameAction action = Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction;

        // Only the local player gets live FaceUp, FaceDown and Stop buttons. For other players the
        // buttons keep the state ShowGameResult left them in, which has their colliders off.
        if (islocalplayer)
        {
            _ui._minigameFaceUp.GetComponent<BoxCollider>().enabled = true;
            _ui._minigameFaceUp.spriteName = "buttonlong";

            _ui._minigameFaceDown.GetComponent<BoxCollider>().enabled = true;
            _ui._minigameFaceDown.spriteName = "buttonlong";

            _ui._minigameStop.GetComponent<BoxCollider>().enabled = true;
            _ui._minigameStop.spriteName = "buttonE";

            // On round 1 the three stake buttons are enabled, with stake 2 marked as the default.
            // Stop is greyed out with its collider off, so the local player must play one round
            // before stopping.
            if (times == 1)//1显示choose面板
            {
                _ui._minigameStake1.enabled = true;
                _ui._minigameStake2.enabled = true;
                _ui._minigameStake3.enabled = true;

                _ui._minigameStake1Mark.SetActive(false);
                _ui._minigameStake2Mark.SetActive(true);
                _ui._minigameStake3Mark.SetActive(false);

                _ui._minigameStop.GetComponent<BoxCollider>().enabled = false;
                _ui._minigameStop.spriteName = "buttonE0";


            }
        }
        // times picks the round marker and the texts. Round 1 shows x2 and 0, round 2 shows x4 and
        // StakeNum*2, and round 3 shows x8 and StakeNum*4. With StakeNum 1000, round 2 shows
        // CutNumber(2000) and round 3 shows CutNumber(4000). Other values leave these widgets
        // unchanged.
        if (times == 1)
        {
            _ui._minigameRound1Mark.SetActive(true);
            _ui._minigameRound2Mark.SetActive(false);
            _ui._minigameRound3Mark.SetActive(false);
            _ui._minigameRewardFactor.text = "x2";
            _ui._minigameCurrentReward.text = "0";
        }
        else if (times == 2)
        {
            _ui._minigameRound1Mark.SetActive(false);
            _ui._minigameRound2Mark.SetActive(true);
            _ui._minigameRound3Mark.SetActive(false);
            _ui._minigameRewardFactor.text = "x4";
            _ui._minigameCurrentReward.text = CommonFunction.CutNumber(action.StakeNum * 2 );
           

        }
        else if (times == 3)
        {
            _ui._minigameRound1Mark.SetActive(false);
            _ui._minigameRound2Mark.SetActive(false);
            _ui._minigameRound3Mark.SetActive(true);
            _ui._minigameRewardFactor.text = "x8";
            _ui._minigameCurrentReward.text = CommonFunction.CutNumber(action.StakeNum * 4);
        }

        // The gambler's name is wrapped in NGUI colour tags, so it shows in red and the rest of
        // the label keeps its own colour.
        _ui._minigamePlayerName.text = string.Format(("[ff0000]{0}[-]Is Gambling "),
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.PlayerName);

        // The notice that someone else is playing is shown only when the viewer's AccountID
        // differs from playerid.
        if (Singleton<MainPlayer>.Instance.AccountID == playerid)
        {
            _ui._minigamePlayingPlayer.SetActive(false);
        }
        else
        {
            _ui._minigamePlayingPlayer.SetActive(true);
        }
        // The three stake amounts come from the current cell's GameAction, the same object read
        // into action above.
        GameAction ga = Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction;

        _ui._minigameStake1Num.text = CommonFunction.CutNumber(ga.Stake1);
        _ui._minigameStake2Num.text = CommonFunction.CutNumber(ga.Stake2);
        _ui._minigameStake3Num.text = CommonFunction.CutNumber(ga.Stake3);
       
    }
    //显示其他玩家的消息
    public void ShowOtherPlayingGame(uint playerid)
    {
        // Shows the notice that another player is in the mini game, with that player's name in
        // red, and adds it to OpeningGameUI.
        _ui._minigameOthersPlaying.SetActive(true);
        OpeningGameUI.Add(_ui._minigameOthersPlaying);

        _ui._minigameOthersPlaying.transform.FindChild("lb").GetComponent<UILabel>().text =
            string.Format("[ff0000]{0}[-] Kami berjudi di"
            , Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.PlayerName);

    }

    //选择下注金额
    public void ChooseStake(GameObject go)
    {
        if (_ui == null)
            return;

        //自动就取消托管
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            // DISABLE_AUTO goes out before the stake request, so a manual choice takes the local
            // player out of auto mode first; the later handlers follow the same order.
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }

        CommonFunction.DebugLog("Click Choose Stake..." + go.name, LogType.Log);
        // The clicked object's name selects stake 1, 2 or 3. A request is sent only when that
        // stake's mark is not already shown, so clicking the marked default stake 2 on round 1
        // sends nothing. The marks are set by ShowMiniGameStake, not here.
        switch (go.name)
        {
            case "Stake1":
                if (!_ui._minigameStake1Mark.activeSelf)//没有选择过
                {
                    Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.CHOOSE_GAMEBLE, 1);
                }
                break;
            case "Stake2":
                if (!_ui._minigameStake2Mark.activeSelf)//没有选择过
                {
                    Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.CHOOSE_GAMEBLE, 2);
                }
                break;
            case "Stake3":
                if (!_ui._minigameStake3Mark.activeSelf)//没有选择过
                {
                    Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.CHOOSE_GAMEBLE, 3);
                }
                break;
        }
    }


    //玩家选择当次游戏
    public void PlayerMiniGameChoice(GameObject go)
    {
        if (_ui == null)
            return;

        //自动就取消托管
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // FaceUp sends PLAY_GAME with 1 and FaceDown with 2; objects with other names send
        // nothing. ShowGameResult reads mychoice with the same 1 and 2.
        switch (go.name)
        {
            case "FaceUp":
                Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.PLAY_GAME, 1);
                break;
            case "FaceDown":
                Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.PLAY_GAME, 2);
                break;
        }
    }

    public void ShowGameResult(uint playerid, int result, int mychoice, int gameround)
    {//最近一次游戏输赢 1赢  0输
        if (_ui == null)
            return;

        // The chosen side gets the buttonlow sprite and the other side buttongray. A mychoice
        // other than 1 or 2 leaves both sprites as they were.
        if (mychoice == 1)//face up
        {
            _ui._minigameFaceUp.spriteName = "buttonlow";
            _ui._minigameFaceDown.spriteName = "buttongray";

        }
        else if (mychoice == 2)
        {

            _ui._minigameFaceUp.spriteName = "buttongray";
            _ui._minigameFaceDown.spriteName = "buttonlow";
        }

        // All three buttons lose their colliders. ShowMiniGameTips turns them back on only for the
        // local player.
        _ui._minigameFaceUp.gameObject.GetComponent<BoxCollider>().enabled = false;
        _ui._minigameFaceDown.gameObject.GetComponent<BoxCollider>().enabled = false;
        _ui._minigameStop.gameObject.GetComponent<BoxCollider>().enabled = false;

        // A win schedules OnTimeShowgametips after 2 seconds to draw the next round. Both outcomes
        // schedule OnShowGameResult after 2 seconds, and a loss schedules no next round.
        if (result == 1)//赢了
        {
            _ui._minigameResultWin.SetActive(true);
            _ui._minigameResultLose.SetActive(false);
            _ui._minigameResult.SetActive(false);
            Scheduler.Instance.AddTimer(2f, false, OnTimeShowgametips);

        }
        else
        {
            _ui._minigameResultWin.SetActive(false);
            _ui._minigameResultLose.SetActive(true);
            _ui._minigameResult.SetActive(false);

        }
        Scheduler.Instance.AddTimer(2f, false, OnShowGameResult);
    }
    public void OnTimeShowgametips()
    {
        if (_ui == null)
            return;

        // These timer callbacks can fire after the match has ended. The isInGame and GamePlayer
        // checks keep a stale callback from redrawing the panel.
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }

        if ((Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).GamePlayer == null)
        {
            return;
        }
        uint playerid = (Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).GamePlayer.GamePlayerData.PlayerID;
        // The next round is GameTimes plus one, so with GameTimes 1 the panel is redrawn as round
        // 2 with the x4 factor.
        int times = (Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).GameTimes;
        ShowMiniGameTips(playerid, times + 1);
    }
    public void OnShowGameResult()
    {
        if (_ui == null)
            return;

        if (!Singleton<GameModule>.Instance.isInGame)//防止游戏结束背景回调 
        {
            return;
        }
        CommonFunction.DebugLog("ShowGameResult", LogType.Log);
        if (_ui._minigameResult == null)
            return;

        // The result overlay stays up for 1.5 seconds before OnCloseMiniGameResultTimer hides it.
        _ui._minigameResult.SetActive(true);
        Scheduler.Instance.AddTimer(1.5f, false, OnCloseMiniGameResultTimer);
        

    }
    public void OnCloseMiniGameResultTimer()
    {
        if (_ui == null)
            return;

        if (!Singleton<GameModule>.Instance.isInGame)//防止游戏结束背景回调 
        {
            return;
        }
        _ui._minigameResult.SetActive(false);
    }
    //把游戏结算的界面显示出来一秒
    public void OnShowGameRewardTimer()
    {
        if (_ui == null)
            return;

        if (!Singleton<GameModule>.Instance.isInGame)//防止游戏结束背景回调 
        {
            return;
        }
        // DesGameModel runs before the reward tip appears. CloseMiniGameTips, scheduled one second
        // later, calls DesGameModel again on the same action.
        GameAction action = Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction;
        action.DesGameModel();
        _ui._minigameRewardTips.SetActive(true);
        Scheduler.Instance.AddTimer(1f, false, CloseMiniGameTips);
    }

    //玩家停下小游戏
    public void StopMiniGame(GameObject go)
    {

        // Only messages are sent here: DISABLE_AUTO when the local player is in auto mode, then
        // STOP_GAME with argument 0.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerOptMiniGame(PlayerOptMiniGame.MiniGameOptType.STOP_GAME, 0);
    }

    //玩家停下小游戏后
    public void ShowMiniGameStop(bool islocalplayer, int gameRound, int result, int income)
    {
        if (_ui == null)
            return;

        // Returns when the current cell's GameAction has no GamePlayer, because the other-player
        // branch reads its PlayerID.
        if ((Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).GamePlayer == null)
        {
            return;
        }

        GameAction action = Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction;

        // There are three endings. The local player with result 1 gets the reward text, then
        // OnShowGameRewardTimer after 2 seconds, which closes the panel a second later. The local
        // player with any other result gets CloseMiniGameTips after 3 seconds. For other players
        // the playing notice is swapped for the result notice and the panel closes after 3
        // seconds.
        if (islocalplayer)
        {
            if (result == 1)
            {
                // The amount text is written only for rounds 1 to 3. A negative income is shown as
                // a loss of its absolute value, so -500 gives the lost text with CutNumber(500); 0
                // or more gives the win text.
                if (gameRound >= 1 && gameRound <= 3)
                {
                    string str = string.Empty;
                    if (income < 0)
                    {
                        str = string.Format("Sorry，you lost [ff0000]{0}[-]", CommonFunction.CutNumber(-income));
                    }
                    else
                    {
                        str = string.Format("Congratulations you win [ff0000]{0}[-] ", CommonFunction.CutNumber(income));
                    }

                    _ui._minigameRewardNum.text = str;

                }
                Scheduler.Instance.AddTimer(2f, false, OnShowGameRewardTimer);
            }
            else
            {
                Scheduler.Instance.AddTimer(3f, false, CloseMiniGameTips);
            }
        }
        else
        {
            _ui._minigameOthersPlaying.SetActive(false);

            ShowOthersMinigameResult(action.GamePlayer.GamePlayerData.PlayerID, result, income);

            Scheduler.Instance.AddTimer(3f, false, CloseMiniGameTips);
        }

    }

    //显示其他玩家的游戏的结果
    public void ShowOthersMinigameResult(uint playerid, int result, int rewardnum)
    {
        // Mathf.Abs makes both texts show the amount without a sign. Result 1 picks the win
        // wording, and any other value picks the loss wording. Each call also adds the notice to
        // OpeningGameUI.
        _ui._minigameOthersPlayingResult.SetActive(true);
        OpeningGameUI.Add(_ui._minigameOthersPlayingResult);

        if (result == 1)
        {
            _ui._minigameOthersPlayingResult.transform.FindChild("lb").GetComponent<UILabel>().text =
                string.Format("[ff0000]{0}[-] Howe earned [ff0000]{1}[-]",
                    Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.PlayerName,
                    CommonFunction.CutNumber(Mathf.Abs(rewardnum)));
        }
        else
        {
            _ui._minigameOthersPlayingResult.transform.FindChild("lb").GetComponent<UILabel>().text =
                string.Format("[ff0000]{0}[-]Kalah[ff0000]{1}[-]",
                    Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.PlayerName,
                    (CommonFunction.CutNumber(Mathf.Abs(rewardnum))));
        }
    }

    //展示玩家下注结果
    public void ShowMiniGameStake(int n)
    {
        if (_ui == null)
            return;

        CommonFunction.DebugLog("Show minigame Stake..." + n, LogType.Log);

        // Marks exactly one of stakes 1 to 3, then disables all three stake buttons so the stake
        // cannot change again this round. An n outside 1 to 3 leaves the marks alone but still
        // disables the buttons.
        switch (n)
        {
            case 1:
                _ui._minigameStake1Mark.SetActive(true);
                _ui._minigameStake2Mark.SetActive(false);
                _ui._minigameStake3Mark.SetActive(false);
                break;
            case 2:
                _ui._minigameStake1Mark.SetActive(false);
                _ui._minigameStake2Mark.SetActive(true);
                _ui._minigameStake3Mark.SetActive(false);
                break;
            case 3:
                _ui._minigameStake1Mark.SetActive(false);
                _ui._minigameStake2Mark.SetActive(false);
                _ui._minigameStake3Mark.SetActive(true);
                break;
        }

        _ui._minigameStake1.enabled = false;
        _ui._minigameStake2.enabled = false;
        _ui._minigameStake3.enabled = false;
    }
    //关闭小游戏显示
    public void CloseMiniGameTips()
    {
        if (_ui == null)
            return;

        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }

        // Puts the marks back to the stake 2 default that ShowMiniGameTips uses on round 1, so the
        // next mini game starts from the same state.
        _ui._minigameStake1Mark.SetActive(false);
        _ui._minigameStake2Mark.SetActive(true);
        _ui._minigameStake3Mark.SetActive(false);
        _ui._minigameResult.SetActive(false);
        _ui._minigameObj.SetActive(false);

        _ui._minigameRewardTips.SetActive(false);
        (Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).DesGameModel();

        // The finish-turn message is sent only when the local player is the active player, so a
        // client that was only watching sends nothing.
        if (Singleton<GameModule>.Instance.GGameRule.IsActivePlayer(Singleton<MainPlayer>.Instance.AccountID))
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
        }

        // Removes the entry that ShowMiniGameTips added when it first showed the panel.
        OpeningGameUI.Remove(_ui._minigameObj);
    }

    //关闭其他玩家的小游戏显示
    public void CloseOthersMiniGameTips()
    {
        if (_ui == null)
            return;

        #region 防止cache不为空回调
        if (!Singleton<GameModule>.Instance.isInGame)//防止游戏结束背景回调 
        {
            return;
        }
        #endregion

        // Both other-player notices are hidden through a DisActiveSelf component. When an object
        // has none, one is added and used at once, and later calls reuse it.
        DisActiveSelf dspr = _ui._minigameOthersPlayingResult.GetComponent<DisActiveSelf>();
        DisActiveSelf dstg = _ui._minigameOthersPlaying.GetComponent<DisActiveSelf>();

        if (dspr != null)
        {
            dspr.DisActive();
        }
        else
        {
            _ui._minigameOthersPlayingResult.AddComponent<DisActiveSelf>().DisActive();
        }

        if (dstg != null)
        {
            dstg.DisActive();
        }
        else
        {
            _ui._minigameOthersPlaying.AddComponent<DisActiveSelf>().DisActive();
        }
    }
    #endregion
    #region 处理机会事件卡牌
    //type显示本玩家机会卡（1）/显示其他玩家机会卡(0)
    public void ShowChanceTips(uint playerid, int id, int showtype)
    {
        if (_ui == null)
            return;

        CardData data = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(id);

        if (data == null)
        {
            CommonFunction.DebugLog("ShowChanceTip Cannt find ItemCardData ......... id = " + id, LogType.Error);
            return;

        }
        // ItemType 15 to 18 use the prop-card button set, and every other type uses the normal
        // card button. The showtype and local-player logic is the same in both branches.
        int itemId = data.ItemType;
        if (itemId == 15 || itemId == 16 || itemId == 17 || itemId == 18)
        {
            // With showtype 1, the local player gets the action button and the chance card sound,
            // while a remote player's card shows only the net-player button. Any other showtype
            // shows the use-prop button.
            if (showtype == 1)
            {
                if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(playerid))
                {
                    _ui._chanceNormalCardButton.SetActive(false);
                    _ui._chanceGetPropCardButton.SetActive(true);
                    _ui._chanceUsePropCardButton.SetActive(false);
                    _ui._chanceNetPlayerButton.SetActive(false);
                    PlaySoundManager.PlaySoundOneShot("sys_chancecard");
                }
                else
                {
                    _ui._chanceNormalCardButton.SetActive(false);
                    _ui._chanceGetPropCardButton.SetActive(false);
                    _ui._chanceUsePropCardButton.SetActive(false);
                    _ui._chanceNetPlayerButton.SetActive(true);
                }
            }
            else
            {
                _ui._chanceNormalCardButton.SetActive(false);
                _ui._chanceGetPropCardButton.SetActive(false);
                _ui._chanceUsePropCardButton.SetActive(true);
                _ui._chanceNetPlayerButton.SetActive(false);
            }

        }
        else
        {
            // Same choice as above, with the normal card button in place of the get-prop button.
            if (showtype == 1)
            {
                if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(playerid))
                {
                    _ui._chanceNormalCardButton.SetActive(true);
                    _ui._chanceGetPropCardButton.SetActive(false);
                    _ui._chanceUsePropCardButton.SetActive(false);
                    _ui._chanceNetPlayerButton.SetActive(false);
                    PlaySoundManager.PlaySoundOneShot("sys_chancecard");
                }
                else
                {
                    _ui._chanceNormalCardButton.SetActive(false);
                    _ui._chanceGetPropCardButton.SetActive(false);
                    _ui._chanceUsePropCardButton.SetActive(false);
                    _ui._chanceNetPlayerButton.SetActive(true);
                }
            }
            else
            {
                _ui._chanceNormalCardButton.SetActive(false);
                _ui._chanceGetPropCardButton.SetActive(false);
                _ui._chanceUsePropCardButton.SetActive(true);
                _ui._chanceNetPlayerButton.SetActive(false);
            }
        }



        // The card's quality picks the frame and its ItemType builds the picture path, the same
        // way ShowPlayerCard does for seat 1.
        ShowChanceCard(id, MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(id).CardQuality,
            "Prefabs_UI/Chancecard/cardtexture_" + MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(id).ItemType);

    }

    public void ShowChanceCard(int itemid, int cardframeid, string cardtexturepath)
    {
        if (_ui == null)
            return;
        //卡框
        if (cardframeid == 3)//金卡
        {
            // Quality 3, 2 and 1 choose the gold, silver and plain frames. Any other value keeps
            // the frame texture from the last card shown.
            _ui._chanceCardFrame.mainTexture = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_jin") as Texture;
        }
        if (cardframeid == 2)//银卡
        {
            _ui._chanceCardFrame.mainTexture = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_yin") as Texture;
        }
        if (cardframeid == 1)//普通卡
        {
            _ui._chanceCardFrame.mainTexture = ResourceLoadManager.Instance.GetResources("Prefabs_UI/Chancecard/ka_pu") as Texture;
        }

        //卡图标
        _ui._chanceCardTexture.mainTexture = ResourceLoadManager.Instance.GetResources(cardtexturepath, false) as Texture;
        // Config text stores line breaks as a backslash followed by n; Replace turns them into
        // real newlines for the labels.
        _ui._chanceCardName.text = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(itemid).CardName.Replace("\\n", "\n");
        _ui._chanceCardIntroduce.text = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(itemid).CardIntroduce.Replace("\\n", "\n");
        _ui._chanceTips.SetActive(true);


        // CloseChanceTips undoes both the SetActive and this OpeningGameUI entry.
        OpeningGameUI.Add(_ui._chanceTips);
    }

    public void CloseChanceTips()
    {
        if (_ui == null)
            return;

        _ui._chanceTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceTips);
    }
    //使用普通卡的时候 点击确定
    public void ChanceSure(GameObject go)
    {
        if (_ui == null)
            return;

        //取消自动
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // Confirming a normal card tells the server the EVENT display is over, with argument 0,
        // before the panel closes. ChanceClose below only closes the panel and sends no game
        // message.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType.EVENT, 0);
        CommonFunction.DebugLog("Chance Sure", LogType.Log);
        CloseChanceTips();
    }
    public void ChanceClose(GameObject go)
    {
        if (_ui == null)
            return;

        //取消自动
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        CloseChanceTips();
        CommonFunction.DebugLog("Chance Close", LogType.Log);
    }
    //道具卡
    public void ChanceEquipCard(GameObject go)
    {
        if (_ui == null)
            return;

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // Equipping sends the equip request and closes the panel. The cancel handler below sends
        // no equip request and ends the turn with SendPlayerFinishTurn instead.
        Singleton<GameModule>.Instance.GNetWork.SendPalyerEquipCard();
        CloseChanceTips();
        CommonFunction.DebugLog("Chance Equip", LogType.Log);
    }
    public void ChanceCancelEquipCard(GameObject go)
    {
        if (_ui == null)
            return;

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        CloseChanceTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
        CommonFunction.DebugLog("Chance Cancel Equip", LogType.Log);
    }
    public void ChanceUseCard(GameObject go)
    {
        if (_ui == null)
            return;

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // Use and cancel both go through SendPlayerUseCardOpt, with 1 for use and 2 for cancel,
        // and the panel closes after the message is sent.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerUseCardOpt(1);
        CloseChanceTips();
        CommonFunction.DebugLog("Chance Use Card", LogType.Log);
    }
    public void ChanceCancelUseCard(GameObject go)
    {
        if (_ui == null)
            return;

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerUseCardOpt(2);
        CloseChanceTips();
        CommonFunction.DebugLog("Chance Cancel Use Card", LogType.Log);
    }

    //拍卖行
    public void ShowAuctionTips()
    {
        if (_ui == null)
            return;

        // Each notice below has a Show that turns its panel on and adds it to OpeningGameUI. The
        // matching Close turns it off and removes it.
        _ui._chanceAuctionTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceAuctionTips);
    }
    public void CloseAuctionTips()
    {
        if (_ui == null)
            return;

        _ui._chanceAuctionTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceAuctionTips);
    }

    //地震
    public void ShowEarthQuakeTips()
    {
        if (_ui == null)
            return;

        _ui._chanceEarthquakeTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceEarthquakeTips);
    }
    public void CancelEarthQuake(GameObject go)
    {
        // Cancelling closes the notice first, leaves auto mode if needed, then ends the local
        // player's turn.
        CloseEarthQuakeTips();
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }
    public void CloseEarthQuakeTips()
    {
        if (_ui == null)
            return;

        _ui._chanceEarthquakeTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceEarthquakeTips);
    }

    //停电
    public void ShowPoweroutagesTips()
    {
        if (_ui == null)
            return;

        // Same show pattern as the auction and earthquake notices.
        _ui._chancePoweroutagesTips.SetActive(true);
        OpeningGameUI.Add(_ui._chancePoweroutagesTips);
    }
    public void ClosePoweroutagesTips()
    {
        if (_ui == null)
            return;

        _ui._chancePoweroutagesTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chancePoweroutagesTips);
    }

    //沙尘暴
    public void ShowSandStormTips()
    {
        if (_ui == null)
            return;

        // Same show pattern, for the sandstorm notice.
        _ui._chanceSandStormTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceSandStormTips);
    }
    #endregion

}
