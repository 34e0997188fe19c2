/*
 * Builds and tears down the game screen's pop-up panels: a description panel for each board cell
 * type, skill and warning pop-ups, per-seat auto-play markers and a readable game log.
 * ShowCommonIntroduce is the entry point for cell descriptions; it first hides every description
 * panel through CloseCommonIntroduce, then picks one Show method by the cell's style. The city and
 * park panels store the cell id in SignLandId, which ClickRecommend later sends over the network.
 * Game records arrive as a list handed to a coroutine, and ParseGameRecordStr turns each record
 * into one line with bracketed color tags closed by [-]. Nearly every public method returns early
 * while _ui is null, so calls made before the UI exists do nothing.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.config;
using telnorix.proto.msg;
using UnityEngine;
using UnityEngine.Internal;

public partial class GameUIControl : UIBase
{
    #region 显示介绍

    /// <summary>
    /// 显示点介绍界面
    /// </summary>
    /// <param name="ceilid"></param>
    public void ShowCommonIntroduce(int ceilid)
    {
        // No view exists yet, so nothing can be shown; returning here also skips the range check
        // and its log line.
        if (_ui == null) { return; }
        // Hiding every description panel first means at most one of them is visible after this
        // call, whichever cell was shown before.
        CloseCommonIntroduce();
        // Only ids 1 through 32 reach the map lookup; 0, negatives and 33 or above fall through to
        // the log line instead.
        if (ceilid > 0 && ceilid < 33)
        {

            // The switch covers nine styles; a style with no case leaves every description panel
            // hidden, since the close call above has already run.
            CeilStyle style = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Style;
            switch (style)
            {
                case CeilStyle.Start:
                    ShowStartIntroduce();
                    break;
                case CeilStyle.Game:
                    ShowMinigameIntroduce();
                    break;
                case CeilStyle.Prison:
                    ShowPrisonIntroduce();
                    break;
                case CeilStyle.Chance:
                    ShowChanceIntroduce();
                    break;
                case CeilStyle.Olympic:
                    ShowOlympicIntroduce();
                    break;
                case CeilStyle.Airport:
                    ShowAirportIntroduce();
                    break;
                case CeilStyle.Revenue:
                    ShowRevenueIntroduce();
                    break;
                case CeilStyle.City:
                    // The cell is looked up again to reach its Action, which is cast to the
                    // style-specific type; for a City cell this is expected to be a CityAction,
                    // otherwise the cast yields null.
                    CityAction ca = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as CityAction;
                    ShowCityIntroduce(ca);
                    break;
                case CeilStyle.Park:
                    ParkAction pa = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as ParkAction;
                    ShowParkIntroduce(pa);
                    break;

            }

        }
        else
        {
            // Out-of-range ids are only logged, with no panel opened and nothing else changed.
            CommonFunction.DebugLog("Does not cotain ceil with id..." + ceilid, LogType.Log);
        }
    }

    /// <summary>
    /// 关闭介绍界面
    /// </summary>
    public void CloseCommonIntroduce()
    {
        // Each panel is checked and hidden on its own, so this works the same whether zero, one or
        // several panels are open, and it can be called repeatedly with no effect after the first.
        if (_ui == null) { return; }
        if (_ui._cityIntroduce.activeSelf)
        {
            _ui._cityIntroduce.SetActive(false);
        }
        if (_ui._prisonIntroduce.activeSelf)
        {
            _ui._prisonIntroduce.SetActive(false);
        }
        if (_ui._chanceIntroduce.activeSelf)
        {
            _ui._chanceIntroduce.SetActive(false);
        }
        if (_ui._parkIntroduce.activeSelf)
        {
            _ui._parkIntroduce.SetActive(false);
        }
        if (_ui._startIntroduce.activeSelf)
        {
            _ui._startIntroduce.SetActive(false);
        }
        if (_ui._minigameIntroduce.activeSelf)
        {
            _ui._minigameIntroduce.SetActive(false);
        }
        if (_ui._olympicIntroduce.activeSelf)
        {
            _ui._olympicIntroduce.SetActive(false);
        }
        if (_ui._airportIntroduce.activeSelf)
        {
            _ui._airportIntroduce.SetActive(false);
        }
        if (_ui._revenueIntroduce.activeSelf)
        {
            _ui._revenueIntroduce.SetActive(false);
        }
    }

    /// <summary>
    /// 显示地点的介绍
    /// </summary>
    /// <param name="ca"></param>
    public void ShowCityIntroduce(CityAction ca)
    {
        if (_ui == null) { return; }
        // Fills every label before activating the panel, so the panel never appears with stale
        // text from a previous city.
        _ui._cityIntroduceCityName.text = ca.CityName;
        if (ca.IsOccupy)
        {
            // An owned city shows the landmark icon tinted with the owner's color suffix; the path
            // is landmark name, then that suffix, then "_icon", so the texture files must follow
            // that naming.
            _ui._cityIntroduceLandMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + ca.LandMarkName + ca.GetOwner().MybuildingColor + "_icon") as Texture;
        }
        else
        {
            // An unowned city instead uses the local player's color suffix, found by looking up
            // the main account's id among the game's players.
            _ui._cityIntroduceLandMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + ca.LandMarkName + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).MybuildingColor + "_icon") as Texture;
        }
        // Five price tiers are read, indexes 0 to 4, so Price must hold at least five entries;
        // CutNumber turns each amount into its display string.
        _ui._cityIntroducePrice0.text = CommonFunction.CutNumber(ca.Price[0]);
        _ui._cityIntroducePrice1.text = CommonFunction.CutNumber(ca.Price[1]);
        _ui._cityIntroducePrice2.text = CommonFunction.CutNumber(ca.Price[2]);
        _ui._cityIntroducePrice3.text = CommonFunction.CutNumber(ca.Price[3]);
        _ui._cityIntroducePrice4.text = CommonFunction.CutNumber(ca.Price[4]);
        // Toll and asset value are computed by the CityAction at display time rather than read
        // from a stored field.
        _ui._cityIntroduceToll.text = CommonFunction.CutNumber(ca.GetCityToll());
        _ui._cityIntroduceCityValue.text = CommonFunction.CutNumber(ca.GetBuildAsset());
        // Remembering the cell id is what lets the recommend button act on this city;
        // ClickRecommend reads it after the panel closes.
        SignLandId = ca.CeilID;
        CommonFunction.DebugLog(SignLandId, LogType.Log);
        _ui._cityIntroduce.SetActive(true);
    }

    /// <summary>
    /// All the per-panel close handlers take the clicked object only to fit the click callback
    /// shape; each one hides every description panel, not just its own.
    /// </summary>
    public void CloseCityIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }
    /// <summary>
    /// 显示地点的介绍
    /// </summary>
    /// <param name="pa"></param>
    public void ShowParkIntroduce(ParkAction pa)
    {
        if (_ui == null) { return; }
        _ui._parkIntroduceParkName.text = pa.ParkName;
        // The first label shows the purchase price and the next three show Toll[0] to Toll[2], so
        // Toll needs at least three entries.
        _ui._parkIntroducePrice0.text = CommonFunction.CutNumber(pa.Price);
        _ui._parkIntroducePrice1.text = CommonFunction.CutNumber(pa.Toll[0]);
        _ui._parkIntroducePrice2.text = CommonFunction.CutNumber(pa.Toll[1]);
        _ui._parkIntroducePrice3.text = CommonFunction.CutNumber(pa.Toll[2]);
        // The toll label is filled from GetPrice(), while the purchase price label above used the
        // Price field.
        _ui._parkIntroduceToll.text = CommonFunction.CutNumber(pa.GetPrice());
        // The icon variant depends on the current scene name, so the same park can show a
        // different texture in each scene.
        string colorname = CommonFunction.GetParkPathByScene(MonoSingleton<SceneManager>.Instance.NowSceneName);
        // As with cities, an owned park uses its owner's color folder and an unowned one uses the
        // local player's color folder.
        if (pa.IsOccupy)
        {
            _ui._parkIntroduceIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pa.GetOwner().MybuildingColor + "/park3_" + colorname) as Texture;
        }
        else
        {
            _ui._parkIntroduceIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).MybuildingColor + "/park3_" + colorname) as Texture;
        }
        // Park cells share SignLandId with cities, so whichever of the two panels was shown last
        // decides what ClickRecommend sends.
        SignLandId = pa.CeilID;
        CommonFunction.DebugLog(SignLandId, LogType.Log);
        _ui._parkIntroduce.SetActive(true);
    }


    public void CloseParkIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowPrisonIntroduce()
    {
        if (_ui == null) { return; }
        _ui._prisonIntroduce.SetActive(true);
        // Bail cost is the starting cash scaled by a rate in parts per ten thousand, rounded up;
        // with a starting cash of 2,000,000 and a rate of 500, that is 2,000,000 / 10000 = 200,
        // times 500 = 100,000.
        _ui._prisonIntroducePrice.text = CommonFunction.CutNumber(Mathf.CeilToInt(Singleton<GameModule>.Instance.GGameRule.DefaultInitCash / 10000f * Singleton<GameModule>.Instance.GameRates.jailbreak_fee_rate));
    }

    public void ClosePrisonIntroduce(GameObject go)
    {
        CloseCommonIntroduce();
    }

    public void ShowChanceIntroduce()
    {
        if (_ui == null) { return; }
        _ui._chanceIntroduce.SetActive(true);
    }

    public void CloseChanceIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowStartIntroduce()
    {
        if (_ui == null) { return; }
        _ui._startIntroduce.SetActive(true);
        // The start and minigame panels have price labels that are cleared to empty text each time
        // they open.
        _ui._startIntroducePrice.text = String.Empty;
    }

    public void CloseStartIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowOlympicIntroduce()
    {
        if (_ui == null) { return; }
        _ui._olympicIntroduce.SetActive(true);
        // The hosting cost is read from the board's single Olympic cell, so the label shows that
        // cell's price whatever cell id was passed in.
        _ui._olympicIntroducePrice.text = string.Format("Hold costs{0}", (CommonFunction.CutNumber((Singleton<GameModule>.Instance.GMap.OlympicCeil.Action as OlympicAction).OlympicPrice)));
    }

    public void CloseOlympicIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowRevenueIntroduce()
    {
        if (_ui == null) { return; }
        _ui._revenueIntroduce.SetActive(true);
        // The tax rate is stored in parts per ten thousand and divided by 100 to print a
        // percentage; a stored 1000 shows as 10%.
        _ui._revenueIntroduceLabel.text= String.Format("bayar pajak {0}% untuk semua real estate", Singleton<GameModule>.Instance.GameRates.tax_fee_rate/100f);
    }

    public void CloseRevenueIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowMinigameIntroduce()
    {
        if (_ui == null) { return; }
        _ui._minigameIntroduce.SetActive(true);
        _ui._minigameIntroducePrice.text = String.Empty;
    }

    public void CloseMinigameIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    public void ShowAirportIntroduce()
    {
        if (_ui == null) { return; }
        // The flight fee uses the same formula as bail with the ticket rate; a starting cash of
        // 1,000,000 and a rate of 250 gives 100 * 250 = 25,000, rounded up to a whole number.
        int para = Mathf.CeilToInt(Singleton<GameModule>.Instance.GGameRule.DefaultInitCash / 10000f * Singleton<GameModule>.Instance.GameRates.ticket_fee_rate);
        _ui._airportIntroduce.SetActive(true);
        _ui._airportIntroducePrice.text = string.Format("Biaya：{0}", CommonFunction.CutNumber(para));
    }

    public void CloseAirportIntroduce(GameObject go)
    {
        if (_ui == null) { return; }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// 推荐点
    /// </summary>
    /// <param name="go"></param>
    public void ClickRecommend(GameObject go)
    {
        if (_ui == null) { return; }
        // Zero means no city or park has been shown yet, so no request is sent; otherwise the last
        // remembered cell id goes out, and it stays set after this call.
        if (SignLandId != 0)
        {

            Singleton<GameModule>.Instance.GNetWork.SendPlayerSignLand(SignLandId);
        }
        // The panels are hidden whether or not a request was sent.
        CloseCommonIntroduce();
        CommonFunction.DebugLog(SignLandId, LogType.Log);
    }

    /// <summary>
    /// 关闭地点简介
    /// </summary>
    public void OnClickCloseIntroduce(GameObject go)
    {
        CloseCommonIntroduce();
    }
    #endregion



    #region GameUI 上通用方法



    //显示用户使用技能的通知
    public void ShowSkillMsg(NotifySkillTrigger notifySkillTrigger)
    {
        if (_ui == null) { return; }
        // A skill notice for a player the game does not know is dropped with no pop-up.
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(notifySkillTrigger.player_id);
        if (player == null) { return; }
        GameObject ResourceObject = null;
        GameObject go = null;
        // The player's seat on screen, 1 to 4, picks both the prefab and its position; any other
        // seat value shows nothing.
        switch (player.GamePlayerData.GameUIPosition)
        {
            case 1:
                ResourceObject =
                    ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Skill/P1Skill", true) as GameObject;
                if (ResourceObject != null)
                {
                    go = CommonFunction.InstantiateObject(ResourceObject, _ui.SkillMsgRoot);
                    // Seats 1 and 4 appear at x 750 and seats 2 and 3 at x -520, while seats 1 and
                    // 2 sit at y -120 and seats 3 and 4 at y 120, giving one corner per seat.
                    go.transform.position = new Vector3(750, -120, 0);
                    
                }
                break;
            case 2:
                 ResourceObject =
                    ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Skill/P2Skill", true) as GameObject;
                if (ResourceObject != null)
                {
                    go = CommonFunction.InstantiateObject(ResourceObject, _ui.SkillMsgRoot);
                    go.transform.position = new Vector3(-520, -120, 0);
                    
                }
                break;
            case 3:
                ResourceObject =
                ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Skill/P3Skill", true) as GameObject;
                if (ResourceObject != null)
                {
                    go = CommonFunction.InstantiateObject(ResourceObject, _ui.SkillMsgRoot);
                    go.transform.position = new Vector3(-520, 120, 0);
                    
                }
                break;
            case 4:
                ResourceObject =
                ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Skill/P4Skill", true) as GameObject;
                if (ResourceObject != null)
                {
                    go = CommonFunction.InstantiateObject(ResourceObject, _ui.SkillMsgRoot);
                    go.transform.position = new Vector3(750, 120, 0);
                    
                }
                break;
        }

    }

    public void ShowWarningTips(int style)
    {
        if (_ui == null) { return; }
        GameObject ResourceObject = null;
        
        // Style 1 loads the first warning prefab; every other value, including 0 or negatives,
        // loads the second.
        if (style == 1)
        {
            ResourceObject = ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Warning1", true) as GameObject;
        }
        else
        {
            ResourceObject = ResourceLoadManager.Instance.GetResources("Prefabs_Ui/ItemPrefabs/Warning2", true) as GameObject;
        }
        // If the prefab fails to load, the method returns before instantiating anything or playing
        // the sound.
        if (ResourceObject == null) { return; }
        CommonFunction.InstantiateObject(ResourceObject, _ui._uiRoot.transform);
        // The sound plays only after the warning object has been created.
        PlaySoundManager.PlaySoundOneShot("sys_willwin");

    }

    public void UpdateGameUI()
    {
        if (_ui == null) { return; }
        // Each object recorded as open on the game UI is hidden; the list is cleared afterwards,
        // so the next call starts from an empty list.
        foreach (var go in OpeningGameUI)
        {
            go.SetActive(false);
        }
        //隐藏边界
        CloseRecommendPos();
        OpeningGameUI.Clear();
        (Singleton<GameModule>.Instance.GMap.OlympicCeil.Action as OlympicAction).CloseOnOlympicEffect();
        Singleton<GameModule>.Instance.GMap.CloseAllActiveEffect();
        Singleton<GameModule>.Instance.GMap.CloseAllSelectEffect();
        CloseChanceTargetIcon();
        // Resetting the city choosing flag together with the map effects leaves the board in its
        // idle state after a turn's UI is torn down.
        Singleton<GameModule>.Instance.IsChooseingCity = false;
    }

    public void SetAutoUI(uint playerid)
    {
        if (_ui == null) { return; }
        // The seat number decides which auto-play marker to turn on, and the player's IsAuto flag
        // is set in the same branch.
        int p = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.GameUIPosition;
        // Seat 1 also turns on MainPlayerAuto, a second marker that the other seats do not have;
        // seats outside 1 to 4 change neither markers nor IsAuto.
        if (p == 1)
        {
            _ui.MainPlayerAuto.SetActive(true);
            _ui._p1Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (p == 2)
        {
            _ui._p2Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (p == 3)
        {
            _ui._p3Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (p == 4)
        {
            _ui._p4Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
    }

    public void CancelAutoUI(uint playerid)
    {
        if (_ui == null) { return; }
        // An unknown player id returns here before the seat is read, so cancelling for a player
        // who has left changes nothing.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid) == null)
        { return; }
        int p = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.GameUIPosition;
        if (p == 1)
        {
            _ui.MainPlayerAuto.SetActive(false);
            _ui._p1Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (p == 2)
        {
            _ui._p2Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (p == 3)
        {
            _ui._p3Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (p == 4)
        {
            _ui._p4Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
    }

    private void InClickShowGameRecord(GameObject go)
    {
        // While records are being filled in, further clicks are ignored, so a second request
        // cannot start during that work.
        if (_isUpdatingGameRec) return;
        if (_ui.Pnl_GameRecordPanel.gameObject.activeSelf == false)
        {
            _ui.Pnl_GameRecordPanel.gameObject.SetActive(true);
        }
        // The panel is opened first and the record request is sent after it, on every accepted
        // click, even when the panel was already open.
        Singleton<GameModule>.Instance.OnSendGetGameRecord();
    }

    private void InClickCloseGameRecord(GameObject go)
    {
        if (_ui.Pnl_GameRecordPanel.gameObject.activeSelf == true)
        {
            _ui.Pnl_GameRecordPanel.gameObject.SetActive(false);
        }
    }

    public void OnUpdateGameRecords(List<GameStepRecord> list)
    {
        if (_ui == null) { return; }
        // Filling the record list runs as a coroutine started on the Boot singleton, so the work
        // can be spread across frames instead of finishing within this call.
        MonoSingleton<Boot>.Instance.StartCoroutine(InitGameRecordsInspector(list));
    }


    public void ClearGameRecord()
    {
    }

    string ParseGameRecordStr(GameStepRecord record)
    {
        if (record == null) { return string.Empty; }
        // Rounds are stored from zero and shown from one, so a bout_id of 0 prints as round 1 in
        // yellow.
        string ret = string.Format("[FFFF00]R {0}[-]: ", record.bout_id + 1);

        //try to get player by id
        PlayerController p = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.accid);
        // If the acting player cannot be found, only the round prefix is returned and an error is
        // logged with the account, type and round.
        if (p == null)
        {
            Debug.LogError("Cannt find player of this  " + record.accid + " " + "type " + record.type + " round " + record.bout_id);
            return ret;
        }
        // Player names are wrapped in their building color tag; a color suffix outside the four
        // known ones gives an empty name.
        string name = GetNameByColor(p);
        switch (record.type)
        {
            case GameStepRecord.GameStepType.GST_ROLL:
                // The two dice values are added for the step count; rolls of 3 and 4 print 7,
                // followed by the name of the cell the player landed on.
                uint sum = record.roll_value1 + record.roll_value2;
                string walktem = sum.ToString();
                string endPos = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("Pemain {0} {1} melempar mencapai [ff0000] {2} [-]", name, walktem, endPos);
                break;
            case GameStepRecord.GameStepType.GST_WITHDRAW:
                ret += string.Format("{0} penarikan pemain awal, menghabiskan berlian [ff0000] {1} [-], mendapatkan uang tunai [ff0000] {2} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.pay_diamond)), CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_CANCEL_WITHDRAW:
                ret += string.Format("{0} dibatalkan penarikan pemain", name);
                break;
            case GameStepRecord.GameStepType.GST_BUY_LAND:
                 string buyTemp = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("Pemain {0} {1} untuk membeli konstruksi pengeluaran uang [ff0000] {2} [-]", name, buyTemp, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_PREEMPT_LAND:
                 string preemptTemp = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("Pemain {0} {1} untuk mendapatkan konstruksi pengeluaran uang [ff0000] {2} [-]", name, preemptTemp, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_PAY_TOLL:
                // Steps involving a second player look that player up by payee; if the lookup
                // fails, only the round prefix is returned for this record.
                PlayerController p1 = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.payee);
            if (p1 == null)
            {
                Debug.LogError("Cannt find player of this  " + record.payee);
                return ret;
            }
            string name1 = GetNameByColor(p1);
            ret += string.Format("Pemain {0} {1} untuk pemain tol [ff0000] {2} [-]", name, name1, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
            break;
            case GameStepRecord.GameStepType.GST_JAIL_BREAK_CASH:
                ret += string.Format("{0} pemain membayar uang jaminan [ff0000] {1} [-] Prison Break", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_ROLL_JAIL_FAILED:
                ret += string.Format("{0} pemain dijebloskan ke penjara {1}, {2}, tidak dapat meninggalkan penjara", name, record.roll_value1, record.roll_value2);
                break;
            case GameStepRecord.GameStepType.GST_HOLD_OLYMPIC:
                string olympicTemp = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;

                ret += string.Format("{0} Pemain menghabiskan [ff0000] {1} [-], di [ff0000] {2} [-] Olimpiade", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)), olympicTemp);
                break;
            case GameStepRecord.GameStepType.GST_FLY_TO:
                string endFlyPos = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("{0} Pemain menghabiskan [ff0000] {1} [-], terbang ke [ff0000] {2} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)), endFlyPos);
                break;
            case GameStepRecord.GameStepType.GST_CANCEL_FLY:
                ret += string.Format("{0} Batal pemain di seluruh dunia", name);
                break;
            case GameStepRecord.GameStepType.GST_EXCHANGE_CITY:
                string city1 = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                // Unlike land_id, exchanged_land_id is passed to GetCeil without a cast.
                string city2 = Singleton<GameModule>.Instance.GMap.GetCeil(record.exchanged_land_id).Name;
                PlayerController p2 = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.payee);
            if (p2 == null)
            {
                Debug.LogError("Cannt find player of this  " + record.payee);
                return ret;
            }
            string name2 = GetNameByColor(p2);
            ret += string.Format("{0} pemain kota pertukaran, pemain {1} [ff0000] {2} [-] dan pemain {3} [ff0000] {4} [-] pertukaran", name, name, city1, name2, city2);
            break;
            case GameStepRecord.GameStepType.GST_AUCTION:
                string city = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("{0} kota lelang pemain [ff0000] {1} [-], menerima dana [ff0000] {2} [-]", name, city, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_EARTHQUAKE:
                string earthquake = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("{0} ditarik pemain gempa, [ff0000] {1} [-] gempa, bangunan itu hancur", name, earthquake);
                break;
            case GameStepRecord.GameStepType.GST_POWER_OUTAGES:
                string powerOutages = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("{0} pemain ditarik pemadaman [ff0000] {1} [-] kekuatan gempa pemadaman, lalu lintas bebas", name, powerOutages);
                break;
            case GameStepRecord.GameStepType.GST_SANDSTORM:
                string sandstorm = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                ret += string.Format("{0} ditarik pemain badai pasir, [ff0000] {1} [-] badai pasir pertemuan, tol jatuh", name, sandstorm);
                break;
            case GameStepRecord.GameStepType.GST_DONATION_CITY:
                string cityD = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                PlayerController p3 = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.payee);
            if (p3 == null)
            {
                Debug.LogError("Cannt find player of this  " + record.payee);
                return ret;
            }
            string name3 = GetNameByColor(p3);
            ret += string.Format("{0} pemain ditarik menyumbangkan {1} {2} untuk pemain", name, cityD, name3);
            break;
            case GameStepRecord.GameStepType.GST_PAY_TAX:
                ret += string.Format("{0} pemain ditarik NTS, kunjungi pajak Pelayanan Pajak Nasional [ff0000] {1} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_ROOT:
                ret += string.Format("{0} pemain tinggal putaran", name);
                break;
            case GameStepRecord.GameStepType.GST_ROB:
                PlayerController p4 = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.payee);
                if (p4 == null)
                {
                    Debug.LogError("Cannt find player of this  " + record.payee);
                    return ret;
                }
                string name4 = GetNameByColor(p4);
                ret += string.Format("Pemain {0} {1} perampokan untuk mendapatkan uang tunai [ff0000] {2} [-]", name, name4, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_RELIEF:
                PlayerController p5 = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(record.payee);
                if (p5 == null)
                {
                    Debug.LogError("Cannt find player of this  " + record.payee);
                    return ret;
                }
                string name5 = GetNameByColor(p5);
                ret += string.Format("Pemain {0} {1} lega, belanja kas [ff0000] {2} [-]", name, name5, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_CANCEL_EVENT:
                ret += string.Format("{0} untuk meninggalkan penggunaan pemain kartu kesempatan", name);
                break;
            case GameStepRecord.GameStepType.GST_GET_CARD:
                string itemName = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(record.item_id).CardName;
                ret += string.Format("Pemain {0} {1} untuk mendapatkan kartu", name, itemName);
                break;
            case GameStepRecord.GameStepType.GST_TRIGGER_EVENT:
                string triggerItemName = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(record.item_id).CardName;

                ret += string.Format("{0} pemain kartu ditarik {1}", name, triggerItemName);
                break;
            case GameStepRecord.GameStepType.GST_USE_CARD:
                string useItemName = MonoSingleton<Boot>.Instance.ChanceCardConfigData.GetItemCardData(record.item_id).CardName;

                ret += string.Format("Pemain {0} {1} untuk menggunakan kartu", name, useItemName);
                break;
            case GameStepRecord.GameStepType.GST_LOAN:
                ret += string.Format("{0} Pemain menghabiskan Berlian [ff0000] {1} [-] pinjaman [ff0000] {2} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.pay_diamond)), CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                break;
            case GameStepRecord.GameStepType.GST_LUCKY_TO_PRISON:
                ret += string.Format("{0} tiga pemain berturut-turut leopard dimasukkan ke dalam penjara", name);
                break;
            case GameStepRecord.GameStepType.GST_ROLL_JAIL_BREAK:
                ret += string.Format("{0} pemain penjara melempar {1}, {2} sukses jailbreak", name, record.roll_value1, record.roll_value2);
                break;
            case GameStepRecord.GameStepType.GST_CANCEL_OLYMPIC:
                ret += string.Format("{0} untuk membatalkan pemain tuan Olimpiade", name);
                break;
            case GameStepRecord.GameStepType.GST_SELL_LAND:
                string sellTemp = Singleton<GameModule>.Instance.GMap.GetCeil((int)record.land_id).Name;
                // This amount is printed as the raw absolute value, without the CutNumber
                // formatting used by the other cash amounts.
                ret += string.Format("Pemain {0} {1} tanah, uang tunai [ff0000] {2} [-]", name, sellTemp, Math.Abs(record.cash_change));
                break;
            case GameStepRecord.GameStepType.GST_OPT_MINIGAME:
                // The sign of the cash change picks the text: zero or more uses the gain wording
                // and below zero uses the loss wording, and both print the absolute amount, so a
                // change of -500 is shown as 500.
                if (record.cash_change >= 0)
                {
                    ret += string.Format("{0} pemain bermain game, mendapatkan uang tunai [ff0000] {1} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                }
                else
                {
                    ret += string.Format("{0} pemain bermain game, kehilangan uang tunai [ff0000] {1} [-]", name, CommonFunction.CutNumber(Mathf.Abs(record.cash_change)));
                }
                break;
            case GameStepRecord.GameStepType.GST_BANKRUPT:
                ret += string.Format("{0} pemain menyatakan bangkrut", name);
                break;
            case GameStepRecord.GameStepType.GST_WIN:
                // The win type is turned into its own text by GetWindowTypeStr and placed between
                // the player name and the closing words.
                string status = GetWindowTypeStr(record.win_type);
                ret += string.Format("Pemain {0}, {1}, permainan berakhir", name, status);
                break;
            // Unlisted record types still produce a line, naming the type and account after the
            // round prefix, so new server types show up instead of being dropped.
            default:
                ret += "Cannt find this type of record " + record.type + "; acc = " + record.accid;
                break;
        }
        return ret;
    }

    string GetNameByColor(PlayerController player)
    {
        string ret = string.Empty;
        // The building color suffix picks the tag: _lan blue, _lv green, _hong red, _huang yellow,
        // each printed as a hex color tag around the name.
        switch (player.MybuildingColor)
        {
            case "_lan":
                ret = string.Format("[0000ff] {0} [-]", player.GamePlayerData.PlayerName);
                break;
            case "_lv":
                ret = string.Format("[00FF00] {0} [-]", player.GamePlayerData.PlayerName);
                break;
            case "_hong":
                ret = string.Format("[ff0000] {0} [-]", player.GamePlayerData.PlayerName);
                break;
            case "_huang":
                ret = string.Format("[ffff00] {0} [-]", player.GamePlayerData.PlayerName);
                break;
        }
        // Any other suffix leaves the result empty rather than an untagged name.
        return ret;
    }
    #endregion

}
