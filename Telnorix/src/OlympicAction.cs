/*
 * Runs the Olympic cell. When the server prompts a player, it stores the Olympic multiplier, marks
 * the active player and shows the cell's effect. For the local player, HostOlympic highlights the
 * owned cities and parks and registers OlympicUpdate with the Scheduler. It also sets
 * IsChooseingCity and records the name in GGameRule.UpdateName, so the updater is added only once.
 * OlympicUpdate waits for a click on a cell of the active player's team, sends that cell's id and
 * unregisters itself; CancelOlympic unregisters instead and ends the turn. A player who owns no
 * city or park ends the turn at once.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using UnityEngine;
using Assets.Script.Common;

public class OlympicAction : CeilAction
{
    /// <summary>
    /// Read from the land's toll in Initialize.
    /// </summary>
    public int OlympicPrice;
    /// <summary>
    /// Current effect instance under the cell's OlympicEffect child; each call to
    /// ShowOnOlympicEffect replaces it.
    /// </summary>
    public GameObject OnOlympicEffect;

    public override void Initialize(LandDate ld)
    {
        OlympicPrice = ld.LandToll;
    }

    public override void Uninitialize()
    {
    }

    public override void Trigger()
    {
        GameModule.Instance.GMap.ActiveCeil = CeilTransform.GetComponent<Ceil>();
        CommonFunction.DebugLog("Olympic", LogType.Log);
    }

    /// <summary>
    /// 开始奥运
    /// </summary>
    public void OnOlympic(PromptPlayerOpt prompPlayerOpt)
    {
        GameModule.Instance.OlympicFactor = prompPlayerOpt.olympic_coeff;  // 设置奥运倍数
        // OlympicUpdate reads ActivePlayer to decide which team's land may be picked.
        GameModule.Instance.GGameRule.ActivePlayer = GameModule.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        if (GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            HostOlympic(prompPlayerOpt);
        }
        else
        {
            UISystem.Instance.GameUI.ShowPlayerTips(prompPlayerOpt.player_id, "memilih tempat");//PlayerName +选择建设地皮
        }
        // The effect is shown for every player, local or not.
        ShowOnOlympicEffect();
    }

    /// <summary>
    /// 地主操作
    /// </summary>
    public void HostOlympic(PromptPlayerOpt prompPlayerOpt)
    {
        UISystem.Instance.GameUI.ShowOlympicTips();
        PlayerController playerController = GameModule.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        // Only a player with at least one city or park gets to pick. Otherwise the turn is
        // finished right away, and the effect and tips are closed.
        if ((playerController._myCitys.Count + playerController._myParks.Count) > 0)
        {
            for (int i = 0; i < playerController._myCitys.Count; i++)
            {
                playerController._myCitys[i].ShowActiveEffect();
            }

            for (int i = 0; i < playerController._myParks.Count; i++)
            {
                playerController._myParks[i].ShowActiveEffect();
            }

            // The name in UpdateName guards against adding OlympicUpdate to the Scheduler twice.
            if (!GameModule.Instance.GGameRule.UpdateName.Contains("OlympicUpdate"))
            {
                GameModule.Instance.IsChooseingCity = true;
                Scheduler.Instance.AddUpdator(OlympicUpdate);
                GameModule.Instance.GGameRule.UpdateName.Add("OlympicUpdate");
            }
        }
        else
        {
            GameModule.Instance.GNetWork.SendPlayerFinishTurn();
            CloseOnOlympicEffect();
            UISystem.Instance.GameUI.ClosePlayerTips();
        }
        // Registers OlympicUpdate only when the player has a City or Park to pick.
        GameModule.Instance.GGameRule.ResetUpdator();
        // After ResetUpdator, registration is repeated only if the player owns land and the name
        // is no longer in UpdateName.
        if ((playerController._myCitys.Count + playerController._myParks.Count) > 0 && !GameModule.Instance.GGameRule.UpdateName.Contains("OlympicUpdate"))
        {
            GameModule.Instance.IsChooseingCity = true;
            Scheduler.Instance.AddUpdator(OlympicUpdate);
            GameModule.Instance.GGameRule.UpdateName.Add("OlympicUpdate");
        }
        // The recommended land id from the prompt is shown in both branches, even after the turn
        // has been finished.
        UISystem.Instance.GameUI.ShowRecommendPos(playerController.GamePlayerData.PlayerID, prompPlayerOpt.optimal_land_id);
    }

    /// <summary>
    /// 奥运update检测
    /// </summary>
    public void OlympicUpdate()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Uses the same layer mask and range as MapControl's click handling.
            Ray ray = GameModule.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 100, 2048) && GameModule.Instance.GGameRule.ActivePlayer != null)
            {
                // The GetType() comparison matches CityAction exactly, not types derived from it.
                // Clicks on another team's land or on other cells are ignored, and the wait goes
                // on.
                if (hit.collider.gameObject.GetComponent<Ceil>().Action.GetType() == typeof(CityAction))
                {
                    if ((hit.collider.gameObject.GetComponent<Ceil>().Action as CityAction).TeamID == GameModule.Instance.GGameRule.ActivePlayer.GamePlayerData.GetTeamID())
                    {
                        // Effects are closed before the pick is sent, and then the updater removes
                        // itself so later clicks do nothing.
                        CloseOnOlympicEffect();
                        CloseAllActiveEffect();
                        GameModule.Instance.GNetWork.SendHoldOlympic(hit.collider.gameObject.GetComponent<Ceil>().CeilId);
                        if (GameModule.Instance.GGameRule.UpdateName.Contains("OlympicUpdate"))
                        {
                            GameModule.Instance.IsChooseingCity = false;
                            Scheduler.Instance.RemoveUpdator(OlympicUpdate);
                            GameModule.Instance.GGameRule.UpdateName.Remove("OlympicUpdate");
                        }
                        CommonFunction.DebugLog("Send Host Olympic", LogType.Log);
                    }
                }
                else if (hit.collider.gameObject.GetComponent<Ceil>().Action.GetType() == typeof(ParkAction))
                {
                    // Same handling as for cities above.
                    if ((hit.collider.gameObject.GetComponent<Ceil>().Action as ParkAction).TeamID == GameModule.Instance.GGameRule.ActivePlayer.GamePlayerData.GetTeamID())
                    {
                        CloseOnOlympicEffect();
                        CloseAllActiveEffect();
                        GameModule.Instance.GNetWork.SendHoldOlympic(hit.collider.gameObject.GetComponent<Ceil>().CeilId);
                        if (GameModule.Instance.GGameRule.UpdateName.Contains("OlympicUpdate"))
                        {
                            GameModule.Instance.IsChooseingCity = false;
                            Scheduler.Instance.RemoveUpdator(OlympicUpdate);
                            GameModule.Instance.GGameRule.UpdateName.Remove("OlympicUpdate");
                        }
                        CommonFunction.DebugLog("Send Host Olympic", LogType.Log);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 关闭所有ceil的发光
    /// </summary>
    public void CloseAllActiveEffect()
    {
        // Needs cells 1 to 32 to exist; unlike Map's version, this one has no in-game check.
        for (int i = 1; i <= 32; i++)
        {
            GameModule.Instance.GMap.GetCeil(i).Action.CloseActiveEffect();
        }
    }

    /// <summary>
    /// Gives up the pick, removes OlympicUpdate, resets IsChooseingCity and ends the turn.
    /// </summary>
    public void CancelOlympic()
    {
        UISystem.Instance.GameUI.CloseOlympicTips();
        CloseOnOlympicEffect();
        CloseAllActiveEffect();
        if (GameModule.Instance.GGameRule.UpdateName.Contains("OlympicUpdate"))
        {
            GameModule.Instance.IsChooseingCity = false;
            Scheduler.Instance.RemoveUpdator(OlympicUpdate);
            GameModule.Instance.GGameRule.UpdateName.Remove("OlympicUpdate");
        }
        GameModule.Instance.GNetWork.SendPlayerFinishTurn();
    }
    public void ShowOnOlympicEffect()
    {
        // Destroying the previous instance first keeps one Olympic effect on the cell when prompts
        // repeat.
        GameObject tempObj = OnOlympicEffect;
        if (tempObj != null)
        {
            GameObject.Destroy(tempObj);
        }
        OnOlympicEffect = Singleton<SpecialEffectManager>.Instance.ShowSpecialEffect("DC-AYH01", new Vector3(0, 0, 0), Quaternion.identity, CeilTransform.FindChild("OlympicEffect"));
    }
    public void CloseOnOlympicEffect()
    {
        // Leaves the field set, and the next ShowOnOlympicEffect destroys that reference before
        // spawning again.
        if (OnOlympicEffect != null)
            Singleton<SpecialEffectManager>.Instance.CloseSpecialEffect(OnOlympicEffect);
    }

    public override void ShowActiveEffect()
    {
        // Starts particle emission on DoubleEffect/ActiveEffect, and does nothing if the child is
        // missing.
        if (CeilTransform.FindChild("DoubleEffect/ActiveEffect"))
        {
            CeilTransform.FindChild("DoubleEffect/ActiveEffect").GetComponent<ParticleEmitter>().emit = true;
        }
    }

    public override void CloseActiveEffect()
    {
        if (CeilTransform.FindChild("DoubleEffect/ActiveEffect"))
        {
            CeilTransform.FindChild("DoubleEffect/ActiveEffect").GetComponent<ParticleEmitter>().emit = false;
        }
    }

    public override void ShowSelectedEffect()
    {
        // Shows the selected highlight by activating the child object.
        if (CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
        {
            CeilTransform.FindChild("DoubleEffect/SelectedEffect").gameObject.SetActive(true);
        }
    }

    public override void CloseSelectedEffect()
    {
        if (CeilTransform.FindChild("DoubleEffect/SelectedEffect"))
        {
            CeilTransform.FindChild("DoubleEffect/SelectedEffect").gameObject.SetActive(false);
        }
    }
}
