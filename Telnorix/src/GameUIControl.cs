/*
 * Drives the in-game HUD of a board game. Initialize creates or reuses a GameUI widget holder,
 * binds UIEventListener click and press handlers and EventDelegate change callbacks to its
 * buttons, toggles and slider, and subscribes to the shared GameModule's arrow events, which
 * Uninitialize removes again. Both paths call InitFunctionName, which unregisters RollUpdate and
 * UpdateTime from the Scheduler when their names are recorded in FunctionName. The turn-order card
 * flow runs ShowChooseCardTips to lay out one card per player, ChooseCard to send a pick to the
 * server, SelectedCard to mark picks reported back, ChooseOrderResult to flip a card and send it
 * to its owner's panel, and CloseChooseTips to hide it all.
 */
using Assets.Script.Common;
using System;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
using System.Linq;

public partial class GameUIControl : UIBase
{
    /// <summary>
    /// Seat slots 1 to 4. ChooseOrderResult switches on the same values of GameUIPosition to choose
    /// among _p1Msg to _p4Msg, though it uses literal numbers there.
    /// </summary>
    public const int GamePos1 = 1;
    public const int GamePos2 = 2;
    public const int GamePos3 = 3;
    public const int GamePos4 = 4;

    public GameObject BubbleInfoText;
    /// <summary>
    /// Widget holder used by every method here. Initialize creates it only when it is null, but
    /// calls _ui.Initialize on every run. All the methods below except Initialize return early
    /// while it is null.
    /// </summary>
    public GameUI _ui;
    private float remainTime;
    public bool isAdding;

    public GameObject PlayerTips;

    /// <summary>
    /// 当前指向箭头
    /// </summary>
    public GameObject ActivePlayerCurrentPos;

    /// <summary>
    /// 提示目标箭头
    /// </summary>
    public GameObject ActivePlayerTargetPos;

    /// <summary>
    /// 推荐箭头
    /// </summary>
    public GameObject ActivePlayerRecommondPos;

    /// <summary>
    /// Initialize replaces this with a new empty list on every run.
    /// </summary>
    public List<GameObject> OpeningGameUI;


    //存着包含 推荐 功能的函数名（字符串）
    public List<string> FunctionName = new List<string>();


    public Vector3 BubbleChatInGamePos1_2 = new Vector3(-110f, 122f, 0f);
    public Vector3 BubbleChatInGamePos3_4 = new Vector3(-110f, -32f, 0f);
    //聊天气泡的固宽最大值
    private float _bubbleChatMaxWidth = 225f;
    /// <summary>
    /// Reset to 0 by both Initialize and Uninitialize.
    /// </summary>
    public int SignLandId = 0;
	//胜利特效
	public GameObject WinEffect;
    //是否假死状况
    public bool PrisonBreak = false;

    //存储2个缓存变量用来给滑条滑动时文本优化刷新用
    private float _drawMoneyAmount = 0.0f;
    private int _wantedMoney = 0;
    //防止战绩记录连续更新导致问题
    private bool _isUpdatingGameRec;


    /// <summary>
    /// Order matters here. InitFunctionName reads FunctionName to find which updaters are still
    /// registered, so it must run before FunctionName.Clear. If the list were cleared first,
    /// RollUpdate or UpdateTime could stay registered with the Scheduler, and nothing would record
    /// them any more.
    /// </summary>
    public override void Initialize()
    {
        CommonFunction.DebugLog("GameUI Init", LogType.Log);
        SignLandId = 0;
        InitFunctionName();

        OpeningGameUI = new List<GameObject>();
        OpeningGameUI.Clear();
        FunctionName.Clear();

        // An existing holder is kept, so calling Initialize again rebinds handlers on the same
        // widgets rather than on a fresh GameUI.
        if (_ui == null)
        {
            _ui = new GameUI();
        }
        _ui.Initialize();
        // Each of the four player message panels gets its own per-seat click handler.
        _ui._p1Msgback.gameObject.AddComponent<UIEventListener>().onClick = OnClickPlayer1Icon;
        _ui._p2Msgback.gameObject.AddComponent<UIEventListener>().onClick = OnClickPlayer2Icon;
        _ui._p3Msgback.gameObject.AddComponent<UIEventListener>().onClick = OnClickPlayer3Icon;
        _ui._p4Msgback.gameObject.AddComponent<UIEventListener>().onClick = OnClickPlayer4Icon;
        // The auto button and its background both call OnClickCancelAuto, so a tap anywhere on
        // that area leaves auto mode.
        _ui.MainPlyerAutoButton.gameObject.AddComponent<UIEventListener>().onClick = OnClickCancelAuto;
        _ui.MainPlayerAutoBack.gameObject.AddComponent<UIEventListener>().onClick = OnClickCancelAuto;
        _ui._btnEnsure.gameObject.AddComponent<UIEventListener>().onClick = EnsureMove;
        // The roll button is bound through onPress rather than onClick. OnRoll is therefore called
        // on both press and release with NGUI's pressed flag, and not just once per tap.
        _ui._btnRoll.gameObject.AddComponent<UIEventListener>().onPress = OnRoll;
        // All four order cards share ChooseCard, which tells them apart only by GameObject name.
        // The card objects must therefore be named with the numbers 1 to 4.
        _ui._orderCard1.gameObject.AddComponent<UIEventListener>().onClick = ChooseCard;
        _ui._orderCard2.gameObject.AddComponent<UIEventListener>().onClick = ChooseCard;
        _ui._orderCard3.gameObject.AddComponent<UIEventListener>().onClick = ChooseCard;
        _ui._orderCard4.gameObject.AddComponent<UIEventListener>().onClick = ChooseCard;

        _ui._btnSureToBuild.gameObject.AddComponent<UIEventListener>().onClick = BuyCityNet;
        _ui._btnCancelBuild.gameObject.AddComponent<UIEventListener>().onClick = CancelBuy;
        _ui._btnSureToBuildLM.gameObject.AddComponent<UIEventListener>().onClick = BuildLandMark;
        _ui._btnCancelBuildLM.gameObject.AddComponent<UIEventListener>().onClick = CancelBuildLandMark;

        // Any of the occupy or three building toggles changing recomputes the total purchase price
        // through one shared callback.
        EventDelegate.Add(_ui._tgOccupy.onChange, GetTotalPrice);
        EventDelegate.Add(_ui._tgBuilding1.onChange, GetTotalPrice);
        EventDelegate.Add(_ui._tgBuilding2.onChange, GetTotalPrice);
        EventDelegate.Add(_ui._tgBuilding3.onChange, GetTotalPrice);

        _ui._btnSureToForceOccupy.gameObject.AddComponent<UIEventListener>().onClick = SureToForceOccupy;
        _ui._btnCancelForceOccupy.gameObject.AddComponent<UIEventListener>().onClick = CancelForceOccupy;
        _ui._btnSureTOoccupyPark.gameObject.AddComponent<UIEventListener>().onClick = OccupyPark;
        _ui._btnCancelToOccupyPark.gameObject.AddComponent<UIEventListener>().onClick = CancelOccupyPark;
        
        _ui._btnEscapebyCard.gameObject.AddComponent<UIEventListener>().onClick = EscapeByCard;
        _ui._btnEscapebyMoney.gameObject.AddComponent<UIEventListener>().onClick = EscapeByMoney;
        _ui._btnEscapebyRoll.gameObject.AddComponent<UIEventListener>().onClick = EscapeByRoll;

        _ui._cancelFly.gameObject.AddComponent<UIEventListener>().onClick = CancelFly;
        _ui._revenueSure.gameObject.AddComponent<UIEventListener>().onClick = SureToPayRevenue;
        _ui._cancelOlympic.gameObject.AddComponent<UIEventListener>().onClick = CancelOlympic;
        _ui._startCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelStart;

        // The three stake buttons share ChooseStake, and the face-up and face-down buttons below
        // share PlayerMiniGameChoice. Those handlers must tell the pressed button apart by the
        // GameObject they receive.
        _ui._minigameStake1.gameObject.AddComponent<UIEventListener>().onClick = ChooseStake;
        _ui._minigameStake2.gameObject.AddComponent<UIEventListener>().onClick = ChooseStake;
        _ui._minigameStake3.gameObject.AddComponent<UIEventListener>().onClick = ChooseStake;

        _ui._minigameStop.gameObject.AddComponent<UIEventListener>().onClick = StopMiniGame;

        _ui._minigameFaceUp.gameObject.AddComponent<UIEventListener>().onClick = PlayerMiniGameChoice;
        _ui._minigameFaceDown.gameObject.AddComponent<UIEventListener>().onClick = PlayerMiniGameChoice;
        _ui._chanceCancelEquipCard.gameObject.AddComponent<UIEventListener>().onClick = ChanceCancelEquipCard;
        _ui._chanceEquipCard.gameObject.AddComponent<UIEventListener>().onClick = ChanceEquipCard;
        _ui._chanceClose.gameObject.AddComponent<UIEventListener>().onClick = ChanceClose;
        _ui._chanceUse.gameObject.AddComponent<UIEventListener>().onClick = ChanceUseCard;
        _ui._chanceCancelUse.gameObject.AddComponent<UIEventListener>().onClick = ChanceCancelUseCard;
        _ui._chanceSure.gameObject.AddComponent<UIEventListener>().onClick = ChanceSure;

        _ui._chancePoweroutagesCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelPoweroutages;
        _ui._chanceSandStormCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelSandStorm;
        _ui._chanceExchangeCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelExchangeCity;
        _ui._chanceEarthquakeCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelEarthQuake;
        _ui._chanceRootCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelRoot;
        _ui._chanceRobCancel.gameObject.AddComponent<UIEventListener>().onClick = CancelRob;

        // Both bankrupt quit buttons lead to SureToQuitGame. The second one starts hidden and is
        // shown only when something else activates it.
        _ui._bankruptQuitGameButton.gameObject.AddComponent<UIEventListener>().onClick = SureToQuitGame;
        _ui._bankruptQuitGameButton2.gameObject.AddComponent<UIEventListener>().onClick = SureToQuitGame;
        _ui._bankruptQuitGameButton2.gameObject.SetActive(false);

        // The loan, immediate and sell-land toggles report every change to OnChangeBankrupt.
        EventDelegate.Add(_ui._bankruptLoan.onChange, OnChangeBankrupt);
        EventDelegate.Add(_ui._bankruptImmediate.onChange, OnChangeBankrupt);
        EventDelegate.Add(_ui._bankruptSellLand.onChange, OnChangeBankrupt);

        _ui._loanSureButton.gameObject.AddComponent<UIEventListener>().onClick = InClickSureToLoan;
        _ui._loanCancelButton.gameObject.AddComponent<UIEventListener>().onClick = InClickCancelLoan;

        _ui._bankruptSure.gameObject.AddComponent<UIEventListener>().onClick = SureToSellLand;

        // The draw-money slider refreshes through InDarwSliderUpdate on each change. The cached
        // _drawMoneyAmount and _wantedMoney fields serve this refresh.
        EventDelegate.Add(_ui._drawMoneySlider.onChange, InDarwSliderUpdate);
        _ui._drawMoneySureButton.gameObject.AddComponent<UIEventListener>().onClick = InClickSureToDraw;
        _ui._drawMoneyCancelButton.gameObject.AddComponent<UIEventListener>().onClick = InClickCancelToDraw;

        _ui._sureToSettlementsingle.gameObject.AddComponent<UIEventListener>().onClick = SettlementSingleSure;
        _ui.WinEffShade.AddComponent<UIEventListener>().onClick = OnClickWinEffShade;

        _ui._chatButton.gameObject.AddComponent<UIEventListener>().onClick = OpenChatPage;

        // The cast with as yields null if the loaded resource is not a GameObject, so
        // BubbleInfoText can be null after this line.
        BubbleInfoText = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/BubbleInfoText", true) as GameObject;
        // These handlers are added with += on the shared GameModule; Uninitialize removes them.
        Singleton<GameModule>.Instance.ShowActivePlayerCurrPos += ShowActivePlayerCurrentPos;
        Singleton<GameModule>.Instance.CloseActivePlayerCurrPos += CloseActivePlayerCurrentPos;
        Singleton<GameModule>.Instance.ShowActivePlayerTarPos += ShowActivePlayerTargetPos;
        Singleton<GameModule>.Instance.CloseActivePlayerTarPos += CloseActivePlayerTargetPos;


        // Each tile-type introduction panel has its own close handler. Further close handlers for
        // the minigame, revenue, airport and olympic panels follow.
        _ui._cityIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseCityIntroduce;
        _ui._prisonIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = ClosePrisonIntroduce;
        _ui._chanceIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseChanceIntroduce;
        _ui._parkIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseParkIntroduce;
        _ui._startIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseStartIntroduce;

        _ui._minigameIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseMinigameIntroduce;
        _ui._revenueIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseRevenueIntroduce;
        _ui._airportIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseAirportIntroduce;
        _ui._olympicIntroduceClose.gameObject.AddComponent<UIEventListener>().onClick = CloseOlympicIntroduce;

		// The city and park introduction signs share ClickRecommend.
		_ui._cityIntroduceSign.gameObject.AddComponent<UIEventListener>().onClick = ClickRecommend;
		_ui._parkIntroduceSign.gameObject.AddComponent<UIEventListener>().onClick = ClickRecommend;

		// Every introduction panel's background routes to one OnClickCloseIntroduce, so tapping
		// outside any panel uses the same close path.
		_ui._airportIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._minigameIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._parkIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._cityIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._prisonIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._chanceIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._olympicIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._revenueIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		_ui._startIntroBack.AddComponent<UIEventListener>().onClick = OnClickCloseIntroduce;
		// The game record opens from one button and closes from either its mask sprite or its
		// close button.
		_ui.Btn_ShowGameRecordButton.gameObject.AddComponent<UIEventListener>().onClick = InClickShowGameRecord;
		_ui.Spt_GameRecordMaskBGSprite.gameObject.AddComponent<UIEventListener>().onClick = InClickCloseGameRecord;
		_ui.Btn_CloseRecordButton.gameObject.AddComponent<UIEventListener>().onClick = InClickCloseGameRecord;
	}

    /// <summary>
    /// Tears down scheduled updaters rather than setting anything up. For each of RollUpdate and
    /// UpdateTime, the updater is removed from the Scheduler and its name from FunctionName only if
    /// the name is present, which keeps the list and the scheduler in step. List.Remove drops only
    /// the first match, so a name stored twice leaves one copy behind.
    /// </summary>
    public void InitFunctionName()
    {
        if (FunctionName.Contains("RollUpdate"))
        {
            Scheduler.Instance.RemoveUpdator(RollUpdate);
            FunctionName.Remove("RollUpdate");
        }
        if (FunctionName.Contains("UpdateTime"))
        {
            Scheduler.Instance.RemoveUpdator(UpdateTime);
            FunctionName.Remove("UpdateTime");
        }
    }

    /// <summary>
    /// Undoes the GameModule subscriptions made in Initialize and stops recorded updaters. Removing
    /// a C# event handler that was never added does nothing, so calling this without a prior
    /// Initialize does not throw on these lines.
    /// </summary>
    public override void Uninitialize()
    {
        SignLandId = 0;
        InitFunctionName();
        Singleton<GameModule>.Instance.ShowActivePlayerCurrPos -= ShowActivePlayerCurrentPos;
        Singleton<GameModule>.Instance.CloseActivePlayerCurrPos -= CloseActivePlayerCurrentPos;
        Singleton<GameModule>.Instance.ShowActivePlayerTarPos -= ShowActivePlayerTargetPos;
        Singleton<GameModule>.Instance.CloseActivePlayerTarPos -= CloseActivePlayerTargetPos;
    }

    /// <summary>
    /// Copies the active player's name into the label. When GameModule has no active player, the
    /// label keeps whatever text it had before.
    /// </summary>
    public void ShowActivePlayer()
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.ActivePlayer != null)
        {
            _ui._lable.text = Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerName;
        }
    }

    /// <summary>
    /// Shows the order-card prompt and lays out one card per player, centred on zero. With 2
    /// players the cards sit at -150 and 150. With 3 they sit at -250, 0 and 250. With 4 they sit
    /// at -340, -112.5, 112.5 and 340. Each shown card gets the fanpai2 texture, so textures set by
    /// an earlier round are replaced. With any other player count, only the tips object is shown.
    /// </summary>
    public void ShowChooseCardTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._orderCardTips.gameObject.SetActive(true);

        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 2)
        {
            _ui._orderCard1.gameObject.SetActive(true);
            _ui._orderCard2.gameObject.SetActive(true);
            _ui._orderCard1.transform.localPosition = new Vector3(-150f, 0f, 0f);
            _ui._orderCard2.transform.localPosition = new Vector3(150f, 0f, 0f);
            _ui._orderCard1.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard2.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
        }
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 3)
        {
            _ui._orderCard1.gameObject.SetActive(true);
            _ui._orderCard2.gameObject.SetActive(true);
            _ui._orderCard3.gameObject.SetActive(true);
            _ui._orderCard1.transform.localPosition = new Vector3(-250f, 0f, 0f);
            _ui._orderCard2.transform.localPosition = new Vector3(0f, 0f, 0f);
            _ui._orderCard3.transform.localPosition = new Vector3(250f, 0f, 0f);
            _ui._orderCard1.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard2.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard3.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
        }
        if (Singleton<GameModule>.Instance.GGameRule.AllPlayers.Count == 4)
        {
            _ui._orderCard1.gameObject.SetActive(true);
            _ui._orderCard2.gameObject.SetActive(true);
            _ui._orderCard3.gameObject.SetActive(true);
            _ui._orderCard4.gameObject.SetActive(true);
            _ui._orderCard1.transform.localPosition = new Vector3(-340f, 0f, 0f);
            _ui._orderCard2.transform.localPosition = new Vector3(-112.5f, 0f, 0f);
            _ui._orderCard3.transform.localPosition = new Vector3(112.5f, 0f, 0f);
            _ui._orderCard4.transform.localPosition = new Vector3(340f, 0f, 0f);
            _ui._orderCard1.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard2.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard3.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
            _ui._orderCard4.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai2") as Texture;
        }
    }

    /// <summary>
    /// Sends the local player's card pick to the server. If the local player is on auto,
    /// DISABLE_AUTO is sent first so that the manual pick takes effect. The card number comes from
    /// int.Parse(go.name), which throws FormatException on a non-numeric name.
    /// </summary>
    public void ChooseCard(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }

        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        Singleton<GameModule>.Instance.GNetWork.SendSelectCard(int.Parse(go.name));
    }

    /// <summary>
    /// Applies a card pick reported by the server. For the local player's pick, the matching native
    /// marker is shown and all four card colliders are disabled, so no second pick is possible. For
    /// another player's pick, only that card switches to the fanpai3 texture and loses its
    /// collider. A card_id outside 1 to 4 changes no card, but the local-player branch still
    /// disables all the colliders.
    /// </summary>
    public void SelectedCard(SyncPlayerChooseOrder spc)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject gb = null;
        if (spc.player_id == Singleton<MainPlayer>.Instance.AccountID)
        {
            switch (spc.card_id)
            {
                case 1:
                    gb = _ui._orderCard1.gameObject;
                    _ui._nativeCard1.SetActive(true);
                    break;
                case 2:
                    gb = _ui._orderCard2.gameObject;
                    _ui._nativeCard2.SetActive(true);
                    break;
                case 3:
                    gb = _ui._orderCard3.gameObject;
                    _ui._nativeCard3.SetActive(true);
                    break;
                case 4:
                    gb = _ui._orderCard4.gameObject;
                    _ui._nativeCard4.SetActive(true);
                    break;
                default:
                    break;
            }
            // All four colliders are disabled, including those of cards not shown this round.
            _ui._orderCard1.gameObject.GetComponent<BoxCollider>().enabled = false;
            _ui._orderCard2.gameObject.GetComponent<BoxCollider>().enabled = false;
            _ui._orderCard3.gameObject.GetComponent<BoxCollider>().enabled = false;
            _ui._orderCard4.gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            switch (spc.card_id)
            {
                case 1:
                    gb = _ui._orderCard1.gameObject;
                    _ui._orderCard1.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai3") as Texture;
                    break;
                case 2:
                    gb = _ui._orderCard2.gameObject;
                    _ui._orderCard2.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai3") as Texture;
                    break;
                case 3:
                    gb = _ui._orderCard3.gameObject;
                    _ui._orderCard3.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai3") as Texture;
                    break;
                case 4:
                    gb = _ui._orderCard4.gameObject;
                    _ui._orderCard4.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai3") as Texture;
                    break;
                default:
                    break;
            }
        }
        if (gb != null)
        {
            gb.GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// Reveals which player owns card n, where n is 1 to 4. The card's FlyOrderCard target is set
    /// to the local position of that player's message panel, chosen by GameUIPosition. For example,
    /// a player at position 3 sends the card toward _p3Msg. The card then gets the fanpai5 texture
    /// and scales to 1.2 over 0.2 seconds. If no player matches playerid, no target is set, but the
    /// texture change and the scale still happen.
    /// </summary>
    public void ChooseOrderResult(int n, int playerid)
    {
        if (_ui == null)
        {
            return;
        }
        UIButton un = null;
        switch (n)
        {
            case 1:
                un = _ui._orderCard1;
                break;
            case 2:
                un = _ui._orderCard2;
                break;
            case 3:
                un = _ui._orderCard3;
                break;
            case 4:
                un = _ui._orderCard4;
                break;
        }
        // The int player id is cast to uint for the lookup.
        PlayerController pc = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID((uint)playerid);
        if (pc != null)
        {
            int position = pc.GamePlayerData.GameUIPosition;
            switch (position)
            {
                case 1:
                    un.GetComponent<FlyOrderCard>().SetTargetPosition(_ui._p1Msg.transform.localPosition);
                    break;
                case 2:
                    un.GetComponent<FlyOrderCard>().SetTargetPosition(_ui._p2Msg.transform.localPosition);
                    break;
                case 3:
                    un.GetComponent<FlyOrderCard>().SetTargetPosition(_ui._p3Msg.transform.localPosition);
                    break;
                case 4:
                    un.GetComponent<FlyOrderCard>().SetTargetPosition(_ui._p4Msg.transform.localPosition);
                    break;
                default:
                    break;
            }
        }
        un.transform.FindChild("Background").GetComponent<UITexture>().mainTexture = Resources.Load("Textures/ChooseOrderCard/fanpai5") as Texture;
        TweenScale.Begin(un.gameObject, 0.2f, new Vector3(1.2f, 1.2f, 1f));
    }

    /// <summary>
    /// Hides the four order cards and the tips object, checking each one for null separately, so a
    /// missing widget does not stop the others from closing.
    /// </summary>
    public void CloseChooseTips()
    {
        if (_ui == null)
        {
            return;
        }
        if (_ui._orderCard1 != null)
        {
            _ui._orderCard1.gameObject.SetActive(false);
        }
        if (_ui._orderCard2 != null)
        {
            _ui._orderCard2.gameObject.SetActive(false);
        }
        if (_ui._orderCard3 != null)
        {
            _ui._orderCard3.gameObject.SetActive(false);
        }
        if (_ui._orderCard4 != null)
        {
            _ui._orderCard4.gameObject.SetActive(false);
        }
        if (_ui._orderCardTips != null)
        {
            _ui._orderCardTips.SetActive(false);
        }
    }

}
