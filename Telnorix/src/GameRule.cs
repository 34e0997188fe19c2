using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Common;
using telnorix.proto.msg;

/// <summary>
/// The players of the match and its running figures: whose turn it is, the round and time left,
/// the starting cash, and the square pickers (updators) open on the board, by name in UpdateName.
/// </summary>
public class GameRule
{
    /// <summary>
    /// Rounds and seconds the match lasts, from the server's answer to entering the game.
    /// </summary>
    public static int TotalRound;
    public static int TotalTime;

    /// <summary>
    /// The players in screen order: the local player first, the others in room order after.
    /// </summary>
    public List<PlayerController> AllPlayers = new List<PlayerController>();

    public PlayerController ActivePlayer;

    public int GameRound;

    /// <summary>
    /// Seconds left in the match.
    /// </summary>
    public float RemainTime;

    /// <summary>
    /// The starting cash of a player; fees are rated on it.
    /// </summary>
    public int DefaultInitCash;

    /// <summary>
    /// The last starting cash notice from the server.
    /// </summary>
    public InitPlayerCash initPlayerCash;

    /// <summary>
    /// The cash-strapped prompt being answered.
    /// </summary>
    public PromptPlayerOpt BankruptData;

    public bool IsQuitMidWay;

    public NotifyGameResult notifyGameResult;

    /// <summary>
    /// The names of the board pickers now added to the scheduler, so none is added twice.
    /// </summary>
    public List<string> UpdateName = new List<string>();

    public void Initialize()
    {
        AllPlayers.Clear();
        UpdateName.Clear();
        ActivePlayer = null;
        BankruptData = null;
        notifyGameResult = null;
        initPlayerCash = null;
        GameRound = 0;
        RemainTime = TotalTime;
    }

    public void Uninitialize()
    {
        ResetUpdator();
        foreach (PlayerController player in AllPlayers)
        {
            player.Uninitialize();
        }
        AllPlayers.Clear();
        ActivePlayer = null;
        BankruptData = null;
    }

    /// <summary>
    /// Makes the players of GameModule.GamePlayersData. Their room order gives their colour; the
    /// local player takes the first panel and the others follow round the table: panels 1 and 3
    /// for two players, 1, 3 and 4 for three, 1 to 4 for four.
    /// </summary>
    public void InitPlayer()
    {
        List<CharInfoForOthers> infos = new List<CharInfoForOthers>(Singleton<GameModule>.Instance.GamePlayersData);
        infos.Sort((a, b) => a.room_pos.CompareTo(b.room_pos));
        int local = infos.FindIndex(info => info.accid == Singleton<MainPlayer>.Instance.AccountID);
        if (local < 0)
        {
            local = 0;
        }
        int[] positions = infos.Count == 2 ? new[] { 1, 3 } : infos.Count == 3 ? new[] { 1, 3, 4 } : new[] { 1, 2, 3, 4 };
        AllPlayers.Clear();
        for (int i = 0; i < infos.Count; i++)
        {
            int index = (local + i) % infos.Count;
            PlayerController player = new PlayerController();
            player.Initialize(infos[index], index + 1, positions[i % positions.Length]);
            AllPlayers.Add(player);
        }
    }

    /// <summary>
    /// Back into a running match: the players as at a start, at the round reached.
    /// </summary>
    public void InitReconnect(EnterGameResp reconnectData)
    {
        InitPlayer();
        GameRound = reconnectData.bout;
    }

    /// <summary>
    /// The starting cash: the default every fee is rated on, and each player's cash and assets.
    /// Nothing is done before the notice has come.
    /// </summary>
    public void InitPlayerCash(InitPlayerCash playerCash)
    {
        if (playerCash == null)
        {
            return;
        }
        initPlayerCash = playerCash;
        DefaultInitCash = playerCash.default_init_cash;
        foreach (InitPlayerCash.PlayerCash cash in playerCash.initcash)
        {
            PlayerController player = GetPlayerByID(cash.player_id);
            if (player != null)
            {
                player.GamePlayerData.SetCash(cash.cash, cash.treasure);
            }
        }
        UpdateAssetRank();
    }

    /// <summary>
    /// Ranks the players by total assets, 1 the richest.
    /// </summary>
    public void UpdateAssetRank()
    {
        List<PlayerController> byAssets = new List<PlayerController>(AllPlayers);
        byAssets.Sort((a, b) => b.GamePlayerData.GetTotalAssets().CompareTo(a.GamePlayerData.GetTotalAssets()));
        for (int i = 0; i < byAssets.Count; i++)
        {
            byAssets[i].GamePlayerData.AssetRank = i + 1;
        }
    }

    public PlayerController GetPlayerByID(uint playerId)
    {
        return AllPlayers.Find(player => player.GamePlayerData.PlayerID == playerId);
    }

    public PlayerController GetPlayerByUIpos(int uiPosition)
    {
        return AllPlayers.Find(player => player.GamePlayerData.GameUIPosition == uiPosition);
    }

    public bool IsLocalPlayer(uint playerId)
    {
        return playerId == Singleton<MainPlayer>.Instance.AccountID;
    }

    public bool IsActivePlayer(uint playerId)
    {
        return ActivePlayer != null && ActivePlayer.GamePlayerData.PlayerID == playerId;
    }

    /// <summary>
    /// The players still in the game (not bankrupt).
    /// </summary>
    public int GetPlayerCount()
    {
        return AllPlayers.FindAll(player => !player.GamePlayerData.IsBankrupt).Count;
    }

    /// <summary>
    /// Closes every board picker that is open, so a new one starts alone.
    /// </summary>
    public void ResetUpdator()
    {
        Map map = Singleton<GameModule>.Instance.GMap;
        if (map != null)
        {
            if (map.StartCeil != null)
            {
                Scheduler.Instance.RemoveUpdator((map.StartCeil.Action as StartAction).StartUpdate);
            }
            if (map.OlympicCeil != null)
            {
                Scheduler.Instance.RemoveUpdator((map.OlympicCeil.Action as OlympicAction).OlympicUpdate);
            }
            if (map.ChanceCeil != null)
            {
                Scheduler.Instance.RemoveUpdator((map.ChanceCeil.Action as ChanceAction).DonateUpdate);
            }
            if (map.AirportCeil != null)
            {
                Scheduler.Instance.RemoveUpdator((map.AirportCeil.Action as AirportAction).FlyUpdate);
            }
        }
        Scheduler.Instance.RemoveUpdator(UpDateSellLand);
        UpdateName.Clear();
        Singleton<GameModule>.Instance.IsChooseingCity = false;
    }

    /// <summary>
    /// Opens the pick of the lands the active player sells to pay their debt.
    /// </summary>
    public void StartSellLand()
    {
        ResetUpdator();
        ActivePlayer.BankruptLands.Clear();
        Singleton<GameModule>.Instance.IsChooseingCity = true;
        Scheduler.Instance.AddUpdator(UpDateSellLand);
        UpdateName.Add("UpDateSellLand");
    }

    /// <summary>
    /// A tap on one of the active player's cities or parks picks it for sale, or drops it; the
    /// sale can be confirmed once the lands picked are worth what the player lacks.
    /// </summary>
    public void UpDateSellLand()
    {
        if (!Input.GetMouseButtonDown(0) || Singleton<GameModule>.Instance.GameSceneCamera == null || ActivePlayer == null)
        {
            return;
        }
        Ray ray = Singleton<GameModule>.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 100, 2048))
        {
            PickSellLand(hit.collider.gameObject.GetComponent<Ceil>().Action);
        }
    }

    public void PickSellLand(CeilAction land)
    {
        CityAction city = land as CityAction;
        ParkAction park = land as ParkAction;
        if ((city == null || city.GetOwner() != ActivePlayer) && (park == null || park.GetOwner() != ActivePlayer))
        {
            return;
        }
        bool picked = !ActivePlayer.BankruptLands.Contains(land);
        if (picked)
        {
            ActivePlayer.BankruptLands.Add(land);
            land.ShowSelectedEffect();
        }
        else
        {
            ActivePlayer.BankruptLands.Remove(land);
            land.CloseSelectedEffect();
        }
        if (city != null)
        {
            if (picked)
            {
                city.ShowSellLandTips();
            }
            else
            {
                city.CloseSellLandTips();
            }
        }
        if (park != null)
        {
            if (picked)
            {
                park.ShowSellLandTips();
            }
            else
            {
                park.CloseSellLandTips();
            }
        }
        Singleton<UISystem>.Instance.GameUI.WeatherEnoughToSell(GetSellValue(ActivePlayer.BankruptLands) >= ActivePlayer.BankRuptLackMoney);
    }

    /// <summary>
    /// What the lands bring when sold: a city what its parts cost, a park its price.
    /// </summary>
    public int GetSellValue(List<CeilAction> lands)
    {
        int value = 0;
        foreach (CeilAction land in lands)
        {
            if (land is CityAction)
            {
                value += (land as CityAction).GetBuildAsset();
            }
            else if (land is ParkAction)
            {
                value += (land as ParkAction).Price;
            }
        }
        return value;
    }
}
