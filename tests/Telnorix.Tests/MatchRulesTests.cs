/*
 * Checks the board and match rules without a server. The constructor builds the 32 squares, a map
 * of map_1_1 and a rule with two players. The tests change ownership through land notices given to
 * the client's network handler, and move the piece by running engine and scheduler frames. Dispose
 * takes the rule down before the map, the reverse of the set-up order.
 */
using AccountInformatiion;
using System.Collections.Generic;
using Assets.Script.Common;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules of the match on the shipped 32-square board (map_1_1): the 32 squares are placed
/// under "Ceils" as the game scene would hold them, Map.Initialize gives them their land data,
/// and the land notices and the dice move the players as the game calls them.
/// </summary>
public class MatchRulesTests : System.IDisposable
{
    private const uint Local = 101;
    private const uint Other = 202;

    private readonly GameModule _game;

    public MatchRulesTests()
    {
        TestClient.Reset();
        _game = Singleton<GameModule>.Instance;
        MonoSingleton<Boot>.Instance.enabled = false;
        MonoSingleton<Boot>.Instance.EnterGameConfigData = new EnterGameConfig();
        Singleton<MainPlayer>.Instance.AccountID = Local;

        MatchSetup.PlaceSquares();
        _game.CurrentMapName = "map_1_1";
        _game.OlympicFactor = 0;
        _game.GMap = new Map();
        _game.GMap.Initialize();
        _game.GGameRule = new GameRule();
        _game.GGameRule.Initialize();
        _game.GamePlayersData.Clear();
        // Other has room position 1 and Local 2, yet the first test expects Local on panel 1 and
        // Other on panel 3, with the building colours following these room positions.
        _game.GamePlayersData.Add(new CharInfoForOthers { accid = Other, charname = "other", room_pos = 1 });
        _game.GamePlayersData.Add(new CharInfoForOthers { accid = Local, charname = "local", room_pos = 2 });
        _game.GGameRule.InitPlayer();
    }

    public void Dispose()
    {
        _game.GGameRule.Uninitialize();
        _game.GMap.Uninitialize();
        _game.GamePlayersData.Clear();
        TestClient.Reset();
    }

    /// <summary>
    /// The same account is both acting player and owner, and the notice goes through a fresh
    /// GameNetWork's ApplyLandOpt as a server notice would; levels 1 and 2, as sent below, leave
    /// CityLevel at 2.
    /// </summary>
    private void LandNotice(LandOptType opt, uint owner, int landId, params int[] levels)
    {
        SyncPlayerLandOpt notice = new SyncPlayerLandOpt { opt = (int)opt, player_id = owner, owner_id = owner, land_id = landId };
        notice.land_lvs.AddRange(levels);
        new GameNetWork().ApplyLandOpt(notice);
    }

    [Fact]
    public void TheBoardFindsItsSpecialSquaresAndSeatsTheLocalPlayerFirst()
    {
        Map map = _game.GMap;
        Assert.Equal(1, map.StartCeil.CeilId);
        Assert.Equal(9, map.PrisonCeil.CeilId);
        Assert.Equal(14, map.GameCeil.CeilId);
        Assert.Equal(17, map.OlympicCeil.CeilId);
        Assert.Equal(25, map.AirportCeil.CeilId);
        Assert.Equal(30, map.RevenueCeil.CeilId);
        Assert.Contains(map.ChanceCeil.CeilId, new[] { 4, 12, 22 });
        Assert.IsType<StartAction>(map.GetCeil(1).Action);
        Assert.Equal(CeilStyle.Park, map.GetCeilStyle(6));
        Assert.Equal(200000, (map.StartCeil.Action as StartAction).StartPrice);

        // Two players sit on panels 1 and 3, the local one first; colours follow the room order.
        GameRule rule = _game.GGameRule;
        Assert.Equal(Local, rule.AllPlayers[0].GamePlayerData.PlayerID);
        Assert.Equal(Local, rule.GetPlayerByUIpos(1).GamePlayerData.PlayerID);
        Assert.Equal(Other, rule.GetPlayerByUIpos(3).GamePlayerData.PlayerID);
        Assert.Equal("_lan", rule.GetPlayerByID(Other).MybuildingColor);
        Assert.Equal("_lv", rule.GetPlayerByID(Local).MybuildingColor);
    }

    [Fact]
    public void ACityIsPricedAndTolledByItsBuildingsAndChangesHandsOnTheLandNotices()
    {
        CityAction ambon = _game.GMap.GetCeil(2).Action as CityAction;
        PlayerController local = _game.GGameRule.GetPlayerByID(Local);
        PlayerController other = _game.GGameRule.GetPlayerByID(Other);
        // With levels 1 and 2 bought below, the asset asserted is 40000 + 20000 + 40000 and the
        // toll 8000 + 20000 + 40000 = 68000.
        Assert.Equal(new[] { 40000, 20000, 40000, 60000, 80000 }, ambon.Price);
        Assert.False(ambon.IsOccupy);
        Assert.Equal(0, ambon.GetCityToll());

        LandNotice(LandOptType.BUY, Local, 2, 1, 2);
        Assert.Same(local, ambon.GetOwner());
        Assert.Contains(ambon, local._myCitys);
        Assert.Equal(local.GamePlayerData.GetTeamID(), ambon.TeamID);
        Assert.Equal(2, ambon.CityLevel);
        Assert.Equal(8000 + 20000 + 40000, ambon.GetCityToll());
        Assert.Equal(40000 + 20000 + 40000, ambon.GetBuildAsset());

        // The Olympics multiply the toll of the city that holds them.
        _game.OlympicFactor = 2;
        // A factor of 2 doubles the 68000 toll to 136000.
        LandNotice(LandOptType.HOLD_OLYMPIC, Local, 2, 1, 2);
        Assert.Equal(2 * 68000, ambon.GetCityToll());

        // Taken over with its buildings: it leaves the first owner's cities.
        LandNotice(LandOptType.PREEMPT, Other, 2, 1, 2);
        Assert.Same(other, ambon.GetOwner());
        Assert.DoesNotContain(ambon, local._myCitys);
        Assert.Contains(ambon, other._myCitys);

        // Sold: nobody owns it and it takes no toll.
        LandNotice(0, 0, 2);
        Assert.False(ambon.IsOccupy);
        Assert.Empty(other._myCitys);
        Assert.Equal(0, ambon.GetCityToll());
    }

    [Fact]
    public void AParkTollGrowsWithTheParksItsOwnerHolds()
    {
        ParkAction komodo = _game.GMap.GetCeil(6).Action as ParkAction;
        ParkAction bromo = _game.GMap.GetCeil(20).Action as ParkAction;
        Assert.Equal(100000, komodo.Price);

        // Park notices carry no levels; a second park held by the same owner raises komodo's price
        // from 100000 to 200000.
        LandNotice(LandOptType.BUY, Local, 6);
        Assert.Equal(100000, komodo.GetPrice());
        LandNotice(LandOptType.BUY, Local, 20);
        Assert.Equal(200000, komodo.GetPrice());
        Assert.Equal(400000, bromo.GetPrice());
        Assert.Equal(2, _game.GGameRule.GetPlayerByID(Local)._myParks.Count);
    }

    [Fact]
    public void ThePieceWalksSquareBySquarePastTheStartAndStopsOnItsTarget()
    {
        PlayerController other = _game.GGameRule.GetPlayerByID(Other);
        // From square 30, a roll of 2 and 3 is 5 steps: 31, 32, then past 32 to the start square
        // 1, then 2 and 3.
        other.SetPosition(30);
        other.Dice.RollDice(2, 3);
        Assert.Equal(5u, other.Dice.Value1 + other.Dice.Value2);
        Assert.False(other.Dice.IsBaozi());

        other.MoveToTarget(3);
        List<int> path = new List<int>();
        // At most 40 frames of 0.1 s, stopping once the piece stands on 3; the scheduler is
        // updated after each engine frame.
        for (int frame = 0; frame < 40 && other.CurrentPos != 3; frame++)
        {
            Engine.Frame(0.1f);
            Scheduler.Instance.Update();
            // A step may last several frames, so a square is recorded only when it differs from
            // the last one; the first frame records 30.
            if (path.Count == 0 || path[path.Count - 1] != other.CurrentPos)
            {
                path.Add(other.CurrentPos);
            }
        }
        Assert.Equal(new[] { 30, 31, 32, 1, 2, 3 }, path);
        // On arrival, square 3 is the map's active square and the piece's model sits exactly at
        // its position.
        Assert.Same(_game.GMap.GetCeil(3), _game.GMap.ActiveCeil);
        Assert.Equal(_game.GMap.GetCeil(3).transform.position, other.ModelTexture.transform.position);
    }
}
