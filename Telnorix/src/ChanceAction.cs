using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Common;
using telnorix.proto.config;
using telnorix.proto.msg;

/// <summary>
/// A chance square: the card drawn here may make the player donate a city to another player,
/// send another player's piece to sleep (root) or rob another player. The choice in progress is
/// kept in the static fields, which the player icons on the game screen read when tapped.
/// </summary>
public class ChanceAction : CeilAction
{
    /// <summary>
    /// The city picked for donation, then the player it goes to.
    /// </summary>
    public static int DonateCityID;
    public static uint DonatePlayer;

    /// <summary>
    /// Which player pick is open: a donation, a root or a robbery.
    /// </summary>
    public static bool isDonate;
    public static bool isRoot;
    public static bool isRob;

    public override void Initialize(LandDate ld)
    {
        DonateCityID = 0;
        DonatePlayer = 0;
        isDonate = false;
        isRoot = false;
        isRob = false;
    }

    public override void Uninitialize()
    {
        Scheduler.Instance.RemoveUpdator(DonateUpdate);
        isDonate = false;
        isRoot = false;
        isRob = false;
    }

    public override void Trigger()
    {
        GameModule.Instance.GMap.ActiveCeil = CeilTransform.GetComponent<Ceil>();
    }

    /// <summary>
    /// DONATION_CITY: the local player first taps one of their cities, then the player to give it
    /// to.
    /// </summary>
    public void OnDonateCity(PromptPlayerOpt prompPlayerOpt)
    {
        if (!GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            UISystem.Instance.GameUI.ShowPlayerTips(prompPlayerOpt.player_id, "memilih kota");
            return;
        }
        PlayerController player = GameModule.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
        UISystem.Instance.GameUI.ShowDonateCityTips();
        for (int i = 0; i < player._myCitys.Count; i++)
        {
            player._myCitys[i].ShowActiveEffect();
        }
        GameModule.Instance.GGameRule.ResetUpdator();
        GameModule.Instance.IsChooseingCity = true;
        Scheduler.Instance.AddUpdator(DonateUpdate);
        GameModule.Instance.GGameRule.UpdateName.Add("DonateUpdate");
    }

    /// <summary>
    /// Waits for a tap on one of the active player's cities, then opens the pick of the player.
    /// </summary>
    public void DonateUpdate()
    {
        if (!Input.GetMouseButtonDown(0) || GameModule.Instance.GameSceneCamera == null)
        {
            return;
        }
        Ray ray = GameModule.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 100, 2048) && GameModule.Instance.GGameRule.ActivePlayer != null)
        {
            CityAction city = hit.collider.gameObject.GetComponent<Ceil>().Action as CityAction;
            if (city != null && city.GetOwner() == GameModule.Instance.GGameRule.ActivePlayer)
            {
                ChooseDonateCity(city.CeilID);
            }
        }
    }

    /// <summary>
    /// The city to donate is chosen: the other players' icons become the targets.
    /// </summary>
    public void ChooseDonateCity(int ceilId)
    {
        DonateCityID = ceilId;
        isDonate = true;
        Scheduler.Instance.RemoveUpdator(DonateUpdate);
        GameModule.Instance.GGameRule.UpdateName.Remove("DonateUpdate");
        GameModule.Instance.IsChooseingCity = false;
        GameModule.Instance.GMap.CloseAllActiveEffect();
        UISystem.Instance.GameUI.ChangeDonateLabelColor();
        UISystem.Instance.GameUI.ShowChanceTargetArrow(OtherPlayersUIpos());
    }

    /// <summary>
    /// ROOT: the local player taps the player whose piece sleeps for a round.
    /// </summary>
    public void OnRoot(PromptPlayerOpt prompPlayerOpt)
    {
        if (!GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            return;
        }
        isRoot = true;
        UISystem.Instance.GameUI.ShowRootTips();
        UISystem.Instance.GameUI.ShowChanceTargetArrow(OtherPlayersUIpos());
    }

    /// <summary>
    /// ROB: the local player taps the player to rob.
    /// </summary>
    public void OnRob(PromptPlayerOpt prompPlayerOpt)
    {
        if (!GameModule.Instance.GGameRule.IsLocalPlayer(prompPlayerOpt.player_id))
        {
            return;
        }
        isRob = true;
        UISystem.Instance.GameUI.ShowRobTips();
        UISystem.Instance.GameUI.ShowChanceTargetArrow(OtherPlayersUIpos());
    }

    /// <summary>
    /// The screen seats of the players other than the local one that are still in the game.
    /// </summary>
    private List<int> OtherPlayersUIpos()
    {
        List<int> list = new List<int>();
        foreach (PlayerController player in GameModule.Instance.GGameRule.AllPlayers)
        {
            if (!GameModule.Instance.GGameRule.IsLocalPlayer(player.GamePlayerData.PlayerID) && !player.GamePlayerData.IsBankrupt)
            {
                list.Add(player.GamePlayerData.GameUIPosition);
            }
        }
        return list;
    }
}
