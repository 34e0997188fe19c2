/*
 * Drives the in-game prompt panels for rolling the dice and for the choices a player makes on
 * landing: buying city lots and landmarks, forced takeover, parks, prison, airport and tax. Most
 * Show methods fill a panel from a server PromptPlayerOpt or from map data, activate it and add it
 * to OpeningGameUI, and the matching Close method deactivates it and removes it again. The button
 * handlers first switch the local player out of auto mode if it is on, then send the chosen action
 * through GNetWork and close their panel, while most cancel handlers end the turn instead. The
 * roll meter is a fill bar that RollUpdate moves back and forth while it is registered with the
 * Scheduler, and FunctionName records that registration so it is added and removed only once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Assets.Script.Common;

public partial class GameUIControl : UIBase
{
    /// <summary>
    /// Opens the roll panel with the confirm button and both manual input fields hidden. The
    /// Contains check stops a second call from adding the panel to OpeningGameUI twice or from
    /// resetting a meter that is already in use.
    /// </summary>
    public void ShowRollUI()
    {
        if (_ui == null)
            return;

        if (OpeningGameUI.Contains(_ui._rollGameObj))
            return;

        _ui._btnEnsure.gameObject.SetActive(false);
        _ui._input1.SetActive(false);
        _ui._input2.SetActive(false);
        _ui._rollGameObj.SetActive(true);
        OpeningGameUI.Add(_ui._rollGameObj);

        // The meter always starts empty when the panel opens.
        UpdateRollProgress(0);
    }

    /// <summary>
    /// Empties the meter, hides the panel and the map's step tips, and unregisters RollUpdate if
    /// FunctionName shows it is still scheduled, so closing the panel mid-charge also stops the
    /// oscillation.
    /// </summary>
    public void CloseRollUI()
    {
        if (_ui == null)
            return;
        UpdateRollProgress(0);
        _ui._rollGameObj.SetActive(false);
        Singleton<GameModule>.Instance.GMap.HideStepTips();
        OpeningGameUI.Remove(_ui._rollGameObj);
        if (FunctionName.Contains("RollUpdate"))
        {
            // The string entry is removed together with the updater; otherwise a later OnRoll
            // would skip registering it.
            Scheduler.Instance.RemoveUpdator(RollUpdate);
            FunctionName.Remove("RollUpdate");
        }
    }

    /// <summary>
    /// Sets the meter's fill fraction directly, and callers pass 0 to empty it. Does nothing when
    /// the sprite is missing.
    /// </summary>
    public void UpdateRollProgress(float amount)
    {
        if (_ui._rollProgressSprite == null)
            return;
        _ui._rollProgressSprite.fillAmount = amount;
    }

    /// <summary>
    /// Per-frame updater that sweeps the fill between 0 and 1 and back. Reaching 1 or more turns
    /// isAdding off, reaching 0 or less turns it on, and the fill then changes by RollSpeed times
    /// the frame time. For example, with RollSpeed 0.5 and a 0.02 s frame the fill moves 0.01 per
    /// frame, so one sweep from empty to full takes 100 frames.
    /// </summary>
    public void RollUpdate()
    {
        if (_ui == null)
            return;
        if (_ui._rollProgressSprite.fillAmount >= 1.0f)
        {
            isAdding = false;
        }
        if (_ui._rollProgressSprite.fillAmount <= 0.0f)
        {
            isAdding = true;
        }

        if (isAdding)
        {
            _ui._rollProgressSprite.fillAmount += Singleton<GameModule>.Instance.RollSpeed * Time.deltaTime;
        }
        else
        {
            _ui._rollProgressSprite.fillAmount -= Singleton<GameModule>.Instance.RollSpeed * Time.deltaTime;
        }
    }

    /// <summary>
    /// Confirm handler for the manual dice inputs. When both labels have text, it parses them as
    /// the two dice values, marks the active player's dice as rolled, closes the roll panel and
    /// sends both values in the roll request. A label that is not a number leaves its value at 0
    /// after TryParse.
    /// </summary>
    void EnsureMove(GameObject obj)
    {
        UILabel amountValue1 = _ui._input1.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel amountValue2 = _ui._input2.transform.FindChild("Label").GetComponent<UILabel>();
        if (_ui == null)
            return;
        // Any deliberate input from the local player turns off auto mode first, the same step
        // every button handler below takes before it acts.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        // If either field is empty, nothing is sent and the panel stays open.
        if (amountValue1.text != string.Empty && amountValue2.text != string.Empty)
        {
            int dice1, dice2;
            int.TryParse(amountValue1.text, out dice1);
            int.TryParse(amountValue2.text, out dice2);

            Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.HaveRoll = true;
            CloseRollUI();
            Singleton<GameModule>.Instance.GNetWork.SendRollDice(4, 0, dice1, dice2);
        }
    }

    /// <summary>
    ///     回调方法，发送掷骰子命令
    /// </summary>
    /// <param name="go"></param>
    /// <param name="state"></param>
    public void OnRoll(GameObject go, bool state)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        // isAdding is reset so the next charge always begins by filling upward from 0.
        isAdding = true;

        // The value is read from the current fill before the reset below. On the sending branch it
        // therefore reflects where the meter stopped; on the other branch it is computed but not
        // used.
        int ran = GetRollValue(_ui._rollProgressSprite.fillAmount);
        // With state false the meter stops: RollUpdate is unregistered, the rolled value is sent,
        // the panel closes, and the active player's roll animation starts. With state true,
        // RollUpdate is registered once under the FunctionName guard and the fill restarts at 0.
        if (!state)
        {
            if (FunctionName.Contains("RollUpdate"))
            {
                Scheduler.Instance.RemoveUpdator(RollUpdate);
                FunctionName.Remove("RollUpdate");
            }
            Singleton<GameModule>.Instance.GNetWork.SendRollDice(1, ran, 0, 0);
            CloseRollUI();
            Singleton<GameModule>.Instance.GGameRule.ActivePlayer.PlayRollAnimation();
            Singleton<GameModule>.Instance.GMap.HideStepTips();
        }
        else
        {
            if (!FunctionName.Contains("RollUpdate"))
            {
                Scheduler.Instance.AddUpdator(RollUpdate);
                FunctionName.Add("RollUpdate");
            }
            _ui._rollProgressSprite.fillAmount = 0;
        }
    }

    /// <summary>
    ///  显示点数
    /// </summary>
    /// <param name="num"></param>
    public void ShowDiceNum(int num,bool isLocal)
    {
        if (_ui == null)
            return;
        // Loads the number prefab, places a copy under DiceNumRoot with the value as its label,
        // and picks the background sprite by isLocal. If the prefab fails to load, nothing is
        // shown.
        GameObject item = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/DiceNum") as GameObject;
        if (item != null)
        {
            GameObject tempObj = CommonFunction.InstantiateObject(item, _ui.DiceNumRoot);
            tempObj.GetComponent<UILabel>().text = num.ToString();
            if (isLocal)
            {
                tempObj.transform.FindChild("back").GetComponent<UISprite>().spriteName = "NOdi02";
            }
            else
            {
                tempObj.transform.FindChild("back").GetComponent<UISprite>().spriteName = "NOdi01";
            }
        }
    }

    /// <summary>
    /// Maps a fill fraction to a value from 2 to 12 through fixed bands that are narrow at both
    /// ends and widest in the middle. The band for 7 spans about 0.417 to 0.583, while 2 covers
    /// only 0 to about 0.028 and 12 about 0.972 to 1. For example, a fill of 0.5 returns 7 and a
    /// fill of 0.9 returns 10.
    /// </summary>
    public int GetRollValue(float amount)
    {
        if (amount >= 0 && amount < 0.0277777789f)
        {
            return 2;
        }

        if (amount >= 0.0277777789f && amount < 0.0833333358f)
        {
            return 3;
        }

        if (amount >= 0.0833333358f && amount < 0.166666672f)
        {
            return 4;
        }

        if (amount >= 0.166666672f && amount < 0.277777791f)
        {
            return 5;
        }

        if (amount >= 0.277777791f && amount < 0.416666657f)
        {
            return 6;
        }

        if (amount >= 0.416666657f && amount < 0.583333313f)
        {
            return 7;
        }

        if (amount >= 0.583333313f && amount < 0.722222233f)
        {
            return 8;
        }

        if (amount >= 0.722222233f && amount < 0.8333333f)
        {
            return 9;
        }

        if (amount >= 0.8333333f && amount < 0.9166667f)
        {
            return 10;
        }

        if (amount >= 0.9166667f && amount < 0.972222233f)
        {
            return 11;
        }

        // The last band includes 1.0 itself, so a full meter still gives 12. Anything below 0 or
        // above 1 falls through to 0.
        if (amount >= 0.972222233f && amount <= 1.0f)
        {
            return 12;
        }
        return 0;
    }

    /// <summary>
    /// Confirm handler for the city purchase panel. It collects codes for the checked toggles (1 to
    /// 3 for the buildings, 0 for occupy), which match the Price and Toll indices shown in
    /// ShowCityTips, and sends them with the active cell's ID. Afterwards every toggle is unchecked
    /// and disabled and the panel is hidden, so the next ShowCityTips starts from a clean state.
    /// </summary>
    public void BuyCityNet(GameObject obj)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        List<int> list = new List<int>();
        list.Clear();
        // If no toggle is checked, the method does nothing and the panel stays open.
        if (_ui._tgOccupy.value || _ui._tgBuilding1.value || _ui._tgBuilding2.value || _ui._tgBuilding3.value)
        {
            if (_ui._tgBuilding1.value)
            {
                list.Add(1);
            }
            if (_ui._tgBuilding2.value)
            {
                list.Add(2);
            }
            if (_ui._tgBuilding3.value)
            {
                list.Add(3);
            }
            if (_ui._tgOccupy.value)
            {
                list.Add(0);
            }
            if (list.Count > 0)
            {
                Singleton<GameModule>.Instance.GNetWork.SendBuyCity(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId, list);

                _ui._tgOccupy.value = false;
                _ui._tgBuilding1.value = false;
                _ui._tgBuilding2.value = false;
                _ui._tgBuilding3.value = false;
                _ui._tgOccupy.enabled = false;
                _ui._tgBuilding1.enabled = false;
                _ui._tgBuilding2.enabled = false;
                _ui._tgBuilding3.enabled = false;
                _ui._buyCityTips.SetActive(false);
            }
            else
            {
                _ui._tgOccupy.value = false;
                _ui._tgBuilding1.value = false;
                _ui._tgBuilding2.value = false;
                _ui._tgBuilding3.value = false;
                _ui._tgOccupy.enabled = false;
                _ui._tgBuilding1.enabled = false;
                _ui._tgBuilding2.enabled = false;
                _ui._tgBuilding3.enabled = false;
                _ui._buyCityTips.SetActive(false);
                Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
            }
        }
    }

    /// <summary>
    /// Declines the purchase: clears and disables all four toggles, hides the panel and ends the
    /// turn.
    /// </summary>
    public void CancelBuy(GameObject obj)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui._tgOccupy.value = false;
        _ui._tgBuilding1.value = false;
        _ui._tgBuilding2.value = false;
        _ui._tgBuilding3.value = false;
        _ui._tgOccupy.enabled = false;
        _ui._tgBuilding1.enabled = false;
        _ui._tgBuilding2.enabled = false;
        _ui._tgBuilding3.enabled = false;
        _ui._buyCityTips.SetActive(false);
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// Sends code 4 for the active cell, the same index whose Price and Toll ShowLandMarkTips
    /// displays. ShowLandMarkTips also set ActiveCeil, so this request targets the land from that
    /// prompt.
    /// </summary>
    public void BuildLandMark(GameObject btn)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        List<int> list = new List<int>();
        list.Clear();
        list.Add(4);
        Singleton<GameModule>.Instance.GNetWork.SendBuyCity(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId, list);
        CloseLandMarkTips();
    }

    /// <summary>
    /// Closes the landmark panel and then ends the turn without building.
    /// </summary>
    public void CancelBuildLandMark(GameObject btn)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        CloseLandMarkTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// Fills the purchase panel for landid from the option list the server allowed. It first sets
    /// the cannot-build notes by the player's turn number, then disables and unchecks every toggle
    /// and loads the four building icons in the player's building color. Finally it enables and
    /// checks only the listed options, which also hides their notes.
    /// </summary>
    public void ShowCityTips(List<int> list, telnorix.proto.msg.PromptPlayerOpt promptPlayerOpt, int landid)
    {
        if (_ui == null)
            return;
        CityAction cityAction = Singleton<GameModule>.Instance.GMap.GetCeil(landid).Action as CityAction;
        PlayerController pc = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(promptPlayerOpt.player_id);
        _ui._buyCityName.text = cityAction.CityName;

        // On turn 1, buildings 2 and 3 show config tips 34 and 35 as their remaining-round text;
        // on turn 2 only building 3 shows tip 34; from turn 3 on, no notes appear. The config text
        // stores line breaks as a backslash followed by n, so these are replaced with real
        // newlines.
        if (pc.GamePlayerData.GetCurrentTurnNum() == 1)
        {
            _ui._building2RemainRound.text = MonoSingleton<Boot>.Instance.GameTipsConfigData.GetGamePlayerTips(34).Content.Replace("\\n", "\n");
            _ui._building3RemainRound.text = MonoSingleton<Boot>.Instance.GameTipsConfigData.GetGamePlayerTips(35).Content.Replace("\\n", "\n");
            _ui._building1CantBuildTips.SetActive(false);
            _ui._building2CantBuildTips.SetActive(true);
            _ui._building3CantBuildTips.SetActive(true);
        }

        if (pc.GamePlayerData.GetCurrentTurnNum() == 2)
        {
            _ui._building3RemainRound.text = MonoSingleton<Boot>.Instance.GameTipsConfigData.GetGamePlayerTips(34).Content.Replace("\\n", "\n");
            _ui._building1CantBuildTips.SetActive(false);
            _ui._building2CantBuildTips.SetActive(false);
            _ui._building3CantBuildTips.SetActive(true);
        }

        if (pc.GamePlayerData.GetCurrentTurnNum() >= 3)
        {
            _ui._building1CantBuildTips.SetActive(false);
            _ui._building2CantBuildTips.SetActive(false);
            _ui._building3CantBuildTips.SetActive(false);
        }

        _ui._buyCityTips.SetActive(true);
        _ui._tgOccupy.enabled = false;
        _ui._tgOccupy.value = false;
        _ui._tgBuilding1.enabled = false;
        _ui._tgBuilding1.value = false;
        _ui._tgBuilding2.enabled = false;
        _ui._tgBuilding2.value = false;
        _ui._tgBuilding3.enabled = false;
        _ui._tgBuilding3.value = false;

        _ui._occupyTexture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pc.MybuildingColor + "/city0") as Texture;
        _ui._building1Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pc.MybuildingColor + "/city1") as Texture;
        _ui._building2Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pc.MybuildingColor + "/city2") as Texture;
        _ui._building3Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pc.MybuildingColor + "/city3") as Texture;


        // Occupy is checked but left disabled, so when it is offered it is always part of the
        // purchase and cannot be unticked. The listed buildings are enabled so the player can drop
        // them.
        if (list.Contains(0))
        {
            _ui._tgOccupy.enabled = false;
            _ui._tgOccupy.value = true;
        }
        if (list.Contains(1))
        {
            _ui._tgBuilding1.enabled = true;
            _ui._tgBuilding1.value = true;
            _ui._building1CantBuildTips.SetActive(false);
        }
        if (list.Contains(2))
        {
            _ui._tgBuilding2.enabled = true;
            _ui._tgBuilding2.value = true;
            _ui._building2CantBuildTips.SetActive(false);
        }
        if (list.Contains(3))
        {
            _ui._tgBuilding3.enabled = true;
            _ui._tgBuilding3.value = true;
            _ui._building3CantBuildTips.SetActive(false);
        }

        // Prices are shown for all four options whether or not they were offered.
        _ui._occupyPrice.text = CommonFunction.CutNumber(cityAction.Price[0]);
        _ui._building1Price.text = CommonFunction.CutNumber(cityAction.Price[1]);
        _ui._building2Price.text = CommonFunction.CutNumber(cityAction.Price[2]);
        _ui._building3Price.text = CommonFunction.CutNumber(cityAction.Price[3]);

        // The summary is computed from the toggles just set, using the city on GMap.ActiveCeil.
        GetTotalPrice();

        OpeningGameUI.Add(_ui._buyCityTips);
    }

    /// <summary>
    /// Hides the purchase panel and removes it from OpeningGameUI without touching the toggles.
    /// </summary>
    public void CloseCityTips()
    {
        if (_ui == null)
            return;
        _ui._buyCityTips.SetActive(false);
        OpeningGameUI.Remove(_ui._buyCityTips);
    }


    /// <summary>
    /// Sums Price and Toll over the checked toggles and adds a buy tax of price times
    /// buyland_tax_rate divided by 10000, rounded up. For example, occupy at 100000 plus building 1
    /// at 200000 with a rate of 1000 gives a tax of 30000 and a total of 330000. Returns early if
    /// the active cell is not a city.
    /// </summary>
    public void GetTotalPrice()
    {
        if (_ui == null)
            return;
        CityAction cityAction = Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as CityAction;
        if (cityAction == null)
            return;
        int price = 0, toll = 0;
        if (_ui._tgOccupy.value)
        {
            price += cityAction.Price[0];
            toll += cityAction.Toll[0];
        }
        if (_ui._tgBuilding1.value)
        {
            price += cityAction.Price[1];
            toll += cityAction.Toll[1];
        }
        if (_ui._tgBuilding2.value)
        {
            price += cityAction.Price[2];
            toll += cityAction.Toll[2];
        }
        if (_ui._tgBuilding3.value)
        {
            price += cityAction.Price[3];
            toll += cityAction.Toll[3];
        }

        int tax = Mathf.CeilToInt(price / 10000f * Singleton<GameModule>.Instance.GameRates.buyland_tax_rate);
        _ui._buildingOrignalPrice.text = CommonFunction.CutNumber(price);
        _ui._buildingTaxPrice.text = CommonFunction.CutNumber(tax);
        _ui._buildingTotalPrice.text = CommonFunction.CutNumber(price + tax);
        _ui._buildingRoadToll.text = CommonFunction.CutNumber(toll);
    }

    /// <summary>
    /// Shows the landmark offer for the prompt's land and also makes that land GMap.ActiveCeil,
    /// which BuildLandMark relies on. The icon path joins the landmark name and the owner's
    /// building color. The price is Price[4] plus the same per-10000 tax, and the new toll is
    /// Toll[4] added to the city's current toll.
    /// </summary>
    public void ShowLandMarkTips(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
            return;
        CityAction cityAction = Singleton<GameModule>.Instance.GMap.GetCeil(prompPlayerOpt.land_id).Action as CityAction;
        Singleton<GameModule>.Instance.GMap.ActiveCeil = Singleton<GameModule>.Instance.GMap.GetCeil(prompPlayerOpt.land_id);
        _ui._landmarkCityName.text = cityAction.CityName;
        _ui._landMarkTips.SetActive(true);
        _ui._landMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + (cityAction.LandMarkName) + cityAction.GetOwner().MybuildingColor + "_icon") as Texture;
        CommonFunction.DebugLog("Prefabs_UI/LandMarkIcon/" + (cityAction.LandMarkName) + cityAction.GetOwner().MybuildingColor + "_icon");
        int tax = Mathf.CeilToInt(cityAction.Price[4] / 10000f * Singleton<GameModule>.Instance.GameRates.buyland_tax_rate);
        _ui._landmarkOrignalPrice.text = CommonFunction.CutNumber(cityAction.Price[4]);
        _ui._landmarkTaxPrice.text = CommonFunction.CutNumber(tax);
        _ui._landmarkTotalPrice.text = CommonFunction.CutNumber(cityAction.Price[4] + tax);
        _ui._landmarkoldToll.text = CommonFunction.CutNumber(cityAction.GetCityToll());
        _ui._landmarknewToll.text = CommonFunction.CutNumber(cityAction.Toll[4] + cityAction.GetCityToll());
        OpeningGameUI.Add(_ui._landMarkTips);
    }

    public void CloseLandMarkTips()
    {
        if (_ui == null)
            return;
        _ui._landMarkTips.SetActive(false);
        OpeningGameUI.Remove(_ui._landMarkTips);
    }

    /// <summary>
    /// Sends the takeover request for the active cell and closes the panel; this path does not end
    /// the turn.
    /// </summary>
    public void SureToForceOccupy(GameObject btn)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendForceOccupyCity(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId);
        CloseForceOccupy();
    }

    public void CancelForceOccupy(GameObject btn)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        CommonFunction.DebugLog("Cancel Force Occupy");
        CloseForceOccupy();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// Shows the takeover offer using server amounts: list_cash as the base, strike_cash as the
    /// total, and their absolute difference in the tax slot. For example, list 100000 and strike
    /// 130000 show 30000. The toll shown is the city's current toll.
    /// </summary>
    public void ForceOccupy(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
            return;
        CityAction cityAction = Singleton<GameModule>.Instance.GMap.GetCeil(prompPlayerOpt.land_id).Action as CityAction;
        _ui._forceOccupyTips.SetActive(true);
        _ui._forceOccupyOrignalPrice.text = CommonFunction.CutNumber(prompPlayerOpt.list_cash);
        _ui._forceOccupyTaxprice.text = CommonFunction.CutNumber(Mathf.Abs(prompPlayerOpt.strike_cash - prompPlayerOpt.list_cash));
        _ui._forceOccupyTotalprice.text = CommonFunction.CutNumber(prompPlayerOpt.strike_cash);
        _ui._forceOccupyRoadTollprice.text = CommonFunction.CutNumber(cityAction.GetCityToll());
        _ui._forceOccupyCityName.text = cityAction.CityName;
        OpeningGameUI.Add(_ui._forceOccupyTips);
    }

    public void CloseForceOccupy()
    {
        if (_ui == null)
            return;
        _ui._forceOccupyTips.SetActive(false);
        OpeningGameUI.Remove(_ui._forceOccupyTips);
    }

    /// <summary>
    /// Sends the park purchase for the active cell and closes the park panel.
    /// </summary>
    public void OccupyPark(GameObject go)
    {
        if (_ui == null)
            return;

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendBuyPark(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId);
        CloseParkTips();
    }

    public void CancelOccupyPark(GameObject go)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        CloseParkTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// Fills the park offer, taking Toll[0] as the price. The tax is Toll[0] times buyland_tax_rate
    /// divided by 10000, rounded up; the remaining sum is the player's cash minus Toll[0]; and the
    /// three level labels show Toll[0] to Toll[2]. Nothing is shown if the land is not a park.
    /// </summary>
    public void ShowParkTips(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
            return;
        ParkAction parkAction = Singleton<GameModule>.Instance.GMap.GetCeil(prompPlayerOpt.land_id).Action as ParkAction;
        PlayerController pc = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        if (parkAction == null) return;


        int tax = Mathf.CeilToInt(parkAction.Toll[0] / 10000f * Singleton<GameModule>.Instance.GameRates.buyland_tax_rate);
        _ui._buyParkName.text = parkAction.ParkName;
        _ui._occupyParkTips.SetActive(true);
        _ui._parkTaxPrice.text = CommonFunction.CutNumber(tax);
        _ui._parkOrignalPrice.text = CommonFunction.CutNumber(parkAction.Toll[0]);
        _ui._parkTruePrice.text = CommonFunction.CutNumber(parkAction.Toll[0] + tax);
        _ui._parkRemainSum.text = CommonFunction.CutNumber(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id).GamePlayerData.GetCash() - parkAction.Toll[0]);
        _ui._parkPricelv1.text = CommonFunction.CutNumber(parkAction.Toll[0]);
        _ui._parkPricelv2.text = CommonFunction.CutNumber(parkAction.Toll[1]);
        _ui._parkPricelv3.text = CommonFunction.CutNumber(parkAction.Toll[2]);

        string currentSceneName = CommonFunction.GetParkPathByScene(MonoSingleton<SceneManager>.Instance.NowSceneName);



        // The icon path combines the player's building color with a scene-specific park name from
        // GetParkPathByScene. When no player is found, the icon keeps its previous texture.
        if (pc != null)
        {
            _ui._parkIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pc.MybuildingColor + "/park3_" + currentSceneName) as Texture;
        }

        OpeningGameUI.Add(_ui._occupyParkTips);
    }

    public void CloseParkTips()
    {
        if (_ui == null)
            return;
        _ui._occupyParkTips.SetActive(false);
        OpeningGameUI.Remove(_ui._occupyParkTips);
    }

    /// <summary>
    /// Shows the arrival notice and schedules OnTimer_Prison through Scheduler.AddTimer with 1f.
    /// This notice is not added to OpeningGameUI.
    /// </summary>
    public void ShowWentinPrisontips()
    {
        if (_ui == null)
            return;
        _ui._wentInPrisonTips.SetActive(true);
        Scheduler.Instance.AddTimer(1f, false, OnTimer_Prison);
    }

    public void OnTimer_Prison()
    {
        if (_ui == null)
            return;
        // If the game has ended before the timer fires, the notice stays as it is and the prison
        // action is not asked to move on.
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        _ui._wentInPrisonTips.SetActive(false);
        (Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).NextPlayerAfterTips();
    }

    /// <summary>
    /// Opens the prison choices and shades the options the player cannot use. The money escape is
    /// shaded when cash is below the prison action's Price. The card escape is shaded unless the
    /// player's card ID equals the constant checked here, and that check also swaps the card
    /// sprite.
    /// </summary>
    public void ShowPrisonTips(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
            return;
        _ui._prisonTips.SetActive(true);
        PlayerController pc = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        if (pc.GamePlayerData.GetCash() < (Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).Price)
        {
            _ui._prisonEscapeMoneyShade.gameObject.SetActive(true);
        }
        else
        {
            _ui._prisonEscapeMoneyShade.gameObject.SetActive(false);
        }

        if (pc.GamePlayerData.MyCardID != 30038)
        {
            _ui._prisonEscapeCardShade.gameObject.SetActive(true);
            _ui._prisonEscapeCardTex.spriteName = "taopao02";
        }
        else
        {
            _ui._prisonEscapeCardShade.gameObject.SetActive(false);
            _ui._prisonEscapeCardTex.spriteName = "taopao01";
        }

        // The guide frame and the roll shade are always hidden, so the roll escape stays
        // available.
        _ui._prisonGuideMoneyEscapeFrame.gameObject.SetActive(false);
        _ui._prisonRollShade.gameObject.SetActive(false);

        // The displayed fee is DefaultInitCash times jailbreak_fee_rate divided by 10000, rounded
        // up. For example, 2000000 at a rate of 500 shows 100000.
        _ui._prisonTotalPrice.text = CommonFunction.CutNumber(Mathf.CeilToInt(Singleton<GameModule>.Instance.GGameRule.DefaultInitCash / 10000f * Singleton<GameModule>.Instance.GameRates.jailbreak_fee_rate));
        OpeningGameUI.Add(_ui._prisonTips);
    }

    /// <summary>
    ///  使用炸弹逃脱
    /// </summary>
    /// <param name="go"></param>
    public void EscapeByCard(GameObject go)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        // Each escape handler sends its own escape code and closes the panel; none of them ends
        // the turn here.
        Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(2);
        ClosePrisonTips();
    }

    /// <summary>
    /// 使用金钱逃脱
    /// </summary>
    /// <param name="go"></param>
    public void EscapeByMoney(GameObject go)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        // PrisonBreak is set only on the money path in this file, before the request goes out.
        PrisonBreak = true;
        Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(1);
        ClosePrisonTips();
    }

    /// <summary>
    /// 通过投到双数逃脱
    /// </summary>
    /// <param name="go"></param>
    public void EscapeByRoll(GameObject go)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(3);
        ClosePrisonTips();
    }

    public void ClosePrisonTips()
    {
        if (_ui == null)
            return;
        _ui._prisonTips.SetActive(false);
        OpeningGameUI.Remove(_ui._prisonTips);
    }

    public void ShowWentinAirporttips()
    {
        if (_ui == null)
            return;
        _ui._wentInAirportTips.SetActive(true);
        Scheduler.Instance.AddTimer(1f, false, OnTimer_Airport);
    }

    public void OnTimer_Airport()
    {
        if (_ui == null)
            return;
        // This is the same end-of-game guard as the prison timer.
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // Before handing the turn on, the ticket fee is computed as DefaultInitCash times
        // ticket_fee_rate divided by 10000, rounded up, and written to the airport cost label.
        int fastrolltoll = Mathf.CeilToInt(Singleton<GameModule>.Instance.GGameRule.DefaultInitCash / 10000f * Singleton<GameModule>.Instance.GameRates.ticket_fee_rate);
        _ui._airportCostLabel.text = string.Format("Biaya：{0}", CommonFunction.CutNumber(fastrolltoll));
        (Singleton<GameModule>.Instance.GMap.AirportCeil.Action as AirportAction).NextPlayerAfterTips();

        _ui._wentInAirportTips.SetActive(false);
    }

    public void ShowAirporttips()
    {
        if (_ui == null)
            return;
        _ui._airportTips. SetActive(true);
        OpeningGameUI.Add(_ui._airportTips);
    }

    public void CloseAairporttips()
    {
        if (_ui == null)
            return;
        _ui._airportTips. SetActive(false);
        OpeningGameUI.Remove(_ui._airportTips);
    }



    public void CancelFly(GameObject go)
    {
        if (_ui == null)
            return;
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(telnorix.proto.msg.PlayerSetAutoType.DISABLE_AUTO);
        }
        // Declining the flight sends a cancel for the fly-to option rather than a turn finish.
        Singleton<GameModule>.Instance.GNetWork.SendPlayerCancelOpt(telnorix.proto.msg.CancelOpt.CL_FLY_TO);
        CloseAairporttips();
    }


    public void ShowRevenueTips(telnorix.proto.msg.PromptPlayerOpt prompPlayerOpt)
    {
        if (_ui == null)
            return;
        _ui._revenueTips.SetActive(true);
        // tax_fee_rate is divided by 100 for the percent text, so a rate of 1000 reads as 10.
        _ui._revenueDescLabel.text = string.Format("bayar pajak {0}% untuk semua real estate", Singleton<GameModule>.Instance.GameRates.tax_fee_rate/100f);
        _ui._revenueTotlePrice.text = CommonFunction.CutNumber(prompPlayerOpt.list_cash);
        // list_cash is shown as the total and strike_cash as the amount actually charged. The
        // remaining sum is the player's cash minus strike_cash.
        _ui._revenueRemainSum.text = CommonFunction.CutNumber(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id).GamePlayerData.GetCash() - prompPlayerOpt.strike_cash);
        _ui._revenueTruePrice.text = CommonFunction.CutNumber(prompPlayerOpt.strike_cash);

        OpeningGameUI.Add(_ui._revenueTips);
    }
}
