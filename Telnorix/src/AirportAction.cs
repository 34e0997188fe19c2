using UnityEngine;
using Assets.Script.Common;
using telnorix.proto.config;
using telnorix.proto.msg;

/// <summary>
/// The airport: a player who lands here waits, and on their next turn may pay the ticket and fly
/// to any square they tap, or cancel.
/// </summary>
public class AirportAction : CeilAction
{
    public override void Initialize(LandDate ld)
    {
    }

    public override void Uninitialize()
    {
        Scheduler.Instance.RemoveUpdator(FlyUpdate);
    }

    public override void Trigger()
    {
        GameModule.Instance.GMap.ActiveCeil = CeilTransform.GetComponent<Ceil>();
    }

    /// <summary>
    /// ENTER_AIRPORT: the player waits at the airport; the local one sees the notice, after which
    /// the turn ends.
    /// </summary>
    public void WentInAirport(PromptPlayerOpt prompPlayerOpt)
    {
        PlayerController player = GameModule.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        if (!GameModule.Instance.AirportPlayers.Contains(player))
        {
            GameModule.Instance.AirportPlayers.Add(player);
        }
        if (GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            UISystem.Instance.GameUI.ShowWentinAirporttips();
        }
    }

    public void NextPlayerAfterTips()
    {
        GameModule.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// FLY_TO: the local player taps the square to fly to, or cancels on the airport tips.
    /// </summary>
    public void OnFly(PromptPlayerOpt prompPlayerOpt)
    {
        PlayerController player = GameModule.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        GameModule.Instance.AirportPlayers.Remove(player);
        if (!GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            UISystem.Instance.GameUI.ShowPlayerTips(prompPlayerOpt.player_id, "memilih tujuan");
            return;
        }
        UISystem.Instance.GameUI.ShowAirporttips();
        GameModule.Instance.GGameRule.ResetUpdator();
        GameModule.Instance.IsChooseingCity = true;
        Scheduler.Instance.AddUpdator(FlyUpdate);
        GameModule.Instance.GGameRule.UpdateName.Add("FlyUpdate");
    }

    public void FlyUpdate()
    {
        if (!Input.GetMouseButtonDown(0) || GameModule.Instance.GameSceneCamera == null)
        {
            return;
        }
        Ray ray = GameModule.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 100, 2048))
        {
            FlyTo(hit.collider.gameObject.GetComponent<Ceil>().CeilId);
        }
    }

    /// <summary>
    /// Sends the square picked and closes the pick.
    /// </summary>
    public void FlyTo(int ceilId)
    {
        Scheduler.Instance.RemoveUpdator(FlyUpdate);
        GameModule.Instance.GGameRule.UpdateName.Remove("FlyUpdate");
        GameModule.Instance.IsChooseingCity = false;
        UISystem.Instance.GameUI.CloseAairporttips();
        GameModule.Instance.GNetWork.SendPlayerFlyTo(ceilId);
    }
}
