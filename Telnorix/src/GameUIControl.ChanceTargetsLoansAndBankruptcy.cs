/*
 * Drives the in-game dialogs for chance events, the plot-swap effect, diamond loans, cash
 * withdrawal, the bankruptcy choice and land sale, players shown as bankrupt, and the round and
 * time board. Most methods return at once when _ui is null. Every Show method adds its panel to
 * OpeningGameUI and the matching Close removes it. _wantedMoney is set by ShowLoanRoot or
 * InDarwSliderUpdate and read by IsDiamondEnough. ShowBankruptTips must run before the loan and
 * sell-land flows, because it stores BankruptData and ActivePlayer, which those flows read. The
 * sell-land flow runs ShowSellLandTips, then WeatherEnoughToSell, then SureToSellLand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Script.Common;
using telnorix.proto.msg;


public partial class GameUIControl : UIBase
{
    #region 提早收地提示
    /// <summary>
    /// Hides the sandstorm prompt and removes it from OpeningGameUI, so the open-panel list matches
    /// what is shown.
    /// </summary>
    public void CloseSandStormTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceSandStormTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceSandStormTips);
    }

    public void CancelSandStorm(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        // When the local player is in auto play, a manual cancel sends DISABLE_AUTO before the
        // turn-finish message. Most cancel handlers below use the same order.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // The prompt is hidden before the server is told the turn is over.
        CloseSandStormTips();

        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();


    }
    #endregion
    #region 全球影响事件
    /// <summary>
    /// Cancel handler for the power-outage event. It works like CancelSandStorm: auto play is
    /// turned off if it is on, the tips close, and the turn is finished.
    /// </summary>
    public void CancelPoweroutages(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        ClosePoweroutagesTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();


    }
    #endregion

    #region 捐助城市
    /// <summary>
    /// Opens the donate-city prompt and sets both labels to white, so a red label from an earlier
    /// prompt does not carry over.
    /// </summary>
    public void ShowDonateCityTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceDonateCityTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceDonateCityTips);
        _ui._chanceDonateCityLabel1.color = Color.white;
        _ui._chanceDonateCityLabel2.color = Color.white;
    }

    /// <summary>
    /// Turns only the first label red. The prompt stays open and the second label keeps its colour.
    /// </summary>
    public void ChangeDonateLabelColor()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceDonateCityLabel1.color = Color.red;
    }

    /// <summary>
    /// Hides the donate prompt and sets both labels back to white, which undoes
    /// ChangeDonateLabelColor.
    /// </summary>
    public void CloseDonateCityTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceDonateCityTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceDonateCityTips);
        _ui._chanceDonateCityLabel1.color = Color.white;
        _ui._chanceDonateCityLabel2.color = Color.white;
    }
    #endregion

    #region 租金转换成资金上限
    /// <summary>
    /// Opens the rent-to-cash-cap exchange prompt. It also enables the cancel button's collider, so
    /// the button can take clicks each time the prompt opens.
    /// </summary>
    public void ShowExchangeCityTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceExchangeCityTips.SetActive(true);
        _ui._chanceExchangeCancel.collider.enabled = true;
        OpeningGameUI.Add(_ui._chanceExchangeCityTips);
        _ui._chanceExchangeCityLabel1.color = Color.white;
        _ui._chanceExchangeCityLabel2.color = Color.white;
    }

    /// <summary>
    /// This handler closes the prompt first and then reads the local player's auto flag. It has no
    /// _ui check of its own, but CloseExchangeCityTips returns early when _ui is null.
    /// </summary>
    public void CancelExchangeCity(GameObject go)
    {
        CloseExchangeCityTips();
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// Marks only the first exchange label red, in the same way as ChangeDonateLabelColor.
    /// </summary>
    public void ChangeExchangeLabelColor()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceExchangeCityLabel1.color = Color.red;
    }

    /// <summary>
    /// Hides the exchange prompt and sets both labels back to white.
    /// </summary>
    public void CloseExchangeCityTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceExchangeCityTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceExchangeCityTips);
        _ui._chanceExchangeCityLabel1.color = Color.white;
        _ui._chanceExchangeCityLabel2.color = Color.white;
    }
    #endregion
    #region 重摇
    /// <summary>
    /// 事件处理结束取消当前
    /// </summary>
    /// <param name="go"></param>
    public void CancelChance(GameObject go)
    {
        // This cancel closes no panel. It only turns off auto play if needed and ends the turn.
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }
    #endregion

    #region 交换地皮
    /// <summary>
    /// 交换地皮
    /// </summary>
    /// <param name="oldid"></param>
    /// <param name="newid"></param>
    /// <param name="landid1"></param>
    /// <param name="landid2"></param>
    public void ShowExchangeEff(uint oldid, uint newid, int landid1, int landid2)
    {
        // Both players are looked up by ID. The new owner decides where the effect appears, and
        // each player's building colour is passed to the effect.
        PlayerController newplayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(newid);
        PlayerController oldplayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(oldid);

        GameObject obj = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/ExchangeEff", true) as GameObject;
        GameObject effect = null;
       #region 根据显示选择父物体
        // GameUIPosition values 1 to 4 pick the matching player effect anchor on the shared
        // GameUI. Any other value leaves effect null, so no animation plays, but the timer below
        // is still scheduled.
        switch (newplayer.GamePlayerData.GameUIPosition)
        {

            case 1:
                effect = CommonFunction.InstantiateObject(obj, Singleton<UISystem>.Instance.GameUI._ui._p1Eff);
                break;
            case 2:
                effect = CommonFunction.InstantiateObject(obj, Singleton<UISystem>.Instance.GameUI._ui._p2Eff);
                break;
            case 3:
                effect = CommonFunction.InstantiateObject(obj, Singleton<UISystem>.Instance.GameUI._ui._p3Eff);
                break;
            case 4:
                effect = CommonFunction.InstantiateObject(obj, Singleton<UISystem>.Instance.GameUI._ui._p4Eff);
                break;
        }
       #endregion
        if (effect != null)
        {
            effect.GetComponent<ExchangeEffect>().ShowExchangeEff(landid1, landid2, oldplayer.MybuildingColor, newplayer.MybuildingColor);
        }
        // A single 3-second timer (false is passed) lets the swap animation play before the turn
        // is finished. OnTimerAfterExchange sends the finish only if the game is still running
        // when the timer fires.
        Scheduler.Instance.AddTimer(3f, false, OnTimerAfterExchange);
    }
    /// <summary>
    /// Timer callback for ShowExchangeEff. The isInGame check stops a turn-finish message from
    /// being sent after the player has left the match during the 3-second wait.
    /// </summary>
    public void OnTimerAfterExchange()
    {
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }
    #endregion

    #region 拔根旗子提示
    /// <summary>
    /// Opens the flag-removal prompt and adds it to OpeningGameUI.
    /// </summary>
    public void ShowRootTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceRootTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceRootTips);
    }

    public void CloseRootTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceRootTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceRootTips);
    }

    /// <summary>
    /// Closes the flag prompt, then turns off auto play if it is on and finishes the turn, in that
    /// order.
    /// </summary>
    public void CancelRoot(GameObject go)
    {
        CloseRootTips();

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();

    }
    #endregion

    #region 陷阱抢劫金额
    /// <summary>
    /// Opens the trap-robbery prompt and adds it to OpeningGameUI.
    /// </summary>
    public void ShowRobTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceRobTips.SetActive(true);
        OpeningGameUI.Add(_ui._chanceRobTips);
    }

    public void CloseRobTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceRobTips.SetActive(false);
        OpeningGameUI.Remove(_ui._chanceRobTips);
    }

    /// <summary>
    /// Closes the robbery prompt, then turns off auto play if needed and finishes the turn.
    /// </summary>
    public void CancelRob(GameObject go)
    {
        CloseRobTips();
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }
    #endregion
    #region 钻石贷款


    /// <summary>
    /// Opens the diamond-loan panel only when ShowBankruptTips has stored BankruptData. Otherwise
    /// it logs a warning and nothing opens.
    /// </summary>
    public void ShowLoanRoot(SyncPlayerStepsToCashStrapped syncPlayerStepsToCashStrapped)
    {
        if (_ui == null)
        {
            return;
        }
        PromptPlayerOpt bankruptData = Singleton<GameModule>.Instance.GGameRule.BankruptData;
        if (bankruptData == null)
        {
            Debug.LogWarning("No bankruptData Find!!!!!");
            return;
        }

        _ui._loanRoot.SetActive(true);
        OpeningGameUI.Add(_ui._loanRoot);

        // The loan amount is always the game's DefaultInitCash. The diamond cost is that amount
        // divided by ExchangeMultiple and passed through Mathf.CeilToInt. For example, 100000 with
        // a multiple of 100 shows 1000.
        _wantedMoney = Singleton<GameModule>.Instance.GGameRule.DefaultInitCash;
        _ui._loanCostLabel.text = CommonFunction.CutNumber(Mathf.CeilToInt(_wantedMoney / Singleton<GameModule>.Instance.ExchangeMultiple));
        _ui._loanGetLabel.text = CommonFunction.CutNumber(_wantedMoney);
    }

    public void CloseLoanRoot()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._loanRoot.SetActive(false);
        OpeningGameUI.Remove(_ui._loanRoot);
    }

    /// <summary>
    /// Confirm handler for the loan. Auto play is turned off before the BankruptData check, so it
    /// is turned off even when that check fails.
    /// </summary>
    public void InClickSureToLoan(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        PromptPlayerOpt bankruptData = Singleton<GameModule>.Instance.GGameRule.BankruptData;
        if (bankruptData == null)
        {
            Debug.LogWarning("No bankruptData Find!!!!!");
            return;
        }
        // The panel closes before the diamond check. If IsDiamondEnough fails, it shows its hint
        // and no loan request is sent, and the panel stays closed.
        CloseLoanRoot();
        if (IsDiamondEnough(_wantedMoney))
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerLoan(Singleton<MainPlayer>.Instance.AccountID, LoanType.DIAMOND_LOAN);
        }
    }


    /// <summary>
    /// Decline handler for the loan. It has no _ui check, but CloseLoanRoot returns early when _ui
    /// is null.
    /// </summary>
    public void InClickCancelLoan(GameObject go)
    {

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }

        // Code 4 is the step sent when the loan is declined. The other codes used in this file are
        // 1 for a loan, 2 for selling land and 3 for immediate bankruptcy.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerStepsToCashStrapped((uint)4);
        // The panel closes after the step code is sent.
        CloseLoanRoot();
    }
    #endregion
    #region 资金计算
    /// <summary>
    /// Opens the withdrawal slider panel. It returns early if the panel is already active, so
    /// OpeningGameUI never receives it twice.
    /// </summary>
    public void OnShowDrawMoenyRoot(PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
        {
            return;
        }
        //不知道为什么有刷新2边界面的bug，坑爹
        if (_ui._drawMoneyRoot.activeSelf)
        {
            return;
        }
        _ui._drawMoneyRoot.SetActive(true);
        OpeningGameUI.Add(_ui._drawMoneyRoot);
        // InDarwSliderUpdate replaces this 0.1 with the percentage taken from the slider. With the
        // slider at 1, that is 10.
        _drawMoneyAmount = 0.1f;
        _ui._drawMoneySlider.value = 1f;
        // Runs the slider calculation at once, so the labels and _wantedMoney match the starting
        // slider position before any drag.
        InDarwSliderUpdate();
    }

    /// <summary>
    /// Returns at once if the panel is already hidden, so OpeningGameUI is only changed when a
    /// visible panel closes.
    /// </summary>
    public void CloseDrawMoenyRoot()
    {
        if (_ui == null)
        {
            return;
        }
        
        if (!_ui._drawMoneyRoot.activeSelf)
            return;       
        _ui._drawMoneyRoot.SetActive(false);
        OpeningGameUI.Remove(_ui._drawMoneyRoot);
    }

    /// <summary>
    /// Confirm handler for the withdrawal. The panel closes and the start cell's pending draw state
    /// is cleared before the diamond and turn checks, so both happen even when no request is sent.
    /// </summary>
    public void InClickSureToDraw(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseDrawMoenyRoot();
        ((StartAction)Singleton<GameModule>.Instance.GMap.StartCeil.Action).ClearDrawMoney();
        if (IsDiamondEnough(_wantedMoney))
        {
            if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID))
            {
                // The cast applies to _drawMoneyAmount before the multiplication. For example, 10
                // percent is sent as 10 * 100 = 1000.
                Singleton<GameModule>.Instance.GNetWork.SendDrawMoneyRequest(PlayerWithdrawReq.WithdrawReqType.WRT_REQUEST, (int)_drawMoneyAmount * 100);
            }
            else
            {
                // Only the active player may send a withdrawal. For anyone else, the IDs are
                // logged instead.
                CommonFunction.DebugLog("Is is not your turn your id  = " + Singleton<MainPlayer>.Instance.AccountID +
                                " active id = " + Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID);
            }

        }
    }

    /// <summary>
    /// Cancel handler for the withdrawal. It clears the start-cell state and sends WRT_CACNCEL with
    /// the current amount. Unlike the confirm handler, it does not check diamonds.
    /// </summary>
    public void InClickCancelToDraw(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseDrawMoenyRoot();
        ((StartAction)Singleton<GameModule>.Instance.GMap.StartCeil.Action).ClearDrawMoney();

        if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID))
        {
            Singleton<GameModule>.Instance.GNetWork.SendDrawMoneyRequest(PlayerWithdrawReq.WithdrawReqType.WRT_CACNCEL, (int)_drawMoneyAmount * 100);
        }
        else
        {
            CommonFunction.DebugLog("Is is not your turn your id  = " + Singleton<MainPlayer>.Instance.AccountID +
                            " active id = " + Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID);
        }
    }

    /// <summary>
    /// Maps a slider value from 0 to 1 onto a whole percentage from 1 to 10. Slider 0 gives 0.01,
    /// which becomes 1%. Slider 1 gives 0.1, which becomes 10%.
    /// </summary>
    public void InDarwSliderUpdate()
    {
        _drawMoneyAmount = 0.09f * _ui._drawMoneySlider.value + 0.01f;
        // Formatting with "f0" and parsing the text back turns the fraction into a whole-number
        // percent, so _drawMoneyAmount holds 1 to 10 and not 0.01 to 0.1.
        _drawMoneyAmount = float.Parse((_drawMoneyAmount * 100).ToString("f0"));
        _ui._drawCurrentLabel.text = _drawMoneyAmount + "%";
        // _wantedMoney is that percent of DefaultInitCash, rounded up. For example, 10% of 100000
        // is 10000, which is the amount IsDiamondEnough later checks.
        _wantedMoney = Mathf.CeilToInt((Singleton<GameModule>.Instance.GGameRule.DefaultInitCash) * _drawMoneyAmount / 100);
        // The cost label shows the diamond price: _wantedMoney divided by ExchangeMultiple and
        // passed through Mathf.CeilToInt.
        _ui._drawCostLabel.text = CommonFunction.CutNumber(Mathf.CeilToInt(_wantedMoney / Singleton<GameModule>.Instance.ExchangeMultiple));
        _ui._drawGetLabel.text = CommonFunction.CutNumber(_wantedMoney);
    }

    /// <summary>
    /// Shows the fixed tip text over another player's panel when that player makes a withdrawal.
    /// </summary>
    public void OnShowOtherPlayerDrawTips(uint playerID)
    {
        ShowPlayerTips(playerID, "Deposit Tunai");
    }

    #endregion
    #region 破产
    /// <summary>
    /// Turns a cash amount into diamonds by dividing by ExchangeMultiple and casting to int, which
    /// drops any fraction. It fails only when the player has fewer diamonds than that. For example,
    /// cash 10000 with a multiple of 100 needs 100 diamonds: 100 passes and 99 fails. On failure it
    /// adds a hint message.
    /// </summary>
    private bool IsDiamondEnough(int cash)
    {
        int needdiamond = (int)(cash / Singleton<GameModule>.Instance.ExchangeMultiple);
        if (needdiamond > Singleton<MainPlayer>.Instance.DiamondNumber)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("berlian memadai！");
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Entry point for a cash shortfall. It stores the prompt as BankruptData and makes the player
    /// named in it the ActivePlayer, which the loan, sell-land and withdrawal code read later.
    /// </summary>
    public void ShowBankruptTips(PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
        {
            return;
        }

        Singleton<GameModule>.Instance.GGameRule.BankruptData = prompPlayerOpt;
        PlayerController bankruptPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        Singleton<GameModule>.Instance.GGameRule.ActivePlayer = bankruptPlayer;
        _ui._bankruptTips.SetActive(true);
        _ui._bankruptTotleMoney.text = CommonFunction.CutNumber(prompPlayerOpt.strike_cash);
        // The remaining-money label shows cash minus strike_cash. For example, cash 3000 against a
        // charge of 5000 passes -2000 to CutNumber.
        _ui._bankruptRemainMoney.text = CommonFunction.CutNumber(bankruptPlayer.GamePlayerData.GetCash() - prompPlayerOpt.strike_cash);
        // All three choice toggles start unchecked, and the normal label is shown in place of the
        // sell-land label, so an earlier bankruptcy does not leave a stale state.
        _ui._bankruptLoan.value = false;
        _ui._bankruptImmediate.value = false;
        _ui._bankruptSellLand.value = false;
        _ui.NormalBankruptLabel.SetActive(true);
        _ui.SellLandBankruptLabel.SetActive(false);

        #region 是否能钻石贷款
        // The loan toggle is disabled and given the grey sprite when the server reports
        // CANNOT_LOAN. Otherwise it is enabled with the normal long-button sprite.
        if (prompPlayerOpt.loan_type == LoanType.CANNOT_LOAN)
        {
            _ui._bankruptLoan.enabled = false;
            _ui._bankruptLoan.value = false;
            _ui._bankruptLoan.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttongray";

        }
        else
        {
            _ui._bankruptLoan.enabled = true;
            _ui._bankruptLoan.value = false;
            _ui._bankruptLoan.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonlong";
        }
        #endregion
        #region 是否能出售土地
        // Selling land is offered only when total assets cover the charge. For example, assets of
        // 4000 against a strike_cash of 5000 grey out the toggle.
        if (bankruptPlayer.GamePlayerData.GetTotalAssets() < prompPlayerOpt.strike_cash)
        {
            _ui._bankruptSellLand.enabled = false;
            _ui._bankruptSellLand.value = false;
            _ui._bankruptSellLand.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttongray";
        }
        else
        {
            _ui._bankruptSellLand.enabled = true;
            _ui._bankruptSellLand.value = false;
            _ui._bankruptSellLand.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonlong";
        }
        #endregion
        #region 是否能立刻破产
        // Immediate bankruptcy is always available.
        _ui._bankruptImmediate.enabled = true;
        _ui._bankruptImmediate.value = false;
        #endregion
        #region 关闭确定按钮
        // The confirm button stays hidden until ShowSellLandTips opens it for the sell-land flow.
        _ui._bankruptSure.gameObject.SetActive(false);
        #endregion

        OpeningGameUI.Add(_ui._bankruptTips);
    }
    #region 选择破产类型
    /// <summary>
    /// Toggle-change handler. Each checked toggle is tested on its own and sends its step code: 1
    /// for a loan, 2 for selling land, 3 for immediate bankruptcy. Loan and immediate bankruptcy
    /// close the dialog first.
    /// </summary>
    public void OnChangeBankrupt()
    {
        if (_ui == null)
        {
            return;
        }
        //在此处选择破产类型


        //钻石贷款
        if (_ui._bankruptLoan.value)
        {
            CloseBankruptTips();
            Singleton<GameModule>.Instance.GNetWork.SendPlayerStepsToCashStrapped((uint)1);
        }
        //出售土地
        if (_ui._bankruptSellLand.value)
        {
            // Selling land keeps the dialog open. It fills the shortfall from the ActivePlayer's
            // BankRuptLackMoney, copies the remaining-money text, and swaps in the sell-land label
            // before sending step 2.
            _ui._bankruptSellLandLackMoney.text = CommonFunction.CutNumber(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.BankRuptLackMoney);
            _ui._bankruptSellLandRemainMoney.text = _ui._bankruptRemainMoney.text;
            _ui.NormalBankruptLabel.SetActive(false);
            _ui.SellLandBankruptLabel.SetActive(true);
            Singleton<GameModule>.Instance.GNetWork.SendPlayerStepsToCashStrapped((uint)2);
        }
        //立即破产
        if (_ui._bankruptImmediate.value)
        {
            CloseBankruptTips();
            Singleton<GameModule>.Instance.GNetWork.SendPlayerStepsToCashStrapped((uint)3);
        }
    }
    #endregion

    /// <summary>
    /// Resets the labels to the normal state and hides the confirm button before hiding the dialog,
    /// so the next ShowBankruptTips starts clean.
    /// </summary>
    public void CloseBankruptTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui.NormalBankruptLabel.SetActive(true);
        _ui.SellLandBankruptLabel.SetActive(false);
        _ui._bankruptSure.gameObject.SetActive(false);
        _ui._bankruptTips.SetActive(false);
        OpeningGameUI.Remove(_ui._bankruptTips);
    }

    /// <summary>
    /// Enters land-selection mode. The three choices are disabled so the path cannot change. The
    /// confirm button is shown with its collider off and a grey sprite until WeatherEnoughToSell
    /// reports enough land.
    /// </summary>
    public void ShowSellLandTips()
    {
        if (_ui == null)
        {
            return;
        }
        //禁用三个按钮
        _ui._bankruptLoan.enabled = false;
        _ui._bankruptSellLand.enabled = false;
        _ui._bankruptImmediate.enabled = false;
        //打开确定按钮
        _ui._bankruptSure.gameObject.SetActive(true);
        _ui._bankruptSure.GetComponent<BoxCollider>().enabled = false;
        _ui._bankruptSure.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonlowgrey";
    }

    /// <summary>
    /// Enables or greys out the sell confirm button to match isenough. It acts only while the
    /// button is active, so calls made outside the sell-land flow change nothing.
    /// </summary>
    public void WeatherEnoughToSell(bool isenough)
    {

        if (_ui == null)
        {
            return;
        }
        if (_ui._bankruptSure.gameObject.activeSelf)
        {
           
            #region  确定按钮灰色
            if (isenough)
            {
               
                _ui._bankruptSure.GetComponent<BoxCollider>().enabled = true;
                _ui._bankruptSure.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonlow";
            }
            else
            {
                _ui._bankruptSure.GetComponent<BoxCollider>().enabled = false;
                _ui._bankruptSure.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonlowgrey";
            }
            #endregion
        }
    }

    public void SureToSellLand(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        #region 发送出售土地协议
        // The CeilIDs are copied out before BankruptLands is cleared below. Clearing first would
        // send an empty list.
        List<int> sellList = new List<int>();
        for (int i = 0; i < Singleton<GameModule>.Instance.GGameRule.ActivePlayer.BankruptLands.Count; i++)
        {
            sellList.Add(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.BankruptLands[i].CeilID);
        }
        //关闭出售土地update
        if (Singleton<GameModule>.Instance.GGameRule.UpdateName.Contains("UpDateSellLand"))
        {
            Singleton<GameModule>.Instance.IsChooseingCity = false;
            Scheduler.Instance.RemoveUpdator(Singleton<GameModule>.Instance.GGameRule.UpDateSellLand);
            Singleton<GameModule>.Instance.GGameRule.UpdateName.Remove("UpDateSellLand");
            CommonFunction.DebugLog("Remove Sell Land Update");
        }
        // Closes the map's sell-land tips and empties the selection, then sends the sale and
        // closes the bankruptcy dialog.
        Singleton<GameModule>.Instance.GMap.CloseAllSellLandTips();
        Singleton<GameModule>.Instance.GGameRule.ActivePlayer.BankruptLands.Clear();
        Singleton<GameModule>.Instance.GNetWork.SendSellLand(sellList);
        CloseBankruptTips();
        #endregion
    }

    /// <summary>
    /// Clears the map selection effects, hides the separate sell-land panel, and disables and greys
    /// its confirm button, so the next opening starts disabled.
    /// </summary>
    public void CloseSellLandTips()
    {
        if (_ui == null)
        {
            return;
        }
        Singleton<GameModule>.Instance.GMap.CloseAllSelectEffect();
        _ui._bankruptSellLandTips.SetActive(false);
        _ui._bankruptSureToSellLand.GetComponent<BoxCollider>().enabled = false;
        _ui._bankruptSureToSellLand.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttongray";
        OpeningGameUI.Remove(_ui._bankruptSellLandTips);
    }

    /// <summary>
    /// 屏幕左下角 确定退出游戏按钮 
    /// </summary>
    /// <param name="go"></param>
    public void SureToQuitGame(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        // Auto play is turned off and IsQuitMidWay is set before the leave message is sent and the
        // local game shuts down.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GGameRule.IsQuitMidWay = true;
        Singleton<GameModule>.Instance.GNetWork.SendPlayerLeaveGame(Singleton<GameModule>.Instance.GameType);
        Singleton<GameModule>.Instance.QuitGame();

    }
    #endregion
    #region 玩家各种破产

    /// <summary>
    /// Marks a player as bankrupt on screen. Nothing happens if the ID is not found.
    /// </summary>
    public void ShowPlayerBankruptUI(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }

        PlayerController controller = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (controller != null)
        {
            if (playerid == Singleton<MainPlayer>.Instance.AccountID)
            {
                // If the local player goes bankrupt while at least two players remain, the quit
                // prompt and both quit buttons are shown. Otherwise the buttons are hidden, and
                // the prompt is not opened.
                if (Singleton<GameModule>.Instance.GGameRule.GetPlayerCount() >= 2)
                {
                    _ui._bankruptQuitGameTips.SetActive(true);
                    _ui._bankruptQuitGameButton.gameObject.SetActive(true);
                    _ui._bankruptQuitGameButton2.gameObject.SetActive(true);
                }
                else
                {
                    _ui._bankruptQuitGameButton.gameObject.SetActive(false);
                    _ui._bankruptQuitGameButton2.gameObject.SetActive(false);
                }

                // The local player's panel always uses the p1 labels, so they are set to zero
                // here. The switch below leaves position 1 alone.
                _ui._p1Cash.text = "0";
                _ui._p1TotleAsset.text = "0";

            }
            // Positions 2 to 4 show the bankrupt marker and zero cash and assets, but only if that
            // player's message panel is active.
            switch (controller.GamePlayerData.GameUIPosition)
            {

                case 1:
                    break;
                case 2:
                    if (_ui._p2Msg.activeSelf)
                    {
                        _ui._p2Bankrupt.SetActive(true);
                        _ui._p2Cash.text = "0";
                        _ui._p2TotleAsset.text = "0";
                    }
                    break;
                case 3:
                    if (_ui._p3Msg.activeSelf)
                    {
                        _ui._p3Bankrupt.SetActive(true);
                        _ui._p3Cash.text = "0";
                        _ui._p3TotleAsset.text = "0";
                    }
                    break;
                case 4:
                    if (_ui._p4Msg.activeSelf)
                    {
                        _ui._p4Bankrupt.SetActive(true);
                        _ui._p4Cash.text = "0";
                        _ui._p4TotleAsset.text = "0";
                    }
                    break;
            }
        }
    }
    #endregion
    #region 时间控制面板
    /// <summary>
    /// 显示圆盘时间
    /// </summary>
    public void ShowTimeBoard()
    {
        if (_ui == null)
        {
            return;
        }
        // Loads the remaining time from GGameRule and shows the rounds left. UpdateTime is
        // registered only once, with FunctionName guarding against a second registration.
        _ui._timeBoard.SetActive(true);
        remainTime = Singleton<GameModule>.Instance.GGameRule.RemainTime;
        RefreshTimeBoard(remainTime, GameRule.TotalRound - Singleton<GameModule>.Instance.GGameRule.GameRound);
        if (!FunctionName.Contains("UpdateTime"))
        {
            Scheduler.Instance.AddUpdator(UpdateTime);
            FunctionName.Add("UpdateTime");
        }
    }
    /// <summary>
    /// 隐藏圆盘时间
    /// </summary>
    public void HideTimeBoard()
    {
        if (_ui == null)
        {
            return;
        }
        if (_ui._timeBoard != null)
        {
            _ui._timeBoard.SetActive(false);
            _ui._remainRound.text = string.Empty;
        }
        // UpdateTime is removed only if it was registered, which matches the guard in
        // ShowTimeBoard.
        if (FunctionName.Contains("UpdateTime"))
        {
            Scheduler.Instance.RemoveUpdator(UpdateTime);
            FunctionName.Remove("UpdateTime");
        }
    }

    /// <summary>
    /// Stores the time that UpdateTime counts down and shows the rounds left, with negatives
    /// clamped to 0. For example, TotalRound 30 with GameRound 32 gives -2, which shows as 0.
    /// </summary>
    public void RefreshTimeBoard(float time, int round)
    {
        if (_ui == null)
        {
            return;
        }
        //刷新圆盘时间
        remainTime = time;
        //刷新显示剩余回合数
        if (round <= 0)
        {
            round = 0;
        }
        _ui._remainRound.text = round.ToString();
    }

    /// <summary>
    /// Per-frame countdown. Once remainTime reaches zero it is held at 0, and the label keeps the
    /// last text it was given.
    /// </summary>
    public void UpdateTime()
    {
        if (_ui == null)
        {
            return;
        }
        if (remainTime <= 0)
        {
            remainTime = 0;
        }
        else
        {
            remainTime -= Time.deltaTime;
            int timeMinute = Mathf.FloorToInt(remainTime / 60);
            if (timeMinute <= 0)
            {
                timeMinute = 0;
            }
            // Seconds are the whole part of remainTime minus whole minutes. For example, 125.7
            // gives 2 minutes and 5 seconds, which shows as "02:05".
            int timeSecond = (int)remainTime - timeMinute * 60;
            // Minutes and seconds are zero-padded to two digits where needed. For example, 605
            // seconds shows as "10:05", and 59.9 shows as "00:59".
            if (timeSecond >= 10)
            {
                //2位
                if (timeMinute < 10)
                {
                    _ui._remainTime.text = "0" + timeMinute + ":" + timeSecond;
                }
                else
                {
                    _ui._remainTime.text = timeMinute + ":" + timeSecond;
                }

            }
            else
            {
                if (timeMinute < 10)
                {
                    _ui._remainTime.text = "0" + timeMinute + ":0" + timeSecond;
                }
                else
                {
                    _ui._remainTime.text = timeMinute + ":0" + timeSecond;
                }

            }
        }
    }
    #endregion

}
