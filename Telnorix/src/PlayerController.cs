using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using telnorix.proto.msg;

/// <summary>
/// One player of the match: their data, dice and piece on the board, the lands they own, their
/// prison state and the markers the game screen hangs on them. The piece moves through the
/// MoveState of its state machine, run every frame.
/// </summary>
public class PlayerController
{
    /// <summary>
    /// The building colour of the players by their place in the room: blue, green, red, yellow.
    /// </summary>
    public static readonly string[] BuildingColors = { "_lan", "_lv", "_hong", "_huang" };

    public PlayerData GamePlayerData = new PlayerData();

    public Dice Dice = new Dice();

    public StateMachine StateMachine = new StateMachine();

    public bool IsInPrison;

    /// <summary>
    /// The round of the current prison stay, from 1.
    /// </summary>
    public int PrisonRound;

    /// <summary>
    /// The suffix of the player's colour in the building and arrow art ("_lan", "_lv"...).
    /// </summary>
    public string MybuildingColor;

    public List<CityAction> _myCitys = new List<CityAction>();

    public List<ParkAction> _myParks = new List<ParkAction>();

    /// <summary>
    /// The lands picked for sale while the player sells land to pay a debt.
    /// </summary>
    public List<CeilAction> BankruptLands = new List<CeilAction>();

    /// <summary>
    /// What the player lacks to pay the debt that made them cash-strapped.
    /// </summary>
    public int BankRuptLackMoney;

    /// <summary>
    /// The square the piece stands on.
    /// </summary>
    public int CurrentPos = 1;

    /// <summary>
    /// The player's piece on the board; the tips and arrows of the game screen follow it.
    /// </summary>
    public GameObject ModelTexture;

    /// <summary>
    /// The player's figure beside their card, on the board's card spot of their seat.
    /// </summary>
    public GameObject InfoModel;

    public GameObject RecommendPosArrow;

    public GameObject DoubleTollEff;

    public void Initialize(CharInfoForOthers info, int serialNum, int uiPosition)
    {
        GamePlayerData.Initialize(info, serialNum, uiPosition);
        MybuildingColor = BuildingColors[(serialNum - 1) % BuildingColors.Length];

        Map map = Singleton<GameModule>.Instance.GMap;
        ModelTexture = new GameObject("Player" + info.accid);
        if (map != null && map.GameScene != null)
        {
            ModelTexture.transform.parent = map.GameScene.transform;
        }
        InfoModel = new GameObject("PlayerInfo" + info.accid);
        Transform cardSpot = map == null ? null : CardSpot(map, uiPosition);
        if (cardSpot != null)
        {
            InfoModel.transform.parent = cardSpot;
        }
        SetPosition(CurrentPos);

        StateMachine.AddState<MoveState>();
        (StateMachine.FindState(MoveState.StateName) as MoveState).Player = this;
        StateMachine.ChangeState(MoveState.StateName);
        Scheduler.Instance.AddUpdator(Update);
    }

    public void Uninitialize()
    {
        Scheduler.Instance.RemoveUpdator(Update);
        StateMachine.RemoveState<MoveState>();
        Object.Destroy(ModelTexture);
        Object.Destroy(InfoModel);
        if (RecommendPosArrow != null)
        {
            Object.Destroy(RecommendPosArrow);
        }
        if (DoubleTollEff != null)
        {
            Object.Destroy(DoubleTollEff);
        }
    }

    public void Update()
    {
        StateMachine.Update();
    }

    /// <summary>
    /// Sends the piece walking to the square given.
    /// </summary>
    public void MoveToTarget(int target)
    {
        GamePlayerData.TargetPos = target;
        StateMachine.ChangeState(MoveState.StateName);
    }

    /// <summary>
    /// Puts the piece on a square at once.
    /// </summary>
    public void SetPosition(int ceilId)
    {
        CurrentPos = ceilId;
        Map map = Singleton<GameModule>.Instance.GMap;
        Ceil ceil = map == null ? null : map.GetCeil(ceilId);
        if (ceil != null)
        {
            ModelTexture.transform.position = ceil.CeilCenter.position;
        }
    }

    public void PlayRollAnimation()
    {
        AnimationManager.Instance.PlayAnimation(ModelTexture.GetComponentInChildren<Animation>(), "roll", true);
    }

    public void PlayIdleAnimation()
    {
        AnimationManager.Instance.PlayAnimation(ModelTexture.GetComponentInChildren<Animation>(), "idle", true);
    }

    public void InfoPlayIdleAnimation()
    {
        AnimationManager.Instance.PlayAnimation(InfoModel.GetComponentInChildren<Animation>(), "idle", true);
    }

    private static Transform CardSpot(Map map, int uiPosition)
    {
        switch (uiPosition)
        {
            case 1:
                return map.Card1Transform;
            case 2:
                return map.Card2Transform;
            case 3:
                return map.Card3Transform;
            case 4:
                return map.Card4Transform;
        }
        return null;
    }
}
