/*
 * Collects references to the controls of the in-game board UI so that other code can read and
 * drive them through public fields. Initialize finds the root panel by an absolute scene path. It
 * then walks down from that root with relative child paths and stores each GameObject, Transform
 * or NGUI component it needs. Many popups, per-player overlays and result markers are switched off
 * right after they are found, so the board starts with them hidden until other code turns them on.
 * Initialize has to run once, after the UI objects exist in the scene and before any field is
 * read, because every reference field is null until then.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameUI
{
    #region 公共控件
    //字段和属性
    public static string UIName { get { return typeof(GameUI).Name; } }
    //总结点数
    public int TotoalCeilNum = 4;
    /// <summary>
    /// Root object of the board UI, found by absolute path in Initialize. Nearly every later lookup
    /// is made relative to this transform, so it must be found before anything else; if it is null,
    /// the first child lookup throws and no later field gets assigned.
    /// </summary>
    public GameObject _uiRoot;
    #region 提示树
    /// <summary>
    /// Parent transforms for floating player tips, player position markers, per-cell tips and skill
    /// messages. Initialize only stores them and does not change their active state, so whatever
    /// they hold stays as the scene has it.
    /// </summary>
    public Transform PlayerTipsRoot, PlayerPosRoot, CeilTipsRoot, SkillMsgRoot;
    /// <summary>
    /// Parent transform under the root named DiceNum. It is stored as found and not hidden.
    /// </summary>
    public Transform DiceNumRoot;
    /// <summary>
    /// Parent transform under the root named MoneyNum. It is looked up after OthersBankrupt is
    /// hidden, which does not matter because it is a sibling and not a child.
    /// </summary>
    public Transform MoneyNumRoot;
    /// <summary>
    /// Banner under the root named OthersBankrupt. Initialize hides it immediately after finding
    /// it, so it stays off until other code activates it.
    /// </summary>
    public GameObject OthersBankrupt;
    #endregion

    #region 玩家信息
    //玩家信息
    public GameObject _playerMsg;
    /// <summary>
    /// Slot 1 panel together with its Msg subtree and its MoneyChange subtree. All three are
    /// reached from _playerMsg through paths that start with PlayerMsg1, so they belong to the same
    /// branch of the hierarchy.
    /// </summary>
    public GameObject _p1Msg, _p1MsgNormal, _p1MsgMoney;
    /// <summary>
    /// Found relative to _p1MsgNormal, so this label lives inside the Msg subtree and is hidden
    /// whenever Msg or the whole slot panel is inactive.
    /// </summary>
    public UILabel _p1Cash;
    /// <summary>
    /// Found at PlayerMsg1/Playername, a direct child of the slot panel rather than of Msg. It
    /// therefore keeps its own visibility when only the Msg subtree is toggled.
    /// </summary>
    public UILabel _p1Name;
    /// <summary>
    /// Label named TotleAsset inside the Msg subtree, a sibling of the cash label.
    /// </summary>
    public UILabel _p1TotleAsset;
    /// <summary>
    /// Sprite named AssetRank inside the Msg subtree.
    /// </summary>
    public UISprite _p1AssetRank;
    /// <summary>
    /// Sprite found as Msg/TeamIcon; the field name and the scene name differ.
    /// </summary>
    public UISprite _p1TeamSprite;
    /// <summary>
    /// Sprite named nameback, a direct child of PlayerMsg1 next to the name label and outside Msg.
    /// </summary>
    public UISprite _p1NameBack;

    /// <summary>
    /// Background sprite PlayerMsgBack inside the Msg subtree.
    /// </summary>
    public UISprite _p1Msgback;
    /// <summary>
    /// Found from _p1Msg, so it is a direct child of the slot panel and sits outside Msg; it is not
    /// hidden on its own in Initialize.
    /// </summary>
    public GameObject _p1BubbleChat;
    /// <summary>
    /// Object at PlayerMsg1/Msg/MyTurn, switched off in Initialize so that no slot starts out
    /// marked.
    /// </summary>
    public GameObject _p1Turn;
    /// <summary>
    /// Slider at PlayerMsg1/Msg/CountDown. Initialize hides its GameObject rather than disabling
    /// the slider component.
    /// </summary>
    public UISlider _p1CountDown;
    /// <summary>
    /// Transform at PlayerMsg1/DonateEff, stored as a Transform and left in its scene state.
    /// </summary>
    public Transform _p1Eff;

    /// <summary>
    /// Slot 2 repeats the slot 1 layout with the same child names under PlayerMsg2, plus a Bankrupt
    /// marker inside Msg.
    /// </summary>
    public GameObject _p2Msg, _p2MsgNormal, _p2MsgMoney;
    /// <summary>
    /// Cash label under PlayerMsg2/Msg.
    /// </summary>
    public UILabel _p2Cash;
    /// <summary>
    /// Name label at PlayerMsg2/Playername, outside Msg as in slot 1.
    /// </summary>
    public UILabel _p2Name;
    /// <summary>
    /// Total-asset label under PlayerMsg2/Msg.
    /// </summary>
    public UILabel _p2TotleAsset;
    /// <summary>
    /// Rank sprite under PlayerMsg2/Msg.
    /// </summary>
    public UISprite _p2AssetRank;
    /// <summary>
    /// Sprite found as Msg/TeamIcon for slot 2.
    /// </summary>
    public UISprite _p2TeamSprite;
    /// <summary>
    /// Sprite nameback, a direct child of PlayerMsg2.
    /// </summary>
    public UISprite _p2NameBack;
    public UITexture _p2Icon;
    /// <summary>
    /// Bubble chat child of the slot 2 panel, outside Msg.
    /// </summary>
    public GameObject _p2BubbleChat;
    /// <summary>
    /// Background sprite PlayerMsgBack for slot 2.
    /// </summary>
    public UISprite _p2Msgback;
    /// <summary>
    /// Marker at PlayerMsg2/Msg/Bankrupt, hidden right after lookup. Slots 3 and 4 hold the same
    /// marker; slot 1 has no such field in this class.
    /// </summary>
    public GameObject _p2Bankrupt;
    /// <summary>
    /// MyTurn marker for slot 2, hidden in Initialize.
    /// </summary>
    public GameObject _p2Turn;
    /// <summary>
    /// Countdown slider for slot 2; its GameObject is hidden in Initialize.
    /// </summary>
    public UISlider _p2CountDown;
    /// <summary>
    /// DonateEff transform for slot 2.
    /// </summary>
    public Transform _p2Eff;

    /// <summary>
    /// Slot 3 repeats the slot 2 layout under PlayerMsg3.
    /// </summary>
    public GameObject _p3Msg, _p3MsgNormal, _p3MsgMoney;
    /// <summary>
    /// Cash label under PlayerMsg3/Msg.
    /// </summary>
    public UILabel _p3Cash;
    /// <summary>
    /// Name label at PlayerMsg3/Playername.
    /// </summary>
    public UILabel _p3Name;
    /// <summary>
    /// Total-asset label under PlayerMsg3/Msg.
    /// </summary>
    public UILabel _p3TotleAsset;
    /// <summary>
    /// Rank sprite under PlayerMsg3/Msg.
    /// </summary>
    public UISprite _p3AssetRank;
    /// <summary>
    /// Sprite found as Msg/TeamIcon for slot 3.
    /// </summary>
    public UISprite _p3TeamSprite;
    /// <summary>
    /// Sprite nameback for slot 3.
    /// </summary>
    public UISprite _p3NameBack;
    /// <summary>
    /// Bubble chat child of the slot 3 panel.
    /// </summary>
    public GameObject _p3BubbleChat;
    /// <summary>
    /// Background sprite for slot 3.
    /// </summary>
    public UISprite _p3Msgback;
    /// <summary>
    /// Bankrupt marker for slot 3, hidden in Initialize.
    /// </summary>
    public GameObject _p3Bankrupt;
    /// <summary>
    /// MyTurn marker for slot 3, hidden in Initialize.
    /// </summary>
    public GameObject _p3Turn;
    /// <summary>
    /// Countdown slider for slot 3, whose GameObject is hidden.
    /// </summary>
    public UISlider _p3CountDown;
    /// <summary>
    /// DonateEff transform for slot 3.
    /// </summary>
    public Transform _p3Eff;

    /// <summary>
    /// Slot 4 repeats the slot 2 layout under PlayerMsg4.
    /// </summary>
    public GameObject _p4Msg, _p4MsgNormal, _p4MsgMoney;
    /// <summary>
    /// Cash label under PlayerMsg4/Msg.
    /// </summary>
    public UILabel _p4Cash;
    /// <summary>
    /// Name label at PlayerMsg4/Playername.
    /// </summary>
    public UILabel _p4Name;
    /// <summary>
    /// Total-asset label under PlayerMsg4/Msg.
    /// </summary>
    public UILabel _p4TotleAsset;
    /// <summary>
    /// Rank sprite under PlayerMsg4/Msg.
    /// </summary>
    public UISprite _p4AssetRank;
    /// <summary>
    /// Sprite found as Msg/TeamIcon for slot 4.
    /// </summary>
    public UISprite _p4TeamSprite;
    /// <summary>
    /// Sprite nameback for slot 4.
    /// </summary>
    public UISprite _p4NameBack;
    /// <summary>
    /// Bubble chat child of the slot 4 panel.
    /// </summary>
    public GameObject _p4BubbleChat;
    /// <summary>
    /// Background sprite for slot 4.
    /// </summary>
    public UISprite _p4Msgback;
    /// <summary>
    /// Bankrupt marker for slot 4, hidden in Initialize.
    /// </summary>
    public GameObject _p4Bankrupt;
    /// <summary>
    /// MyTurn marker for slot 4, hidden in Initialize.
    /// </summary>
    public GameObject _p4Turn;
    /// <summary>
    /// Countdown slider for slot 4, whose GameObject is hidden.
    /// </summary>
    public UISlider _p4CountDown;
    /// <summary>
    /// DonateEff transform for slot 4.
    /// </summary>
    public Transform _p4Eff;

    /// <summary>
    /// Per-slot objects at PlayerMsgN/Auto, each a direct child of its slot panel, all hidden
    /// during Initialize. Slot 1 uses this field.
    /// </summary>
    public GameObject _p1Auto;
    /// <summary>
    /// Auto object for slot 2, hidden in Initialize.
    /// </summary>
    public GameObject _p2Auto;
    /// <summary>
    /// Auto object for slot 3, hidden in Initialize.
    /// </summary>
    public GameObject _p3Auto;
    /// <summary>
    /// Auto object for slot 4, hidden in Initialize.
    /// </summary>
    public GameObject _p4Auto;

    /// <summary>
    /// Per-slot objects at PlayerMsgN/Card, all hidden during Initialize. Slot 1 uses this field.
    /// </summary>
    public GameObject _p1Card;
    /// <summary>
    /// Card object for slot 2, hidden in Initialize.
    /// </summary>
    public GameObject _p2Card;
    /// <summary>
    /// Card object for slot 3, hidden in Initialize.
    /// </summary>
    public GameObject _p3Card;
    /// <summary>
    /// Card object for slot 4, hidden in Initialize.
    /// </summary>
    public GameObject _p4Card;

    /// <summary>
    /// Per-slot objects at PlayerMsgN/Arrow. They are looked up after the slot panels are already
    /// hidden, which works because a Transform lookup also searches inactive children; each one is
    /// then hidden on its own as well. Slot 1 uses this field.
    /// </summary>
    public GameObject _p1Arrow;
    /// <summary>
    /// Arrow object for slot 2.
    /// </summary>
    public GameObject _p2Arrow;
    /// <summary>
    /// Arrow object for slot 3.
    /// </summary>
    public GameObject _p3Arrow;
    /// <summary>
    /// Arrow object for slot 4.
    /// </summary>
    public GameObject _p4Arrow;

    #endregion
    #region 掷骰游戏
    //掷筛子
    public GameObject _rollGameObj;
    public UIButton _btnRandom;
    /// <summary>
    /// Child named ensure under the RollButton object, so it is hidden and shown together with
    /// _rollGameObj.
    /// </summary>
    public UIButton _btnEnsure;//开始随机筛子
    /// <summary>
    /// Label named ActivePlayer, a direct child of the UI root and not of the roll panel, so hiding
    /// the roll panel leaves it as it was.
    /// </summary>
    public UILabel _lable;
    /// <summary>
    /// Child Input1 of the roll panel, stored as a plain GameObject.
    /// </summary>
    public GameObject _input1;
    /// <summary>
    /// Child Input2 of the roll panel, stored as a plain GameObject.
    /// </summary>
    public GameObject _input2;
    /// <summary>
    /// Child Roll of the roll panel; it shares the panel's visibility.
    /// </summary>
    public UIButton _btnRoll;//结束筛子
    /// <summary>
    /// Found at RollProgress/RollProgressFGSprite only after the roll panel has been hidden. The
    /// lookup still succeeds because Transform.Find also searches inactive children.
    /// </summary>
    public UISprite _rollProgressSprite;//掷筛子的旋转控件
    #endregion
    #region 抽取玩家顺序

    /// <summary>
    /// Root of the order-card popup. It is hidden last in its section, after its four cards and
    /// their fanpai1 children have been switched off one by one.
    /// </summary>
    public GameObject _orderCardTips;
    /// <summary>
    /// Button child named 1; the cards are found by the numeric names 1 to 4.
    /// </summary>
    public UIButton _orderCard1;
    /// <summary>
    /// Child fanpai1 of card 1; each card holds a child with this same name, and all of them start
    /// hidden.
    /// </summary>
    public GameObject _nativeCard1;
    /// <summary>
    /// Button child named 2, hidden in Initialize.
    /// </summary>
    public UIButton _orderCard2;
    /// <summary>
    /// Child fanpai1 of card 2.
    /// </summary>
    public GameObject _nativeCard2;
    /// <summary>
    /// Button child named 3, hidden in Initialize.
    /// </summary>
    public UIButton _orderCard3;
    /// <summary>
    /// Child fanpai1 of card 3.
    /// </summary>
    public GameObject _nativeCard3;
    /// <summary>
    /// Button child named 4, hidden in Initialize.
    /// </summary>
    public UIButton _orderCard4;
    /// <summary>
    /// Child fanpai1 of card 4.
    /// </summary>
    public GameObject _nativeCard4;

    #endregion
    #region 城市管理
    //占领城市
    public GameObject _buyCityTips;
    /// <summary>
    /// City name label on the occupy/build popup found at CityTips/OccupyBuild.
    /// </summary>
    public UILabel _buyCityName;
    /// <summary>
    /// Sure button of the build popup; its child Price is the label held in _buildingTotalPrice.
    /// </summary>
    public UIButton _btnSureToBuild;
    /// <summary>
    /// Cancel button of the build popup.
    /// </summary>
    public UIButton _btnCancelBuild;
    /// <summary>
    /// One of four toggles under Toggles (Occupy and Building1 to Building3). Initialize clears all
    /// four values and then disables the toggle components.
    /// </summary>
    public UIToggle _tgOccupy;
    /// <summary>
    /// Price label found at Toggles/Occupy/Price.
    /// </summary>
    public UILabel _occupyPrice;
    /// <summary>
    /// Icon texture found at Toggles/Occupy/Icon.
    /// </summary>
    public UITexture _occupyTexture;

    /// <summary>
    /// Toggle at Toggles/Building1. Its price, CantBuildTips, RemainRound and icon are all looked
    /// up beneath this node, and levels 2 and 3 follow the same layout.
    /// </summary>
    public UIToggle _tgBuilding1;
    /// <summary>
    /// Object at Toggles/Building1/CantBuildTips; it holds the RemainRound label and is not hidden
    /// by Initialize.
    /// </summary>
    public GameObject _building1CantBuildTips;
    /// <summary>
    /// Label found relative to _building1CantBuildTips, so it is visible only while that object is
    /// active.
    /// </summary>
    public UILabel _building1RemainRound;
    /// <summary>
    /// Price label for building level 1.
    /// </summary>
    public UILabel _building1Price;
    /// <summary>
    /// Icon texture for building level 1.
    /// </summary>
    public UITexture _building1Texture;

    /// <summary>
    /// Toggle at Toggles/Building2; cleared and disabled in Initialize.
    /// </summary>
    public UIToggle _tgBuilding2;
    /// <summary>
    /// CantBuildTips object for building level 2.
    /// </summary>
    public GameObject _building2CantBuildTips;
    /// <summary>
    /// RemainRound label inside the level 2 CantBuildTips object.
    /// </summary>
    public UILabel _building2RemainRound;
    /// <summary>
    /// Price label for building level 2.
    /// </summary>
    public UILabel _building2Price;
    /// <summary>
    /// Icon texture for building level 2.
    /// </summary>
    public UITexture _building2Texture;

    /// <summary>
    /// Toggle at Toggles/Building3; cleared and disabled in Initialize.
    /// </summary>
    public UIToggle _tgBuilding3;
    /// <summary>
    /// CantBuildTips object for building level 3.
    /// </summary>
    public GameObject _building3CantBuildTips;
    /// <summary>
    /// RemainRound label inside the level 3 CantBuildTips object.
    /// </summary>
    public UILabel _building3RemainRound;
    /// <summary>
    /// Price label for building level 3.
    /// </summary>
    public UILabel _building3Price;
    /// <summary>
    /// Icon texture for building level 3.
    /// </summary>
    public UITexture _building3Texture;

    /// <summary>
    /// Price labels of the build popup found under OrignalPrice, TaxPrice, Sure and RoadToll, each
    /// at child path Price.
    /// </summary>
    public UILabel _buildingOrignalPrice;
    /// <summary>
    /// Label at TaxPrice/Price on the build popup.
    /// </summary>
    public UILabel _buildingTaxPrice;
    /// <summary>
    /// Label at Sure/Price, so the total is drawn on the confirm button itself.
    /// </summary>
    public UILabel _buildingTotalPrice;
    /// <summary>
    /// Label at RoadToll/Price on the build popup.
    /// </summary>
    public UILabel _buildingRoadToll;

    //建立地标
    public GameObject _landMarkTips;
    /// <summary>
    /// City name label on the landmark popup found at CityTips/LandMark.
    /// </summary>
    public UILabel _landmarkCityName;
    /// <summary>
    /// Icon texture named Icon, a direct child of the landmark popup.
    /// </summary>
    public UITexture _landMarkIcon;
    /// <summary>
    /// Sure button of the landmark popup; its Price child is _landmarkTotalPrice.
    /// </summary>
    public UIButton _btnSureToBuildLM;
    /// <summary>
    /// Cancel button of the landmark popup.
    /// </summary>
    public UIButton _btnCancelBuildLM;
    /// <summary>
    /// Label at OrignalPrice/Price on the landmark popup.
    /// </summary>
    public UILabel _landmarkOrignalPrice;
    /// <summary>
    /// Label at TaxPrice/Price on the landmark popup.
    /// </summary>
    public UILabel _landmarkTaxPrice;
    /// <summary>
    /// Label at Sure/Price on the landmark popup.
    /// </summary>
    public UILabel _landmarkTotalPrice;
    /// <summary>
    /// Label at Toll/OldPrice; it shares the Toll parent with the new-toll label.
    /// </summary>
    public UILabel _landmarkoldToll;
    /// <summary>
    /// Label at Toll/NewPrice on the landmark popup.
    /// </summary>
    public UILabel _landmarknewToll;

    //强制占领
    public GameObject _forceOccupyTips;
    /// <summary>
    /// Labels and buttons of CityTips/ForceOccupy. They use the same child names as the build popup
    /// (CityName, OrignalPrice/Price, TaxPrice/Price, Sure/Price, RoadToll/Price).
    /// </summary>
    public UILabel _forceOccupyCityName;
    /// <summary>
    /// Label at OrignalPrice/Price on the force-occupy popup.
    /// </summary>
    public UILabel _forceOccupyOrignalPrice;
    /// <summary>
    /// Label at TaxPrice/Price on the force-occupy popup.
    /// </summary>
    public UILabel _forceOccupyTaxprice;
    /// <summary>
    /// Label at Sure/Price on the force-occupy popup.
    /// </summary>
    public UILabel _forceOccupyTotalprice;
    /// <summary>
    /// Label at RoadToll/Price on the force-occupy popup.
    /// </summary>
    public UILabel _forceOccupyRoadTollprice;
    /// <summary>
    /// Sure button of the force-occupy popup.
    /// </summary>
    public UIButton _btnSureToForceOccupy;
    /// <summary>
    /// Cancel button of the force-occupy popup.
    /// </summary>
    public UIButton _btnCancelForceOccupy;

    //收购停车场
    public GameObject _occupyParkTips;
    /// <summary>
    /// Name label on ParkTips/OccupyPark.
    /// </summary>
    public UILabel _buyParkName;
    /// <summary>
    /// Sure button of the park popup.
    /// </summary>
    public UIButton _btnSureTOoccupyPark;
    /// <summary>
    /// Cancel button of the park popup.
    /// </summary>
    public UIButton _btnCancelToOccupyPark;
    /// <summary>
    /// Label at OrignalPrice/Price on the park popup.
    /// </summary>
    public UILabel _parkOrignalPrice;
    /// <summary>
    /// Label at TaxPrice/Price on the park popup.
    /// </summary>
    public UILabel _parkTaxPrice;
    /// <summary>
    /// Label at Sure/Price on the park popup.
    /// </summary>
    public UILabel _parkTruePrice;
    /// <summary>
    /// Label at RemainSum/Price on the park popup.
    /// </summary>
    public UILabel _parkRemainSum;
    /// <summary>
    /// The three per-level price labels sit under ParkInfo as lv1Price to lv3Price, next to the
    /// park icon.
    /// </summary>
    public UILabel _parkPricelv1;
    /// <summary>
    /// Label at ParkInfo/lv2Price.
    /// </summary>
    public UILabel _parkPricelv2;
    /// <summary>
    /// Label at ParkInfo/lv3Price.
    /// </summary>
    public UILabel _parkPricelv3;
    public UITexture _parkIcon;//停车场的图片
    #endregion
    #region 监狱
    //监狱提示
    public GameObject _wentInPrisonTips;
    /// <summary>
    /// Prison control panel (PrisonTips/PrisonControl) that holds the three escape buttons. It is
    /// separate from the WentInPrisonTips notice, and Initialize hides both.
    /// </summary>
    public GameObject _prisonTips;
    /// <summary>
    /// Button EscapeByMoney; its Child node holds the total price, the shade and the guide frame.
    /// </summary>
    public UIButton _btnEscapebyMoney;
    /// <summary>
    /// Button EscapeCard; its shade and card sprite sit under EscapeCard/GameObject.
    /// </summary>
    public UIButton _btnEscapebyCard;
    /// <summary>
    /// Button EscapeByRollDice; its shade sits under EscapeByRollDice/GameObject.
    /// </summary>
    public UIButton _btnEscapebyRoll;
    /// <summary>
    /// Label at EscapeByMoney/Child/TotlePrice.
    /// </summary>
    public UILabel _prisonTotalPrice;
    public UILabel _prisonDiscountPrice;

    /// <summary>
    /// Shade over the roll-dice escape button, hidden in Initialize.
    /// </summary>
    public UISprite _prisonRollShade;
    /// <summary>
    /// Shade over the pay-to-escape button, hidden in Initialize.
    /// </summary>
    public UISprite _prisonEscapeMoneyShade;
    /// <summary>
    /// Shade over the card escape button, hidden in Initialize.
    /// </summary>
    public UISprite _prisonEscapeCardShade;
    /// <summary>
    /// Sprite named EscapeCardTex; it is a UISprite, not a texture, and Initialize does not hide
    /// it.
    /// </summary>
    public UISprite _prisonEscapeCardTex;
    /// <summary>
    /// Frame sprite at EscapeByMoney/Child/Frame; hidden in Initialize.
    /// </summary>
    public UISprite _prisonGuideMoneyEscapeFrame;
    /// <summary>
    /// FlashingFrame component taken from the same GameObject as _prisonGuideMoneyEscapeFrame, so
    /// hiding that frame hides this component's object too.
    /// </summary>
    public FlashingFrame _prisonGuideFlashingFrame;
    #endregion
    #region fly
    //飞机提示
    public GameObject _wentInAirportTips;
    /// <summary>
    /// Airport panel AirPortTips/AirportTips, kept apart from the WentInAirportTips notice;
    /// Initialize hides both.
    /// </summary>
    public GameObject _airportTips;
    /// <summary>
    /// Cancel button of the airport panel.
    /// </summary>
    public UIButton _cancelFly;

    public GameObject _showMoney;
    /// <summary>
    /// Found by the full path AirPortTips/AirportTips/CostLabel from the UI root, so it lies inside
    /// _airportTips and shares its visibility.
    /// </summary>
    public UILabel _airportCostLabel;

    #endregion
    #region revenue
    //财神提示
    public GameObject _revenueTips;
    /// <summary>
    /// Label at Totleprice/Price on RevenueTips/RevenueTips.
    /// </summary>
    public UILabel _revenueTotlePrice;
    /// <summary>
    /// Label at Sure/Price, drawn on the confirm button.
    /// </summary>
    public UILabel _revenueTruePrice;
    /// <summary>
    /// Label at RemainSum/Price on the revenue popup.
    /// </summary>
    public UILabel _revenueRemainSum;
    /// <summary>
    /// Label named DescLabel on the revenue popup.
    /// </summary>
    public UILabel _revenueDescLabel;
    /// <summary>
    /// Sure button of the revenue popup.
    /// </summary>
    public UIButton _revenueSure;
    #endregion

    #region olympic
    //奥运
    public GameObject _olympicTips;
    /// <summary>
    /// Label named Factor on the OlympicTips popup.
    /// </summary>
    public UILabel _olympicFactor;
    /// <summary>
    /// Cancel button of the OlympicTips popup.
    /// </summary>
    public UIButton _cancelOlympic;
    #endregion

    #region start
    //开始提示
    public GameObject _startTips;
    /// <summary>
    /// Cancel button on StartTips/OnStartTips; the popup is hidden in Initialize.
    /// </summary>
    public UIButton _startCancel;
    #endregion

   
    #region 小游戏
    public GameObject _minigameObj;//只管理小游戏本质
    public GameObject _minigameResult;//游戏结果
    /// <summary>
    /// Child StopRewardTips of the mini-game panel, hidden on its own as well as with its parent.
    /// </summary>
    public GameObject _minigameRewardTips;//停下的奖励
    //赌几倍
    public UIButton _minigameStake1;
    /// <summary>
    /// Button at Stakes/Stake2; each stake button has a Checkmark child and a stakenum label.
    /// </summary>
    public UIButton _minigameStake2;
    /// <summary>
    /// Button at Stakes/Stake3.
    /// </summary>
    public UIButton _minigameStake3;
    /// <summary>
    /// Object at Stakes/Stake1/Checkmark; Initialize leaves the three stake checkmarks in their
    /// scene state.
    /// </summary>
    public GameObject _minigameStake1Mark;
    /// <summary>
    /// Checkmark object of stake 2.
    /// </summary>
    public GameObject _minigameStake2Mark;
    /// <summary>
    /// Checkmark object of stake 3.
    /// </summary>
    public GameObject _minigameStake3Mark;
    //进行中控制项组
    public UISprite _minigameFaceUp;//偏上面的
    /// <summary>
    /// Sprite named FaceDown under the mini-game panel.
    /// </summary>
    public UISprite _minigameFaceDown;//偏下面的
    /// <summary>
    /// Sprite named Stop under the mini-game panel.
    /// </summary>
    public UISprite _minigameStop;
    //结果显示
    public GameObject _minigameResultWin;
    /// <summary>
    /// Object at MiniGameResult/ResultLose, hidden whenever MiniGameResult is hidden.
    /// </summary>
    public GameObject _minigameResultLose;
    //选择第几轮
    public UIButton _minigameRound1;
    /// <summary>
    /// Button at GameRound/GameRound2; the round buttons mirror the stake buttons, each with a
    /// Checkmark child.
    /// </summary>
    public UIButton _minigameRound2;
    /// <summary>
    /// Button at GameRound/GameRound3.
    /// </summary>
    public UIButton _minigameRound3;
    /// <summary>
    /// Object at GameRound/GameRound1/Checkmark.
    /// </summary>
    public GameObject _minigameRound1Mark;
    /// <summary>
    /// Checkmark object of round 2.
    /// </summary>
    public GameObject _minigameRound2Mark;
    /// <summary>
    /// Checkmark object of round 3.
    /// </summary>
    public GameObject _minigameRound3Mark;
    /// <summary>
    /// Label named RewardFactor under the mini-game panel.
    /// </summary>
    public UILabel _minigameRewardFactor;
    /// <summary>
    /// Label at StopRewardTips/RewardNum, so it is visible only while the stop-reward tips are
    /// shown.
    /// </summary>
    public UILabel _minigameRewardNum;
    /// <summary>
    /// Label at Stakes/Stake1/stakenum.
    /// </summary>
    public UILabel _minigameStake1Num;
    /// <summary>
    /// Label at Stakes/Stake2/stakenum.
    /// </summary>
    public UILabel _minigameStake2Num;
    /// <summary>
    /// Label at Stakes/Stake3/stakenum.
    /// </summary>
    public UILabel _minigameStake3Num;
    /// <summary>
    /// Label at PlayingPlayer/PlayerName, inside _minigamePlayingPlayer.
    /// </summary>
    public UILabel _minigamePlayerName;
    /// <summary>
    /// Label named RewardMoney under the mini-game panel.
    /// </summary>
    public UILabel _minigameCurrentReward;
    /// <summary>
    /// Object PlayingPlayer under the mini-game panel; it contains the player name label.
    /// </summary>
    public GameObject _minigamePlayingPlayer;

    public GameObject _minigameMsgProp1;
    public GameObject _minigameMsgProp2;
    public GameObject _minigameMsgProp3;
    public GameObject _minigameMsgProp4;
    public GameObject _minigameMsgProp5;
    public GameObject _minigameMsgProp6;


    //别人玩小游戏
    public GameObject _minigameOthersPlaying;
    /// <summary>
    /// Object OthersPlayingMiniGameResult, a direct child of the UI root and outside MiniGamePanel.
    /// It is hidden in Initialize.
    /// </summary>
    public GameObject _minigameOthersPlayingResult;
    #endregion

    #region 机会卡
    /// <summary>
    /// Chance card popup ChanceTips/Card. It holds four button groups (NormalButton,
    /// NetplayerButton, GetPropCardButton, UsePropButton), and which buttons are reachable depends
    /// on which group is active.
    /// </summary>
    public GameObject _chanceTips;
    /// <summary>
    /// Texture named CardFrame on the card popup.
    /// </summary>
    public UITexture _chanceCardFrame;
    /// <summary>
    /// Texture named CardTexture on the card popup.
    /// </summary>
    public UITexture _chanceCardTexture;
    /// <summary>
    /// Label named CardName on the card popup.
    /// </summary>
    public UILabel _chanceCardName;
    /// <summary>
    /// Label named CardIntroduce on the card popup.
    /// </summary>
    public UILabel _chanceCardIntroduce;
    /// <summary>
    /// Group NormalButton; it holds the Sure button.
    /// </summary>
    public GameObject _chanceNormalCardButton;
    /// <summary>
    /// Button Sure inside NormalButton.
    /// </summary>
    public UIButton _chanceSure;
    public GameObject _chanceNetPlayerButton;//多人模式的取消按钮
    /// <summary>
    /// Button Close inside NetplayerButton.
    /// </summary>
    public UIButton _chanceClose;
    public GameObject _chanceGetPropCardButton;//获得道具卡的时候组
    /// <summary>
    /// Button EquipCard inside GetPropCardButton.
    /// </summary>
    public UIButton _chanceEquipCard;
    /// <summary>
    /// Button CancelEquip inside GetPropCardButton.
    /// </summary>
    public UIButton _chanceCancelEquipCard;
    public GameObject _chanceUsePropCardButton;//使用道具的时候组
    /// <summary>
    /// Button UseCard inside UsePropButton.
    /// </summary>
    public UIButton _chanceUse;
    /// <summary>
    /// Button CancelCard inside UsePropButton.
    /// </summary>
    public UIButton _chanceCancelUse;

    /// <summary>
    /// Each of the following chance popups sits under ChanceTips and, where it has one, exposes a
    /// Cancel child; all of them are hidden in Initialize.
    /// </summary>
    public GameObject _chanceEarthquakeTips;
    /// <summary>
    /// Cancel button of the EarthQuake popup.
    /// </summary>
    public UIButton _chanceEarthquakeCancel;

    /// <summary>
    /// Popup ChanceTips/PowerOutages, hidden in Initialize.
    /// </summary>
    public GameObject _chancePoweroutagesTips;
    /// <summary>
    /// Cancel button of the PowerOutages popup.
    /// </summary>
    public UIButton _chancePoweroutagesCancel;

    /// <summary>
    /// Popup ChanceTips/SandStorm, hidden in Initialize.
    /// </summary>
    public GameObject _chanceSandStormTips;
    /// <summary>
    /// Cancel button of the SandStorm popup.
    /// </summary>
    public UIButton _chanceSandStormCancel;

    /// <summary>
    /// Popup ChanceTips/Auction; no child of it is looked up here.
    /// </summary>
    public GameObject _chanceAuctionTips;
    /// <summary>
    /// Popup ChanceTips/DonateCity with two labels, DonateLabel1 and DonateLabel2.
    /// </summary>
    public GameObject _chanceDonateCityTips;
    /// <summary>
    /// Label DonateLabel1 on the DonateCity popup.
    /// </summary>
    public UILabel _chanceDonateCityLabel1;
    /// <summary>
    /// Label DonateLabel2 on the DonateCity popup.
    /// </summary>
    public UILabel _chanceDonateCityLabel2;

    /// <summary>
    /// Popup ChanceTips/ExchangeCity with two labels and a Cancel button.
    /// </summary>
    public GameObject _chanceExchangeCityTips;
    /// <summary>
    /// Label ExchangeLabel1 on the ExchangeCity popup.
    /// </summary>
    public UILabel _chanceExchangeCityLabel1;
    /// <summary>
    /// Label ExchangeLabel2 on the ExchangeCity popup.
    /// </summary>
    public UILabel _chanceExchangeCityLabel2;
    /// <summary>
    /// Cancel button of the ExchangeCity popup.
    /// </summary>
    public UIButton _chanceExchangeCancel;

    /// <summary>
    /// Popup ChanceTips/Root, hidden in Initialize.
    /// </summary>
    public GameObject _chanceRootTips;
    /// <summary>
    /// Cancel button of ChanceTips/Root.
    /// </summary>
    public UIButton _chanceRootCancel;

    /// <summary>
    /// Popup ChanceTips/Rob, hidden in Initialize.
    /// </summary>
    public GameObject _chanceRobTips;
    /// <summary>
    /// Cancel button of the Rob popup.
    /// </summary>
    public UIButton _chanceRobCancel;
    #endregion
    #region 玩家破产
    /// <summary>
    /// Popup BankruptTips/BankruptTips. Its money labels sit under NormalBankruptLabel and its
    /// three choice toggles are the children BMFC, DK and PC.
    /// </summary>
    public GameObject _bankruptTips;
    /// <summary>
    /// Label at NormalBankruptLabel/TotleMoney, visible only while that label group is active.
    /// </summary>
    public UILabel _bankruptTotleMoney;
    /// <summary>
    /// Label at NormalBankruptLabel/AfterPayMoney.
    /// </summary>
    public UILabel _bankruptRemainMoney;
    /// <summary>
    /// Toggle found at child BMFC.
    /// </summary>
    public UIToggle _bankruptSellLand;
    /// <summary>
    /// Toggle found at child DK.
    /// </summary>
    public UIToggle _bankruptLoan;
    /// <summary>
    /// Toggle found at child PC.
    /// </summary>
    public UIToggle _bankruptImmediate;
    /// <summary>
    /// Sure button of the bankrupt popup.
    /// </summary>
    public UIButton _bankruptSure;

    /// <summary>
    /// Popup BankruptTips/SellLand; Initialize does not hide it.
    /// </summary>
    public GameObject _bankruptSellLandTips;
    /// <summary>
    /// Sure button of the SellLand popup.
    /// </summary>
    public UIButton _bankruptSureToSellLand;

    /// <summary>
    /// Popup BankruptTips/BankruptQuitGame; Initialize does not hide it.
    /// </summary>
    public GameObject _bankruptQuitGameTips;
    /// <summary>
    /// Quit button of the BankruptQuitGame popup.
    /// </summary>
    public UIButton _bankruptQuitGameButton;
    /// <summary>
    /// Despite sitting in this group, it is assigned from the Quit child of the slot 1 player panel
    /// (PlayerMsg1/Quit), not from the bankrupt popups.
    /// </summary>
    public UIButton _bankruptQuitGameButton2;

    public GameObject NormalBankruptLabel;//普通破产说明的label
    public GameObject SellLandBankruptLabel;//宝马房产破产说明的label
    /// <summary>
    /// Label RemainMoney inside SellLandBankruptLabel.
    /// </summary>
    public UILabel _bankruptSellLandRemainMoney;
    /// <summary>
    /// Label LackMoney inside SellLandBankruptLabel.
    /// </summary>
    public UILabel _bankruptSellLandLackMoney;

    /// <summary>
    /// Popup BankruptTips/Loan, hidden in Initialize.
    /// </summary>
    public GameObject _loanRoot;
    /// <summary>
    /// Label at Cost/CostNumLabel on the loan popup.
    /// </summary>
    public UILabel _loanCostLabel;
    /// <summary>
    /// Label at LoanCash/LoanCashLabel on the loan popup.
    /// </summary>
    public UILabel _loanGetLabel;
    /// <summary>
    /// Cancel button of the loan popup.
    /// </summary>
    public UIButton _loanCancelButton;
    /// <summary>
    /// Sure button of the loan popup.
    /// </summary>
    public UIButton _loanSureButton;
    #endregion
    #region 抽奖游戏

    /// <summary>
    /// Popup StartDrawMoney, hidden in Initialize.
    /// </summary>
    public GameObject _drawMoneyRoot;
    public UISlider _drawMoneySlider;//滑动条
    /// <summary>
    /// Label at Cost/CostNumLabel, the same child path the loan popup uses, but under
    /// StartDrawMoney.
    /// </summary>
    public UILabel _drawCostLabel;
    /// <summary>
    /// Label at DrawSlider/Thumb/CurrentLabel, a child of the slider thumb, so it moves with the
    /// thumb.
    /// </summary>
    public UILabel _drawCurrentLabel;
    /// <summary>
    /// Label at DrawCash/DrawCashLabel.
    /// </summary>
    public UILabel _drawGetLabel;

    /// <summary>
    /// Cancel button of the draw popup.
    /// </summary>
    public UIButton _drawMoneyCancelButton;
    /// <summary>
    /// Sure button of the draw popup.
    /// </summary>
    public UIButton _drawMoneySureButton;
    #endregion
    #region 结算框
    //单人结算框根组
    public GameObject _settlementSingle;

    /// <summary>
    /// Objects GameResultWin and GameResultLose under SettleMentSingle; Initialize leaves both in
    /// their scene state.
    /// </summary>
    public GameObject _settlementGameResultSingleWin;
    /// <summary>
    /// Object GameResultLose under SettleMentSingle.
    /// </summary>
    public GameObject _settlementGameResultSingleLose;
    //p1
    public GameObject _settlementP1single;
    /// <summary>
    /// Sprite at Player1/TeamSprite in the settlement box; each PlayerN node follows the same
    /// layout.
    /// </summary>
    public UISprite _settlementP1TeamSpritesingle;//游戏开始时只执行一次即可
    /// <summary>
    /// Sprite at Player1/Sex.
    /// </summary>
    public UISprite _settlementP1Sexsingle;
    public UILabel _settlementP1Namesingle;//其他暂时先不显示
    /// <summary>
    /// Label at Player1/DiamondLabel.
    /// </summary>
    public UILabel _settlementP1Diamondsingle;
    //p2
    public GameObject _settlementP2single;
    /// <summary>
    /// Sprite at Player2/TeamSprite.
    /// </summary>
    public UISprite _settlementP2TeamSpritesingle;//游戏开始时只执行一次即可
    /// <summary>
    /// Sprite at Player2/Sex.
    /// </summary>
    public UISprite _settlementP2Sexsingle;
    /// <summary>
    /// Label at Player2/Name.
    /// </summary>
    public UILabel _settlementP2Namesingle;//其他暂时先不显示
    /// <summary>
    /// Label at Player2/DiamondLabel.
    /// </summary>
    public UILabel _settlementP2Diamondsingle;
    //p3
    public GameObject _settlementP3single;
    /// <summary>
    /// Sprite at Player3/TeamSprite.
    /// </summary>
    public UISprite _settlementP3TeamSpritesingle;//游戏开始时只执行一次即可
    /// <summary>
    /// Sprite at Player3/Sex.
    /// </summary>
    public UISprite _settlementP3Sexsingle;
    /// <summary>
    /// Label at Player3/Name.
    /// </summary>
    public UILabel _settlementP3Namesingle;//其他暂时先不显示
    /// <summary>
    /// Label at Player3/DiamondLabel.
    /// </summary>
    public UILabel _settlementP3Diamondsingle;
    //p4
    public GameObject _settlementP4single;
    /// <summary>
    /// Sprite at Player4/TeamSprite.
    /// </summary>
    public UISprite _settlementP4TeamSpritesingle;//游戏开始时只执行一次即可
    /// <summary>
    /// Sprite at Player4/Sex.
    /// </summary>
    public UISprite _settlementP4Sexsingle;
    /// <summary>
    /// Label at Player4/Name.
    /// </summary>
    public UILabel _settlementP4Namesingle;//其他暂时先不显示
    /// <summary>
    /// Label at Player4/DiamondLabel.
    /// </summary>
    public UILabel _settlementP4Diamondsingle;
    //鑽石SP
    public UISprite _settlementP1DiamondSPsingle;
    /// <summary>
    /// Sprite at Player2/DiamondSprite.
    /// </summary>
    public UISprite _settlementP2DiamondSPsingle;
    /// <summary>
    /// Sprite at Player3/DiamondSprite.
    /// </summary>
    public UISprite _settlementP3DiamondSPsingle;
    /// <summary>
    /// Sprite at Player4/DiamondSprite.
    /// </summary>
    public UISprite _settlementP4DiamondSPsingle;
    //玩家結果
    public GameObject _settlementP1ResultWin;
    /// <summary>
    /// Per-player ResultWin and ResultLose objects. All eight are found after the settlement box is
    /// hidden and are then hidden themselves, so each player's result starts off.
    /// </summary>
    public GameObject _settlementP2ResultWin;
    /// <summary>
    /// Object at Player3/ResultWin.
    /// </summary>
    public GameObject _settlementP3ResultWin;
    /// <summary>
    /// Object at Player4/ResultWin.
    /// </summary>
    public GameObject _settlementP4ResultWin;
    /// <summary>
    /// Object at Player1/ResultLose.
    /// </summary>
    public GameObject _settlementP1ResultLose;
    /// <summary>
    /// Object at Player2/ResultLose.
    /// </summary>
    public GameObject _settlementP2ResultLose;
    /// <summary>
    /// Object at Player3/ResultLose.
    /// </summary>
    public GameObject _settlementP3ResultLose;
    /// <summary>
    /// Object at Player4/ResultLose.
    /// </summary>
    public GameObject _settlementP4ResultLose;

    //UI遮罩
    public UIButton _sureToSettlementsingle;
    /// <summary>
    /// Object at SettleMent/WinEffShade, a sibling of SettleMentSingle and not inside it; hidden in
    /// Initialize.
    /// </summary>
    public GameObject WinEffShade;

    //成绩框，显示游戏剩余时间
    public GameObject _timeBoard;
    /// <summary>
    /// Label named RemainTime on the TimeBoard.
    /// </summary>
    public UILabel _remainTime;
    /// <summary>
    /// Label named RemainRound on the TimeBoard, hidden with the board.
    /// </summary>
    public UILabel _remainRound;

    /// <summary>
    /// Button found at ChatButton/ChatBtn; Initialize hides only the button's own GameObject, not
    /// the ChatButton parent.
    /// </summary>
    public UIButton _chatButton;//聊天按钮    
    #endregion
    //城市介绍框
    public GameObject _cityIntroduce;
    /// <summary>
    /// Name label on CeilIntroduce/CityIntroduce.
    /// </summary>
    public UILabel _cityIntroduceCityName;
    /// <summary>
    /// Texture named LandMarkIcon on the city box.
    /// </summary>
    public UITexture _cityIntroduceLandMarkIcon;//地标图片
    /// <summary>
    /// Label at CityPrices/Cityprice0; Cityprice0 to Cityprice4, CityValue and Toll all sit under
    /// CityPrices.
    /// </summary>
    public UILabel _cityIntroducePrice0;//参观费
    /// <summary>
    /// Label at CityPrices/Cityprice1.
    /// </summary>
    public UILabel _cityIntroducePrice1;//lv1价格
    /// <summary>
    /// Label at CityPrices/Cityprice2.
    /// </summary>
    public UILabel _cityIntroducePrice2;//lv2价格
    /// <summary>
    /// Label at CityPrices/Cityprice3.
    /// </summary>
    public UILabel _cityIntroducePrice3;//lv3价格
    /// <summary>
    /// Label at CityPrices/Cityprice4.
    /// </summary>
    public UILabel _cityIntroducePrice4;//地标价格
    /// <summary>
    /// Label at CityPrices/CityValue.
    /// </summary>
    public UILabel _cityIntroduceCityValue;//城市价值
    /// <summary>
    /// Label at CityPrices/Toll.
    /// </summary>
    public UILabel _cityIntroduceToll;//城市过路费
    /// <summary>
    /// Not assigned in Initialize.
    /// </summary>
    public UILabel _cityIntroduceDistance;
    /// <summary>
    /// Close button of the city box.
    /// </summary>
    public UIButton _cityIntroduceClose;
    /// <summary>
    /// Button SignCity on the city box.
    /// </summary>
    public UIButton _cityIntroduceSign;
    //停车场介绍框
    public GameObject _parkIntroduce;
    /// <summary>
    /// The park box reuses the city box child names: its name label is CityName and its prices sit
    /// under CityPrices.
    /// </summary>
    public UILabel _parkIntroduceParkName;
    /// <summary>
    /// Label at CityPrices/Cityprice0 on the park box.
    /// </summary>
    public UILabel _parkIntroducePrice0;//参观费
    /// <summary>
    /// Label at CityPrices/Cityprice1 on the park box.
    /// </summary>
    public UILabel _parkIntroducePrice1;//lv1价格
    /// <summary>
    /// Label at CityPrices/Cityprice2 on the park box.
    /// </summary>
    public UILabel _parkIntroducePrice2;//lv2价格
    /// <summary>
    /// Label at CityPrices/Cityprice3 on the park box.
    /// </summary>
    public UILabel _parkIntroducePrice3;//lv3价格
    /// <summary>
    /// Label at CityPrices/Toll on the park box.
    /// </summary>
    public UILabel _parkIntroduceToll;//城市过路费
    /// <summary>
    /// Close button of the park box.
    /// </summary>
    public UIButton _parkIntroduceClose;
    /// <summary>
    /// Button SignCity on the park box, the same child name the city box uses.
    /// </summary>
    public UIButton _parkIntroduceSign;
    /// <summary>
    /// Texture named ParkIcon on the park box.
    /// </summary>
    public UITexture _parkIntroduceIcon;
    //监狱介绍
    public GameObject _prisonIntroduce;
    /// <summary>
    /// Label named Price on the prison box.
    /// </summary>
    public UILabel _prisonIntroducePrice;
    /// <summary>
    /// Close button of the prison box.
    /// </summary>
    public UIButton _prisonIntroduceClose;
    //机会介绍
    public GameObject _chanceIntroduce;
    /// <summary>
    /// Close button of the chance box.
    /// </summary>
    public UIButton _chanceIntroduceClose;
    //起点介绍
    public GameObject _startIntroduce;
    /// <summary>
    /// Close button of the start box; the start box is not hidden in Initialize.
    /// </summary>
    public UIButton _startIntroduceClose;
    /// <summary>
    /// Label named Price on the start box.
    /// </summary>
    public UILabel _startIntroducePrice;

    //机场介绍
    public GameObject _airportIntroduce;
    /// <summary>
    /// Close button of the airport box, which is not hidden in Initialize.
    /// </summary>
    public UIButton _airportIntroduceClose;
    /// <summary>
    /// Label named Price on the airport box.
    /// </summary>
    public UILabel _airportIntroducePrice;

    //财神介绍
    public GameObject _revenueIntroduce;
    /// <summary>
    /// Close button of the revenue box, which is not hidden in Initialize.
    /// </summary>
    public UIButton _revenueIntroduceClose;
    /// <summary>
    /// Label at Decoration/describle2 on the revenue box.
    /// </summary>
    public UILabel _revenueIntroduceLabel;

    //小游戏介绍
    public GameObject _minigameIntroduce;
    /// <summary>
    /// Close button of the mini-game box, which is not hidden in Initialize.
    /// </summary>
    public UIButton _minigameIntroduceClose;
    /// <summary>
    /// Label named Price on the mini-game box.
    /// </summary>
    public UILabel _minigameIntroducePrice;

    //奥运介绍
    public GameObject _olympicIntroduce;
    /// <summary>
    /// Close button of the Olympic box, which is not hidden in Initialize.
    /// </summary>
    public UIButton _olympicIntroduceClose;
    /// <summary>
    /// Label named Price on the Olympic box.
    /// </summary>
    public UILabel _olympicIntroducePrice;
    /// <summary>
    /// Assigned from OlympicTips/CostLabel, the Olympic popup and not the Olympic intro box, even
    /// though it is declared in this group.
    /// </summary>
    public UILabel _olympicCostLabel;

    public GameObject BankruptQuitTipsObj;
    public UIButton BankruptQuitYes;
    public UIButton BankruptQuitNo;

    #region 介绍框背景

    /// <summary>
    /// Each intro box has a child named bgIntroduce, stored here per box type; Initialize does not
    /// change their active state.
    /// </summary>
    public GameObject _airportIntroBack;
    public GameObject _chanceIntroBack;
    public GameObject _cityIntroBack;
    public GameObject _minigameIntroBack;
    public GameObject _olympicIntroBack;
    public GameObject _parkIntroBack;
    public GameObject _prisonIntroBack;
    public GameObject _revenueIntroBack;
    public GameObject _startIntroBack;

    #endregion
    #endregion
    #region 两人模式
    #region 玩家信息
    //托管按钮
    public GameObject MainPlayerAuto;
    /// <summary>
    /// Object Auto/AutoBack inside MainPlayerAuto, so it is hidden whenever MainPlayerAuto is
    /// hidden.
    /// </summary>
    public GameObject MainPlayerAutoBack;
    /// <summary>
    /// Button at Auto/Auto, a child that shares the name of its parent Auto.
    /// </summary>
    public UIButton MainPlyerAutoButton;
    #endregion
    #endregion

    #region 儲存UI格子的名称，方便調試
    public List<UILabel> StepTipLabelList;

    #endregion

    #region 聊天框
    #region 聊天记录框
    /// <summary>
    /// Panel component on GameRecordPanel; Initialize hides its GameObject, which also hides the
    /// scroll view, table, mask and close button below it.
    /// </summary>
    public UIPanel Pnl_GameRecordPanel;
    /// <summary>
    /// Scroll view at GameRecordPanel/GameRecordScrollView.
    /// </summary>
    public UIScrollView Scr_GameRecordScrollView;
    /// <summary>
    /// Table at GameRecordScrollView/GameRecordTable inside the record panel.
    /// </summary>
    public UITable Tbl_GameRecordTable;
    /// <summary>
    /// Sprite at GameRecordPanel/MaskBGSprite.
    /// </summary>
    public UISprite Spt_GameRecordMaskBGSprite;

    /// <summary>
    /// Button GameRecordButton, a direct child of the UI root and outside the record panel, so it
    /// stays visible while the panel is hidden.
    /// </summary>
    public UIButton Btn_ShowGameRecordButton;
    /// <summary>
    /// Button at GameRecordPanel/CloseButton, hidden along with the panel.
    /// </summary>
    public UIButton Btn_CloseRecordButton;
    #endregion
    #endregion

    /// <summary>
    /// Assigns every reference field by walking the scene hierarchy under the GameUI root, then
    /// hides the popups and overlays that should start off. It must run once before any field is
    /// used. If a named node is missing, the chained .gameObject or component call throws a
    /// NullReferenceException and every field after that point stays null, so renaming a node in
    /// the scene means updating its path here.
    /// </summary>
    public void Initialize()
    {
        // GameObject.Find accepts a slash path and returns only active objects, so the GameUI root
        // and its parents must be active when this runs; if it is not found, the next line throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/GameUI");

        // Transform.FindChild and Transform.Find behave the same and are both used below. Each one
        // accepts a relative slash path and also searches inactive children.
        PlayerTipsRoot = _uiRoot.transform.FindChild("PlayerTips");
        PlayerPosRoot = _uiRoot.transform.FindChild("PlayerPos");
        CeilTipsRoot = _uiRoot.transform.FindChild("CeilTips");
        SkillMsgRoot = _uiRoot.transform.FindChild("Skill");
        DiceNumRoot = _uiRoot.transform.FindChild("DiceNum");
        // Lookup and hide are done in that order: the banner must be found while its reference is
        // still needed, and it starts off once it has been stored.
        OthersBankrupt =  _uiRoot.transform.FindChild("OthersBankrupt").gameObject;
        OthersBankrupt.SetActive(false);
        MoneyNumRoot = _uiRoot.transform.FindChild("MoneyNum");

        #region 玩家信息
        // PlayerMsg holds the four slot panels PlayerMsg1 to PlayerMsg4, each with the same
        // children, so lookups below repeat the same child paths per slot.
        _playerMsg = _uiRoot.transform.FindChild("PlayerMsg").gameObject;
        _p1Msg = _playerMsg.transform.FindChild("PlayerMsg1").gameObject;
        // Reached through a path from _playerMsg rather than from _p1Msg; both resolve to the same
        // Msg node under PlayerMsg1.
        _p1MsgNormal = _playerMsg.transform.FindChild("PlayerMsg1/Msg").gameObject;
        _p1MsgMoney = _playerMsg.transform.FindChild("PlayerMsg1/MoneyChange").gameObject;
        _p1Cash = _p1MsgNormal.transform.FindChild("Cash").GetComponent<UILabel>();
        _p1TotleAsset = _p1MsgNormal.transform.FindChild("TotleAsset").GetComponent<UILabel>();
        _p1Name = _playerMsg.transform.FindChild("PlayerMsg1/Playername").GetComponent<UILabel>();
        _p1AssetRank = _p1MsgNormal.transform.FindChild("AssetRank").GetComponent<UISprite>();
        _p1NameBack = _playerMsg.transform.FindChild("PlayerMsg1/nameback").GetComponent<UISprite>();
        _p1TeamSprite = _p1MsgNormal.transform.FindChild("TeamIcon").GetComponent<UISprite>();
        _p1Msgback = _p1MsgNormal.transform.FindChild("PlayerMsgBack").GetComponent<UISprite>();
        _p1BubbleChat = _p1Msg.transform.FindChild("BubbleChatItem").gameObject;
        // Looked up under the slot 1 panel even though the field belongs to the bankrupt group, so
        // it is the Quit child of PlayerMsg1.
        _bankruptQuitGameButton2 = _p1Msg.transform.FindChild("Quit").GetComponent<UIButton>();

        _p2Msg = _playerMsg.transform.FindChild("PlayerMsg2").gameObject;
        _p2MsgNormal = _playerMsg.transform.FindChild("PlayerMsg2/Msg").gameObject;
        _p2MsgMoney = _playerMsg.transform.FindChild("PlayerMsg2/MoneyChange").gameObject;
        _p2Cash = _p2MsgNormal.transform.FindChild("Cash").GetComponent<UILabel>();
        _p2TotleAsset = _p2MsgNormal.transform.FindChild("TotleAsset").GetComponent<UILabel>();
        _p2Name = _playerMsg.transform.FindChild("PlayerMsg2/Playername").GetComponent<UILabel>();
        _p2AssetRank = _p2MsgNormal.transform.FindChild("AssetRank").GetComponent<UISprite>();
        _p2NameBack = _playerMsg.transform.FindChild("PlayerMsg2/nameback").GetComponent<UISprite>();
        _p2TeamSprite = _p2MsgNormal.transform.FindChild("TeamIcon").GetComponent<UISprite>();
        _p2BubbleChat = _p2Msg.transform.FindChild("BubbleChatItem").gameObject;
        // Slots 2 to 4 look up a Bankrupt child under Msg and hide it at once; slot 1 has no such
        // lookup.
        _p2Bankrupt = _p2MsgNormal.transform.FindChild("Bankrupt").gameObject;
        _p2Msgback = _p2MsgNormal.transform.FindChild("PlayerMsgBack").GetComponent<UISprite>();
        _p2Bankrupt.SetActive(false);

        _p3Msg = _playerMsg.transform.FindChild("PlayerMsg3").gameObject;
        _p3MsgNormal = _playerMsg.transform.FindChild("PlayerMsg3/Msg").gameObject;
        _p3MsgMoney = _playerMsg.transform.FindChild("PlayerMsg3/MoneyChange").gameObject;
        _p3Cash = _p3MsgNormal.transform.FindChild("Cash").GetComponent<UILabel>();
        _p3TotleAsset = _p3MsgNormal.transform.FindChild("TotleAsset").GetComponent<UILabel>();
        _p3Name = _playerMsg.transform.FindChild("PlayerMsg3/Playername").GetComponent<UILabel>();
        _p3AssetRank = _p3MsgNormal.transform.FindChild("AssetRank").GetComponent<UISprite>();
        _p3NameBack = _playerMsg.transform.FindChild("PlayerMsg3/nameback").GetComponent<UISprite>();
        _p3TeamSprite = _p3MsgNormal.transform.FindChild("TeamIcon").GetComponent<UISprite>();
        _p3BubbleChat = _p3Msg.transform.FindChild("BubbleChatItem").gameObject;
        _p3Bankrupt = _p3MsgNormal.transform.FindChild("Bankrupt").gameObject;
        _p3Msgback = _p3MsgNormal.transform.FindChild("PlayerMsgBack").GetComponent<UISprite>();
        _p3Bankrupt.SetActive(false);

        _p4Msg = _playerMsg.transform.FindChild("PlayerMsg4").gameObject;
        _p4MsgNormal = _playerMsg.transform.FindChild("PlayerMsg4/Msg").gameObject;
        _p4MsgMoney = _playerMsg.transform.FindChild("PlayerMsg4/MoneyChange").gameObject;
        _p4Cash = _p4MsgNormal.transform.FindChild("Cash").GetComponent<UILabel>();
        _p4TotleAsset = _p4MsgNormal.transform.FindChild("TotleAsset").GetComponent<UILabel>();
        _p4Name = _playerMsg.transform.FindChild("PlayerMsg4/Playername").GetComponent<UILabel>();
        _p4AssetRank = _p4MsgNormal.transform.FindChild("AssetRank").GetComponent<UISprite>();
        _p4NameBack = _playerMsg.transform.FindChild("PlayerMsg4/nameback").GetComponent<UISprite>();
        _p4TeamSprite = _p4MsgNormal.transform.FindChild("TeamIcon").GetComponent<UISprite>();
        _p4BubbleChat = _p4Msg.transform.FindChild("BubbleChatItem").gameObject;
        _p4Bankrupt = _p4MsgNormal.transform.FindChild("Bankrupt").gameObject;
        _p4Msgback = _p4MsgNormal.transform.FindChild("PlayerMsgBack").GetComponent<UISprite>();
        _p4Bankrupt.SetActive(false);

        // The MyTurn markers live under each slot's Msg node and are hidden below, so no slot
        // starts out marked as the current turn.
        _p1Turn = _playerMsg.transform.FindChild("PlayerMsg1/Msg/MyTurn").gameObject;
        _p2Turn = _playerMsg.transform.FindChild("PlayerMsg2/Msg/MyTurn").gameObject;
        _p3Turn = _playerMsg.transform.FindChild("PlayerMsg3/Msg/MyTurn").gameObject;
        _p4Turn = _playerMsg.transform.FindChild("PlayerMsg4/Msg/MyTurn").gameObject;
        // FindChild already returns a Transform; the trailing .transform yields that same object.
        _p1Eff = _playerMsg.transform.FindChild("PlayerMsg1/DonateEff").transform;
        _p2Eff = _playerMsg.transform.FindChild("PlayerMsg2/DonateEff").transform;
        _p3Eff = _playerMsg.transform.FindChild("PlayerMsg3/DonateEff").transform;
        _p4Eff = _playerMsg.transform.FindChild("PlayerMsg4/DonateEff").transform;
        _p1Turn.SetActive(false);
        _p2Turn.SetActive(false);
        _p3Turn.SetActive(false);
        _p4Turn.SetActive(false);

        _p1Auto = _playerMsg.transform.FindChild("PlayerMsg1/Auto").gameObject;
        _p2Auto = _playerMsg.transform.FindChild("PlayerMsg2/Auto").gameObject;
        _p3Auto = _playerMsg.transform.FindChild("PlayerMsg3/Auto").gameObject;
        _p4Auto = _playerMsg.transform.FindChild("PlayerMsg4/Auto").gameObject;
        _p1Auto.SetActive(false);
        _p2Auto.SetActive(false);
        _p3Auto.SetActive(false);
        _p4Auto.SetActive(false);

        _p1Card = _playerMsg.transform.FindChild("PlayerMsg1/Card").gameObject;
        _p2Card = _playerMsg.transform.FindChild("PlayerMsg2/Card").gameObject;
        _p3Card = _playerMsg.transform.FindChild("PlayerMsg3/Card").gameObject;
        _p4Card = _playerMsg.transform.FindChild("PlayerMsg4/Card").gameObject;
        _p1Card.SetActive(false);
        _p2Card.SetActive(false);
        _p3Card.SetActive(false);
        _p4Card.SetActive(false);

        // Init runs on each MoneyChangeEffect while its object is still in its scene state, and
        // only after that are the four MoneyChange objects hidden. Keep this order if the two
        // steps are moved.
        _p1MsgMoney.GetComponent<MoneyChangeEffect>().Init();
        _p2MsgMoney.GetComponent<MoneyChangeEffect>().Init();
        _p3MsgMoney.GetComponent<MoneyChangeEffect>().Init();
        _p4MsgMoney.GetComponent<MoneyChangeEffect>().Init();
        _p1MsgMoney.SetActive(false);
        _p2MsgMoney.SetActive(false);
        _p3MsgMoney.SetActive(false);
        _p4MsgMoney.SetActive(false);

        // Sliders are found by path and then hidden through their GameObject; a missing slider
        // would make GetComponent return null and the .gameObject call below throw.
        _p1CountDown = _playerMsg.transform.FindChild("PlayerMsg1/Msg/CountDown").GetComponent<UISlider>();
        _p2CountDown = _playerMsg.transform.FindChild("PlayerMsg2/Msg/CountDown").GetComponent<UISlider>();
        _p3CountDown = _playerMsg.transform.FindChild("PlayerMsg3/Msg/CountDown").GetComponent<UISlider>();
        _p4CountDown = _playerMsg.transform.FindChild("PlayerMsg4/Msg/CountDown").GetComponent<UISlider>();
        _p1CountDown.gameObject.SetActive(false);
        _p2CountDown.gameObject.SetActive(false);
        _p3CountDown.gameObject.SetActive(false);
        _p4CountDown.gameObject.SetActive(false);

        // Hiding a slot panel also hides its Msg, MoneyChange, Auto, Card, Turn and Arrow
        // children; other code has to activate the panel before any of those can show.
        _p1Msg.SetActive(false);
        _p2Msg.SetActive(false);
        _p3Msg.SetActive(false);
        _p4Msg.SetActive(false);

        // Arrow lookups come after the slot panels are hidden and still succeed, because the
        // Transform lookup searches inactive children.
        _p1Arrow = _playerMsg.transform.FindChild("PlayerMsg1/Arrow").gameObject;
        _p2Arrow = _playerMsg.transform.FindChild("PlayerMsg2/Arrow").gameObject;
        _p3Arrow = _playerMsg.transform.FindChild("PlayerMsg3/Arrow").gameObject;
        _p4Arrow = _playerMsg.transform.FindChild("PlayerMsg4/Arrow").gameObject;
        _p1Arrow.SetActive(false);
        _p2Arrow.SetActive(false);
        _p3Arrow.SetActive(false);
        _p4Arrow.SetActive(false);
        #endregion
        #region 掷骰游戏
        //掷筛子
        _lable = _uiRoot.transform.FindChild("ActivePlayer").GetComponent<UILabel>();
        // RollButton is the roll panel root; ensure, Input1, Input2, Roll and RollProgress are all
        // found beneath it.
        _rollGameObj = _uiRoot.transform.FindChild("RollButton").gameObject;
        _btnEnsure = _rollGameObj.transform.FindChild("ensure").GetComponent<UIButton>();
        _input1 = _rollGameObj.transform.FindChild("Input1").gameObject;
        _input2 = _rollGameObj.transform.FindChild("Input2").gameObject;
        _btnRoll = _rollGameObj.transform.FindChild("Roll").GetComponent<UIButton>();
        // The panel is hidden before the progress sprite below it is found; the lookup works
        // because Transform.Find searches inactive children.
        _rollGameObj.SetActive(false);

        _rollProgressSprite = _rollGameObj.transform.FindChild("RollProgress/RollProgressFGSprite").GetComponent<UISprite>();
        #endregion
        #region 抽牌顺序
        // Card nodes are named 1 to 4; each has a fanpai1 child, and all eight plus the OrderCard
        // root start hidden.
        _orderCardTips = _uiRoot.transform.FindChild("OrderCard").gameObject;
        _orderCard1 = _orderCardTips.transform.FindChild("1").GetComponent<UIButton>();
        _nativeCard1 = _orderCardTips.transform.FindChild("1/fanpai1").gameObject;
        _orderCard2 = _orderCardTips.transform.FindChild("2").GetComponent<UIButton>();
        _nativeCard2 = _orderCardTips.transform.FindChild("2/fanpai1").gameObject;
        _orderCard3 = _orderCardTips.transform.FindChild("3").GetComponent<UIButton>();
        _nativeCard3 = _orderCardTips.transform.FindChild("3/fanpai1").gameObject;
        _orderCard4 = _orderCardTips.transform.FindChild("4").GetComponent<UIButton>();
        _nativeCard4 = _orderCardTips.transform.FindChild("4/fanpai1").gameObject;
        _orderCard1.gameObject.SetActive(false);
        _orderCard2.gameObject.SetActive(false);
        _orderCard3.gameObject.SetActive(false);
        _orderCard4.gameObject.SetActive(false);
        _nativeCard1.SetActive(false);
        _nativeCard2.SetActive(false);
        _nativeCard3.SetActive(false);
        _nativeCard4.SetActive(false);
        _orderCardTips.SetActive(false);
        #endregion
        #region 购买城市
        //占领城市
        _buyCityTips = _uiRoot.transform.FindChild("CityTips/OccupyBuild").gameObject;
        // Every control of the build popup is found relative to _buyCityTips, so its layout under
        // CityTips/OccupyBuild must match these paths.
        _buyCityName = _buyCityTips.transform.FindChild("CityName").GetComponent<UILabel>();
        _btnSureToBuild = _buyCityTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _btnCancelBuild = _buyCityTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _tgOccupy = _buyCityTips.transform.FindChild("Toggles/Occupy").GetComponent<UIToggle>();
        _occupyPrice = _buyCityTips.transform.FindChild("Toggles/Occupy/Price").GetComponent<UILabel>();

        _tgBuilding1 = _buyCityTips.transform.FindChild("Toggles/Building1").GetComponent<UIToggle>();
        _building1Price = _buyCityTips.transform.FindChild("Toggles/Building1/Price").GetComponent<UILabel>();
        _building1CantBuildTips = _buyCityTips.transform.FindChild("Toggles/Building1/CantBuildTips").gameObject;
        _building1RemainRound = _building1CantBuildTips.transform.FindChild("RemainRound").GetComponent<UILabel>();

        _tgBuilding2 = _buyCityTips.transform.FindChild("Toggles/Building2").GetComponent<UIToggle>();
        _building2Price = _buyCityTips.transform.FindChild("Toggles/Building2/Price").GetComponent<UILabel>();
        _building2CantBuildTips = _buyCityTips.transform.FindChild("Toggles/Building2/CantBuildTips").gameObject;
        _building2RemainRound = _building2CantBuildTips.transform.FindChild("RemainRound").GetComponent<UILabel>();

        _tgBuilding3 = _buyCityTips.transform.FindChild("Toggles/Building3").GetComponent<UIToggle>();
        _building3Price = _buyCityTips.transform.FindChild("Toggles/Building3/Price").GetComponent<UILabel>();
        _building3CantBuildTips = _buyCityTips.transform.FindChild("Toggles/Building3/CantBuildTips").gameObject;
        _building3RemainRound = _building3CantBuildTips.transform.FindChild("RemainRound").GetComponent<UILabel>();

        _buildingOrignalPrice = _buyCityTips.transform.FindChild("OrignalPrice/Price").GetComponent<UILabel>();
        _buildingTaxPrice = _buyCityTips.transform.FindChild("TaxPrice/Price").GetComponent<UILabel>();
        // The total price label is a child of the Sure button, so the price is drawn on the
        // confirm button.
        _buildingTotalPrice = _buyCityTips.transform.FindChild("Sure/Price").GetComponent<UILabel>();
        _buildingRoadToll = _buyCityTips.transform.FindChild("RoadToll/Price").GetComponent<UILabel>();

        _building1Texture = _buyCityTips.transform.FindChild("Toggles/Building1/Icon").GetComponent<UITexture>();
        _building2Texture = _buyCityTips.transform.FindChild("Toggles/Building2/Icon").GetComponent<UITexture>();
        _building3Texture = _buyCityTips.transform.FindChild("Toggles/Building3/Icon").GetComponent<UITexture>();
        _occupyTexture = _buyCityTips.transform.FindChild("Toggles/Occupy/Icon").GetComponent<UITexture>();

        //建立地标

        _landMarkTips = _uiRoot.transform.FindChild("CityTips/LandMark").gameObject;
        // The landmark popup under CityTips/LandMark uses the same child names as the build popup
        // for its price labels.
        _landmarkCityName = _landMarkTips.transform.FindChild("CityName").GetComponent<UILabel>();
        _btnSureToBuildLM = _landMarkTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _landMarkIcon = _landMarkTips.transform.FindChild("Icon").GetComponent<UITexture>();
        _btnCancelBuildLM = _landMarkTips.transform.FindChild("Cancel").GetComponent<UIButton>();
        _landmarkOrignalPrice = _landMarkTips.transform.FindChild("OrignalPrice/Price").GetComponent<UILabel>();
        _landmarkTaxPrice = _landMarkTips.transform.FindChild("TaxPrice/Price").GetComponent<UILabel>();
        _landmarkTotalPrice = _landMarkTips.transform.FindChild("Sure/Price").GetComponent<UILabel>();
        _landmarkoldToll = _landMarkTips.transform.FindChild("Toll/OldPrice").GetComponent<UILabel>();
        _landmarknewToll = _landMarkTips.transform.FindChild("Toll/NewPrice").GetComponent<UILabel>();

        // The toggle values are cleared before the components are disabled, so all four start
        // unchecked, and they stay that way until code elsewhere re-enables or sets them.
        _tgOccupy.value = false;
        _tgBuilding1.value = false;
        _tgBuilding2.value = false;
        _tgBuilding3.value = false;

        _tgOccupy.enabled = false;
        _tgBuilding1.enabled = false;
        _tgBuilding2.enabled = false;
        _tgBuilding3.enabled = false;

        // Both city popups start hidden; their child references stay valid while they are
        // inactive.
        _buyCityTips.SetActive(false);
        _landMarkTips.SetActive(false);
        #endregion
        #region 强制占领
        // The force-occupy popup follows the build popup layout, with its price labels under
        // OrignalPrice, TaxPrice, Sure and RoadToll.
        _forceOccupyTips = _uiRoot.transform.FindChild("CityTips/ForceOccupy").gameObject;
        _forceOccupyCityName = _forceOccupyTips.transform.FindChild("CityName").GetComponent<UILabel>();
        _forceOccupyOrignalPrice = _forceOccupyTips.transform.FindChild("OrignalPrice/Price").GetComponent<UILabel>();
        _forceOccupyTaxprice = _forceOccupyTips.transform.FindChild("TaxPrice/Price").GetComponent<UILabel>();
        _forceOccupyTotalprice = _forceOccupyTips.transform.FindChild("Sure/Price").GetComponent<UILabel>();
        _forceOccupyRoadTollprice = _forceOccupyTips.transform.FindChild("RoadToll/Price").GetComponent<UILabel>();
        _btnSureToForceOccupy = _forceOccupyTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _btnCancelForceOccupy = _forceOccupyTips.transform.FindChild("Cancel").GetComponent<UIButton>();
        _forceOccupyTips.SetActive(false);
        #endregion
        #region 收购停车场
        // The park popup keeps its per-level prices and icon under a ParkInfo child.
        _occupyParkTips = _uiRoot.transform.FindChild("ParkTips/OccupyPark").gameObject;
        _buyParkName = _occupyParkTips.transform.FindChild("ParkName").GetComponent<UILabel>();
        _btnSureTOoccupyPark = _occupyParkTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _btnCancelToOccupyPark = _occupyParkTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _parkTaxPrice = _occupyParkTips.transform.FindChild("TaxPrice/Price").GetComponent<UILabel>();
        _parkOrignalPrice = _occupyParkTips.transform.FindChild("OrignalPrice/Price").GetComponent<UILabel>();
        _parkTruePrice = _occupyParkTips.transform.FindChild("Sure/Price").GetComponent<UILabel>();
        _parkRemainSum = _occupyParkTips.transform.FindChild("RemainSum/Price").GetComponent<UILabel>();
        _parkPricelv1 = _occupyParkTips.transform.FindChild("ParkInfo/lv1Price").GetComponent<UILabel>();
        _parkPricelv2 = _occupyParkTips.transform.FindChild("ParkInfo/lv2Price").GetComponent<UILabel>();
        _parkPricelv3 = _occupyParkTips.transform.FindChild("ParkInfo/lv3Price").GetComponent<UILabel>();
        _parkIcon = _occupyParkTips.transform.FindChild("ParkInfo/Icon").GetComponent<UITexture>();
        _occupyParkTips.SetActive(false);
        #endregion
        #region 监狱
        //监狱提示
        _wentInPrisonTips = _uiRoot.transform.FindChild("PrisonTips/WentInPrisonTips").gameObject;
        // The three escape buttons, their shades and the guide frame all sit under PrisonControl.
        // Each shade is hidden here, and the escape card sprite is left as it is.
        _prisonTips = _uiRoot.transform.FindChild("PrisonTips/PrisonControl").gameObject;
        _btnEscapebyCard = _prisonTips.transform.FindChild("EscapeCard").GetComponent<UIButton>();
        _btnEscapebyMoney = _prisonTips.transform.FindChild("EscapeByMoney").GetComponent<UIButton>();
        _btnEscapebyRoll = _prisonTips.transform.FindChild("EscapeByRollDice").GetComponent<UIButton>();
        _prisonTotalPrice = _prisonTips.transform.FindChild("EscapeByMoney/Child/TotlePrice").GetComponent<UILabel>();
        _prisonEscapeMoneyShade = _prisonTips.transform.FindChild("EscapeByMoney/Child/Shade").GetComponent<UISprite>();//遮罩设在这，控制按钮可用不可用
        _prisonEscapeCardShade = _prisonTips.transform.FindChild("EscapeCard/GameObject/Shade").GetComponent<UISprite>();//遮罩设在这，控制按钮可用不可用
        _prisonEscapeCardTex = _prisonTips.transform.FindChild("EscapeCard/GameObject/EscapeCardTex").GetComponent<UISprite>();//使用越狱卡的遮罩
        _prisonRollShade = _prisonTips.transform.FindChild("EscapeByRollDice/GameObject/Shade").GetComponent<UISprite>();//摇骰子逃狱前的遮罩
        _prisonGuideMoneyEscapeFrame = _prisonTips.transform.FindChild("EscapeByMoney/Child/Frame").GetComponent<UISprite>();
        // FlashingFrame is taken from the frame's own GameObject, so it is hidden along with the
        // frame on the next lines.
        _prisonGuideFlashingFrame = _prisonGuideMoneyEscapeFrame.GetComponent<FlashingFrame>();
        _prisonRollShade.gameObject.SetActive(false);
        _prisonGuideMoneyEscapeFrame.gameObject.SetActive(false);
        _prisonEscapeMoneyShade.gameObject.SetActive(false);
        _prisonEscapeCardShade.gameObject.SetActive(false);
        _wentInPrisonTips.SetActive(false);
        _prisonTips.SetActive(false);
        #endregion
        #region 机场
        //机场的时候
        _wentInAirportTips = _uiRoot.transform.FindChild("AirPortTips/WentInAirportTips").gameObject;
        // The airport panel and its CostLabel are reached by two separate paths that end in the
        // same subtree.
        _airportTips = _uiRoot.transform.FindChild("AirPortTips/AirportTips").gameObject;
        _cancelFly = _airportTips.transform.FindChild("Cancel").GetComponent<UIButton>();
        _airportCostLabel = _uiRoot.transform.FindChild("AirPortTips/AirportTips/CostLabel").gameObject.GetComponent<UILabel>();
        _wentInAirportTips.SetActive(false);
        _airportTips.SetActive(false);
        #endregion
        #region 财神
        //财神提示框
        _revenueTips = _uiRoot.transform.FindChild("RevenueTips/RevenueTips").gameObject;
        // Prices are read from Totleprice/Price, Sure/Price and RemainSum/Price under
        // RevenueTips/RevenueTips.
        _revenueTotlePrice = _revenueTips.transform.FindChild("Totleprice/Price").GetComponent<UILabel>();
        _revenueTruePrice = _revenueTips.transform.FindChild("Sure/Price").GetComponent<UILabel>();
        _revenueRemainSum = _revenueTips.transform.FindChild("RemainSum/Price").GetComponent<UILabel>();
        _revenueSure = _revenueTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _revenueDescLabel = _revenueTips.transform.FindChild("DescLabel").GetComponent<UILabel>();
        _revenueTips.SetActive(false);
        #endregion
        #region 奥运
        //奥运PopUp
        _olympicTips = _uiRoot.transform.FindChild("OlympicTips").gameObject;
        // The Factor and Cancel children are found from _olympicTips, while CostLabel is found by
        // a full path from the root that points into the same popup.
        _olympicFactor = _olympicTips.transform.FindChild("Factor").GetComponent<UILabel>();
        _cancelOlympic = _olympicTips.transform.FindChild("Cancel").GetComponent<UIButton>();
        _olympicCostLabel = _uiRoot.transform.FindChild("OlympicTips/CostLabel").gameObject.GetComponent<UILabel>();
        _olympicTips.SetActive(false);
        #endregion
        #region 起点
        //在起点
        _startTips = _uiRoot.transform.FindChild("StartTips/OnStartTips").gameObject;
        // The start popup is hidden right after its Cancel button is found.
        _startCancel = _startTips.transform.FindChild("Cancel").GetComponent<UIButton>();
        _startTips.SetActive(false);
        #endregion

        #region 小游戏
        // The mini-game panel holds the result group, the stop-reward tips, the face sprites, the
        // stakes, the rounds and the playing-player group.
        _minigameObj = _uiRoot.transform.FindChild("MiniGamePanel").gameObject;
        _minigameResult = _minigameObj.transform.FindChild("MiniGameResult").gameObject;
        _minigameRewardTips = _minigameObj.transform.FindChild("StopRewardTips").gameObject;
        //进行中的
        #region getchild
        _minigameFaceUp = _minigameObj.transform.FindChild("FaceUp").GetComponent<UISprite>();
        // Every mini-game control below is found by a path relative to MiniGamePanel.
        _minigameFaceDown = _minigameObj.transform.FindChild("FaceDown").GetComponent<UISprite>();
        _minigameStop = _minigameObj.transform.FindChild("Stop").GetComponent<UISprite>();
        _minigameStake1 = _minigameObj.transform.FindChild("Stakes/Stake1").GetComponent<UIButton>();
        _minigameStake2 = _minigameObj.transform.FindChild("Stakes/Stake2").GetComponent<UIButton>();
        _minigameStake3 = _minigameObj.transform.FindChild("Stakes/Stake3").GetComponent<UIButton>();
        _minigameStake1Mark = _minigameObj.transform.FindChild("Stakes/Stake1/Checkmark").gameObject;
        _minigameStake2Mark = _minigameObj.transform.FindChild("Stakes/Stake2/Checkmark").gameObject;
        _minigameStake3Mark = _minigameObj.transform.FindChild("Stakes/Stake3/Checkmark").gameObject;
        _minigameResultWin = _minigameObj.transform.FindChild("MiniGameResult/ResultWin").gameObject;
        _minigameResultLose = _minigameObj.transform.FindChild("MiniGameResult/ResultLose").gameObject;
        _minigameRewardFactor = _minigameObj.transform.FindChild("RewardFactor").GetComponent<UILabel>();

        _minigameRound1 = _minigameObj.transform.FindChild("GameRound/GameRound1").GetComponent<UIButton>();
        _minigameRound2 = _minigameObj.transform.FindChild("GameRound/GameRound2").GetComponent<UIButton>();
        _minigameRound3 = _minigameObj.transform.FindChild("GameRound/GameRound3").GetComponent<UIButton>();
        _minigameRound1Mark = _minigameObj.transform.FindChild("GameRound/GameRound1/Checkmark").gameObject;
        _minigameRound2Mark = _minigameObj.transform.FindChild("GameRound/GameRound2/Checkmark").gameObject;
        _minigameRound3Mark = _minigameObj.transform.FindChild("GameRound/GameRound3/Checkmark").gameObject;
        _minigameRewardNum = _minigameObj.transform.FindChild("StopRewardTips/RewardNum").GetComponent<UILabel>();
        _minigameStake1Num = _minigameObj.transform.FindChild("Stakes/Stake1/stakenum").GetComponent<UILabel>();
        _minigameStake2Num = _minigameObj.transform.FindChild("Stakes/Stake2/stakenum").GetComponent<UILabel>();
        _minigameStake3Num = _minigameObj.transform.FindChild("Stakes/Stake3/stakenum").GetComponent<UILabel>();
        _minigamePlayerName = _minigameObj.transform.FindChild("PlayingPlayer/PlayerName").GetComponent<UILabel>();

        //别人拉游戏
        _minigameOthersPlaying = _uiRoot.transform.FindChild("OthersPlayingMiniGame").gameObject;
        // The two others-playing popups are direct children of the UI root and outside
        // MiniGamePanel, so they are hidden on their own here.
        _minigameOthersPlayingResult = _uiRoot.transform.FindChild("OthersPlayingMiniGameResult").gameObject;
        _minigameOthersPlaying.SetActive(false);
        _minigameOthersPlayingResult.SetActive(false);

        // Looked up after the others-playing popups, but it still belongs to MiniGamePanel.
        _minigamePlayingPlayer = _minigameObj.transform.FindChild("PlayingPlayer").gameObject;
        _minigameCurrentReward = _minigameObj.transform.FindChild("RewardMoney").GetComponent<UILabel>();
        #endregion
        // The reward tips and the result group are hidden on their own as well as the panel, so
        // activating the panel alone does not reveal them.
        _minigameRewardTips.SetActive(false);
        _minigameObj.SetActive(false);
        _minigameResult.SetActive(false);
        #endregion
        #region 机会卡
        // The chance card popup keeps its four button groups as children; only the popup root is
        // hidden here and the groups are left in their scene state.
        _chanceTips = _uiRoot.transform.FindChild("ChanceTips/Card").gameObject;
        _chanceCardFrame = _chanceTips.transform.FindChild("CardFrame").GetComponent<UITexture>();
        _chanceCardTexture = _chanceTips.transform.FindChild("CardTexture").GetComponent<UITexture>();
        _chanceCardName = _chanceTips.transform.FindChild("CardName").GetComponent<UILabel>();
        _chanceCardIntroduce = _chanceTips.transform.FindChild("CardIntroduce").GetComponent<UILabel>();
        _chanceNormalCardButton = _chanceTips.transform.FindChild("NormalButton").gameObject;
        _chanceSure = _chanceNormalCardButton.transform.FindChild("Sure").GetComponent<UIButton>();
        _chanceNetPlayerButton = _chanceTips.transform.FindChild("NetplayerButton").gameObject;
        _chanceClose = _chanceNetPlayerButton.transform.FindChild("Close").GetComponent<UIButton>();
        _chanceGetPropCardButton = _chanceTips.transform.FindChild("GetPropCardButton").gameObject;
        _chanceEquipCard = _chanceGetPropCardButton.transform.FindChild("EquipCard").GetComponent<UIButton>();
        _chanceCancelEquipCard = _chanceGetPropCardButton.transform.FindChild("CancelEquip").GetComponent<UIButton>();
        _chanceUsePropCardButton = _chanceTips.transform.FindChild("UsePropButton").gameObject;
        _chanceUse = _chanceUsePropCardButton.transform.FindChild("UseCard").GetComponent<UIButton>();
        _chanceCancelUse = _chanceUsePropCardButton.transform.FindChild("CancelCard").GetComponent<UIButton>();
        _chanceTips.SetActive(false);

        // Each chance sub-popup is found under ChanceTips; the Cancel buttons are found before the
        // popups are hidden further down.
        _chanceEarthquakeTips = _uiRoot.transform.FindChild("ChanceTips/EarthQuake").gameObject;
        _chanceEarthquakeCancel = _chanceEarthquakeTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _chancePoweroutagesTips = _uiRoot.transform.FindChild("ChanceTips/PowerOutages").gameObject;
        _chancePoweroutagesCancel = _chancePoweroutagesTips.transform.FindChild("Cancel").GetComponent<UIButton>();


        _chanceSandStormTips = _uiRoot.transform.FindChild("ChanceTips/SandStorm").gameObject;
        _chanceSandStormCancel = _chanceSandStormTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _chanceDonateCityTips = _uiRoot.transform.FindChild("ChanceTips/DonateCity").gameObject;
        _chanceDonateCityLabel1 = _chanceDonateCityTips.transform.FindChild("DonateLabel1").GetComponent<UILabel>();//被抢了的
        _chanceDonateCityLabel2 = _chanceDonateCityTips.transform.FindChild("DonateLabel2").GetComponent<UILabel>();//被理由num了

        // Only the Auction root is stored; no children are looked up.
        _chanceAuctionTips = _uiRoot.transform.FindChild("ChanceTips/Auction").gameObject;

        _chanceExchangeCityTips = _uiRoot.transform.FindChild("ChanceTips/ExchangeCity").gameObject;
        _chanceExchangeCityLabel1 = _chanceExchangeCityTips.transform.FindChild("ExchangeLabel1").GetComponent<UILabel>();
        _chanceExchangeCityLabel2 = _chanceExchangeCityTips.transform.FindChild("ExchangeLabel2").GetComponent<UILabel>();
        _chanceExchangeCancel = _chanceExchangeCityTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _chanceRootTips = _uiRoot.transform.FindChild("ChanceTips/Root").gameObject;
        _chanceRootCancel = _chanceRootTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        _chanceRobTips = _uiRoot.transform.FindChild("ChanceTips/Rob").gameObject;
        _chanceRobCancel = _chanceRobTips.transform.FindChild("Cancel").GetComponent<UIButton>();

        // All eight chance sub-popups are hidden together once their references are stored.
        _chanceEarthquakeTips.SetActive(false);
        _chancePoweroutagesTips.SetActive(false);
        _chanceSandStormTips.SetActive(false);
        _chanceDonateCityTips.SetActive(false);
        _chanceAuctionTips.SetActive(false);
        _chanceExchangeCityTips.SetActive(false);
        _chanceRootTips.SetActive(false);
        _chanceRobTips.SetActive(false);
        #endregion
        #region 玩家破产
        // The bankrupt popup's money labels are found under NormalBankruptLabel and its toggles
        // under BMFC, DK and PC.
        _bankruptTips = _uiRoot.transform.FindChild("BankruptTips/BankruptTips").gameObject;
        _bankruptTotleMoney = _bankruptTips.transform.FindChild("NormalBankruptLabel/TotleMoney").GetComponent<UILabel>();
        _bankruptRemainMoney = _bankruptTips.transform.FindChild("NormalBankruptLabel/AfterPayMoney").GetComponent<UILabel>();
        _bankruptSellLand = _bankruptTips.transform.FindChild("BMFC").GetComponent<UIToggle>();
        _bankruptLoan = _bankruptTips.transform.FindChild("DK").GetComponent<UIToggle>();
        _bankruptImmediate = _bankruptTips.transform.FindChild("PC").GetComponent<UIToggle>();
        _bankruptSure = _bankruptTips.transform.FindChild("Sure").GetComponent<UIButton>();
        _bankruptTips.SetActive(false);

        // The SellLand and BankruptQuitGame popups are stored but not hidden here.
        _bankruptSellLandTips = _uiRoot.transform.FindChild("BankruptTips/SellLand").gameObject;
        _bankruptSureToSellLand = _bankruptSellLandTips.transform.FindChild("Sure").GetComponent<UIButton>();

        _bankruptQuitGameTips = _uiRoot.transform.FindChild("BankruptTips/BankruptQuitGame").gameObject;
        _bankruptQuitGameButton = _bankruptQuitGameTips.transform.FindChild("Quit").GetComponent<UIButton>();

        // The two label groups inside the bankrupt popup are stored so that other code can switch
        // between them; neither is hidden here.
        NormalBankruptLabel = _bankruptTips.transform.FindChild("NormalBankruptLabel").gameObject;
        SellLandBankruptLabel = _bankruptTips.transform.FindChild("SellLandBankruptLabel").gameObject;
        _bankruptSellLandLackMoney = SellLandBankruptLabel.transform.FindChild("LackMoney").GetComponent<UILabel>();//还差多少
        _bankruptSellLandRemainMoney = SellLandBankruptLabel.transform.FindChild("RemainMoney").GetComponent<UILabel>();//没卖前还有多少

        // The loan popup is found with Transform.Find, which behaves like FindChild.
        _loanRoot = _uiRoot.transform.Find("BankruptTips/Loan").gameObject;
        _loanCostLabel = _loanRoot.transform.Find("Cost/CostNumLabel").gameObject.GetComponent<UILabel>();
        _loanGetLabel = _loanRoot.transform.Find("LoanCash/LoanCashLabel").gameObject.GetComponent<UILabel>();
        _loanSureButton = _loanRoot.transform.Find("Sure").gameObject.GetComponent<UIButton>();
        _loanCancelButton = _loanRoot.transform.Find("Cancel").gameObject.GetComponent<UIButton>();
        _loanRoot.gameObject.SetActive(false);
        #endregion
        #region 抽奖类的


        // The draw popup holds the slider, the cost and draw labels and its two buttons.
        _drawMoneyRoot = _uiRoot.transform.Find("StartDrawMoney").gameObject;
        _drawMoneySlider = _drawMoneyRoot.transform.Find("DrawSlider").gameObject.GetComponent<UISlider>();
        _drawCostLabel = _drawMoneyRoot.transform.Find("Cost/CostNumLabel").gameObject.GetComponent<UILabel>();
        _drawGetLabel = _drawMoneyRoot.transform.Find("DrawCash/DrawCashLabel").gameObject.GetComponent<UILabel>();
        _drawMoneyCancelButton = _drawMoneyRoot.transform.Find("Cancel").gameObject.GetComponent<UIButton>();
        _drawMoneySureButton = _drawMoneyRoot.transform.Find("Sure").gameObject.GetComponent<UIButton>();
        // The current value label is a child of the slider thumb, so it moves with the thumb.
        _drawCurrentLabel = _drawMoneyRoot.transform.Find("DrawSlider/Thumb/CurrentLabel").gameObject.GetComponent<UILabel>();

        // The draw popup is hidden after all its children are stored.
        _drawMoneyRoot.SetActive(false);
        #endregion


        #region 结算框
        //单人结算框根组
        _settlementSingle = _uiRoot.transform.FindChild("SettleMent/SettleMentSingle").gameObject;

        // Win and lose headers of the settlement box, left in their scene state here.
        _settlementGameResultSingleWin = _settlementSingle.transform.FindChild("GameResultWin").gameObject;
        _settlementGameResultSingleLose = _settlementSingle.transform.FindChild("GameResultLose").gameObject;
        //p1
        _settlementP1single = _settlementSingle.transform.FindChild("Player1").gameObject;
        // Each PlayerN node in the settlement box holds TeamSprite, Sex, Name, DiamondLabel,
        // DiamondSprite, ResultWin and ResultLose.
        _settlementP1TeamSpritesingle = _settlementSingle.transform.FindChild("Player1/TeamSprite").GetComponent<UISprite>();//游戏开始时只执行一次即可
        _settlementP1Sexsingle = _settlementSingle.transform.FindChild("Player1/Sex").GetComponent<UISprite>();
        _settlementP1Namesingle = _settlementSingle.transform.FindChild("Player1/Name").GetComponent<UILabel>();//其他暂时先不显示
        _settlementP1Diamondsingle = _settlementSingle.transform.FindChild("Player1/DiamondLabel").GetComponent<UILabel>();
        //p2
        _settlementP2single = _settlementSingle.transform.FindChild("Player2").gameObject;
        _settlementP2TeamSpritesingle = _settlementSingle.transform.FindChild("Player2/TeamSprite").GetComponent<UISprite>();//游戏开始时只执行一次即可
        _settlementP2Sexsingle = _settlementSingle.transform.FindChild("Player2/Sex").GetComponent<UISprite>();
        _settlementP2Namesingle = _settlementSingle.transform.FindChild("Player2/Name").GetComponent<UILabel>();//其他暂时先不显示
        _settlementP2Diamondsingle = _settlementSingle.transform.FindChild("Player2/DiamondLabel").GetComponent<UILabel>();
        //p3
        _settlementP3single = _settlementSingle.transform.FindChild("Player3").gameObject;
        _settlementP3TeamSpritesingle = _settlementSingle.transform.FindChild("Player3/TeamSprite").GetComponent<UISprite>();//游戏开始时只执行一次即可
        _settlementP3Sexsingle = _settlementSingle.transform.FindChild("Player3/Sex").GetComponent<UISprite>();
        _settlementP3Namesingle = _settlementSingle.transform.FindChild("Player3/Name").GetComponent<UILabel>();//其他暂时先不显示
        _settlementP3Diamondsingle = _settlementSingle.transform.FindChild("Player3/DiamondLabel").GetComponent<UILabel>();
        //p4
        _settlementP4single = _settlementSingle.transform.FindChild("Player4").gameObject;
        _settlementP4TeamSpritesingle = _settlementSingle.transform.FindChild("Player4/TeamSprite").GetComponent<UISprite>();//游戏开始时只执行一次即可
        _settlementP4Sexsingle = _settlementSingle.transform.FindChild("Player4/Sex").GetComponent<UISprite>();
        _settlementP4Namesingle = _settlementSingle.transform.FindChild("Player4/Name").GetComponent<UILabel>();//其他暂时先不显示
        _settlementP4Diamondsingle = _settlementSingle.transform.FindChild("Player4/DiamondLabel").GetComponent<UILabel>();

        //鑽石SP
        _settlementP1DiamondSPsingle = _settlementSingle.transform.FindChild("Player1/DiamondSprite").GetComponent<UISprite>();
        // The diamond sprites for slots 2 to 4 are found through the same Player paths as slot 1.
        _settlementP2DiamondSPsingle = _settlementSingle.transform.FindChild("Player2/DiamondSprite").GetComponent<UISprite>();
        _settlementP3DiamondSPsingle = _settlementSingle.transform.FindChild("Player3/DiamondSprite").GetComponent<UISprite>();
        _settlementP4DiamondSPsingle = _settlementSingle.transform.FindChild("Player4/DiamondSprite").GetComponent<UISprite>();

        // The four player rows and the settlement box itself are hidden here, before their
        // ResultWin and ResultLose children are found.
        _settlementP1single.SetActive(false);
        _settlementP2single.SetActive(false);
        _settlementP3single.SetActive(false);
        _settlementP4single.SetActive(false);
        _settlementSingle.SetActive(false);
        //玩家結果
        _settlementP1ResultWin = _settlementSingle.transform.FindChild("Player1/ResultWin").gameObject;
        // These lookups run while SettleMentSingle is already inactive and still succeed, because
        // Transform.Find searches inactive children.
        _settlementP2ResultWin = _settlementSingle.transform.FindChild("Player2/ResultWin").gameObject;
        _settlementP3ResultWin = _settlementSingle.transform.FindChild("Player3/ResultWin").gameObject;
        _settlementP4ResultWin = _settlementSingle.transform.FindChild("Player4/ResultWin").gameObject;

        _settlementP1ResultLose = _settlementSingle.transform.FindChild("Player1/ResultLose").gameObject;
        _settlementP2ResultLose = _settlementSingle.transform.FindChild("Player2/ResultLose").gameObject;
        _settlementP3ResultLose = _settlementSingle.transform.FindChild("Player3/ResultLose").gameObject;
        _settlementP4ResultLose = _settlementSingle.transform.FindChild("Player4/ResultLose").gameObject;
        // All eight result objects start hidden, so a player row shows neither result until other
        // code picks one.
        _settlementP1ResultWin.SetActive(false);
        _settlementP2ResultWin.SetActive(false);
        _settlementP3ResultWin.SetActive(false);
        _settlementP4ResultWin.SetActive(false);

        _settlementP1ResultLose.SetActive(false);
        _settlementP2ResultLose.SetActive(false);
        _settlementP3ResultLose.SetActive(false);
        _settlementP4ResultLose.SetActive(false);
        //UI遮罩
        _sureToSettlementsingle = _uiRoot.transform.FindChild("SettleMent/SettleMentSingle/Sure").gameObject.GetComponent<UIButton>();
        // WinEffShade is a sibling of SettleMentSingle under SettleMent and is hidden on its own.
        WinEffShade = _uiRoot.transform.FindChild("SettleMent/WinEffShade").gameObject;
        WinEffShade.SetActive(false);
        //成绩框，显示游戏剩余时间
        _timeBoard = _uiRoot.transform.FindChild("TimeBoard").gameObject;
        // The remaining-time and remaining-round labels live on the TimeBoard, which is hidden at
        // once.
        _remainTime = _timeBoard.transform.FindChild("RemainTime").GetComponent<UILabel>();
        _remainRound = _timeBoard.transform.FindChild("RemainRound").GetComponent<UILabel>();
        _timeBoard.SetActive(false);

        // Only the chat button's own GameObject is hidden; its ChatButton parent keeps its scene
        // state.
        _chatButton = _uiRoot.transform.FindChild("ChatButton/ChatBtn").GetComponent<UIButton>();//聊天按钮
        _chatButton.gameObject.SetActive(false);
        #endregion

        #region 城市介绍
        // The city intro box exposes its prices under CityPrices and a bgIntroduce background, and
        // it starts hidden.
        _cityIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/CityIntroduce").gameObject;
        _cityIntroduceCityName = _cityIntroduce.transform.FindChild("CityName").GetComponent<UILabel>();
        _cityIntroduceLandMarkIcon = _cityIntroduce.transform.FindChild("LandMarkIcon").GetComponent<UITexture>();
        _cityIntroducePrice0 = _cityIntroduce.transform.FindChild("CityPrices/Cityprice0").GetComponent<UILabel>();
        _cityIntroducePrice1 = _cityIntroduce.transform.FindChild("CityPrices/Cityprice1").GetComponent<UILabel>();
        _cityIntroducePrice2 = _cityIntroduce.transform.FindChild("CityPrices/Cityprice2").GetComponent<UILabel>();
        _cityIntroducePrice3 = _cityIntroduce.transform.FindChild("CityPrices/Cityprice3").GetComponent<UILabel>();
        _cityIntroducePrice4 = _cityIntroduce.transform.FindChild("CityPrices/Cityprice4").GetComponent<UILabel>();
        _cityIntroduceCityValue = _cityIntroduce.transform.FindChild("CityPrices/CityValue").GetComponent<UILabel>();
        _cityIntroduceToll = _cityIntroduce.transform.FindChild("CityPrices/Toll").GetComponent<UILabel>();
        _cityIntroduceClose = _cityIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _cityIntroduceSign = _cityIntroduce.transform.FindChild("SignCity").GetComponent<UIButton>();
        _cityIntroBack = _cityIntroduce.transform.FindChild("bgIntroduce").gameObject;
        _cityIntroduce.SetActive(false);
        #endregion
        #region 停车场介绍
        // The park intro box reuses the city box child names such as CityName, CityPrices and
        // SignCity.
        _parkIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/ParkIntroduce").gameObject;
        _parkIntroduceParkName = _parkIntroduce.transform.FindChild("CityName").GetComponent<UILabel>();
        _parkIntroducePrice0 = _parkIntroduce.transform.FindChild("CityPrices/Cityprice0").GetComponent<UILabel>();
        _parkIntroducePrice1 = _parkIntroduce.transform.FindChild("CityPrices/Cityprice1").GetComponent<UILabel>();
        _parkIntroducePrice2 = _parkIntroduce.transform.FindChild("CityPrices/Cityprice2").GetComponent<UILabel>();
        _parkIntroducePrice3 = _parkIntroduce.transform.FindChild("CityPrices/Cityprice3").GetComponent<UILabel>();
        _parkIntroduceToll = _parkIntroduce.transform.FindChild("CityPrices/Toll").GetComponent<UILabel>();
        _parkIntroduceClose = _parkIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _parkIntroduceSign = _parkIntroduce.transform.FindChild("SignCity").GetComponent<UIButton>();
        _parkIntroduceIcon = _parkIntroduce.transform.FindChild("ParkIcon").GetComponent<UITexture>();
        _parkIntroBack = _parkIntroduce.transform.FindChild("bgIntroduce").gameObject;
        _parkIntroduce.SetActive(false);
        #endregion
        #region 监狱介绍
        // The prison intro box is hidden once its Price, Close and background are stored.
        _prisonIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/PrisonIntroduce").gameObject;
        _prisonIntroducePrice = _prisonIntroduce.transform.FindChild("Price").GetComponent<UILabel>();
        _prisonIntroduceClose = _prisonIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _prisonIntroBack = _prisonIntroduce.transform.FindChild("bgIntroduce").gameObject;
        _prisonIntroduce.SetActive(false);
        #endregion
        #region 机会
        // The chance intro box is hidden once its Close button and background are stored.
        _chanceIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/ChanceIntroduce").gameObject;
        _chanceIntroduceClose = _chanceIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _chanceIntroBack = _chanceIntroduce.transform.FindChild("bgIntroduce").gameObject;
        _chanceIntroduce.SetActive(false);
        #endregion
        #region 起点

        // The start intro box's Close button, Price label and background are stored, and its
        // active state is left as the scene has it.
        _startIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/StartIntroduce").gameObject;
        _startIntroduceClose = _startIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _startIntroducePrice = _startIntroduce.transform.FindChild("Price").GetComponent<UILabel>();
        _startIntroBack = _startIntroduce.transform.FindChild("bgIntroduce").gameObject;
        #endregion
        #region 机场
        // The airport intro box is stored without changing its active state.
        _airportIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/AirPortIntroduce").gameObject;
        _airportIntroduceClose = _airportIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _airportIntroducePrice = _airportIntroduce.transform.FindChild("Price").GetComponent<UILabel>();
        _airportIntroBack = _airportIntroduce.transform.FindChild("bgIntroduce").gameObject;
        #endregion
        #region 财神
        // The revenue intro box's text label sits at Decoration/describle2, and the box keeps its
        // scene active state.
        _revenueIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/RevenueIntroduce").gameObject;
        _revenueIntroduceClose = _revenueIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _revenueIntroduceLabel = _revenueIntroduce.transform.FindChild("Decoration/describle2").GetComponent<UILabel>();
        _revenueIntroBack = _revenueIntroduce.transform.FindChild("bgIntroduce").gameObject;
        #endregion
        #region 小游戏
        // The mini-game intro box is stored without changing its active state.
        _minigameIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/MiniGameIntroduce").gameObject;
        _minigameIntroduceClose = _minigameIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _minigameIntroducePrice = _minigameIntroduce.transform.FindChild("Price").GetComponent<UILabel>();
        _minigameIntroBack = _minigameIntroduce.transform.FindChild("bgIntroduce").gameObject;
        #endregion
        #region 奥运
        // The Olympic intro box is stored without changing its active state.
        _olympicIntroduce = _uiRoot.transform.FindChild("CeilIntroduce/OlympicIntroduce").gameObject;
        _olympicIntroduceClose = _olympicIntroduce.transform.FindChild("Close").GetComponent<UIButton>();
        _olympicIntroducePrice = _olympicIntroduce.transform.FindChild("Price").GetComponent<UILabel>();
        _olympicIntroBack = _olympicIntroduce.transform.FindChild("bgIntroduce").gameObject;
        #endregion

        #region 托管    
        // The Auto root holds the AutoBack object and a child button also named Auto; hiding the
        // root hides both.
        MainPlayerAuto = _uiRoot.transform.FindChild("Auto").gameObject;
        MainPlayerAutoBack = _uiRoot.transform.FindChild("Auto/AutoBack").gameObject;
        MainPlyerAutoButton = _uiRoot.transform.FindChild("Auto/Auto").GetComponent<UIButton>();
        MainPlayerAuto.SetActive(false);

        #endregion

        #region save UI格子的名称

        StepTipLabelList = new List<UILabel>();
        Transform TransForCountTipsPanel = _uiRoot.transform.FindChild("CountTips");
        #endregion

        #region 聊天框

        #region 聊天记录框
        // Each record panel control is found by a full path from the root. The panel is hidden
        // last, which also hides every child below it but not the GameRecordButton that opens it.
        Pnl_GameRecordPanel = _uiRoot.transform.FindChild("GameRecordPanel").gameObject.GetComponent<UIPanel>();
        Scr_GameRecordScrollView = _uiRoot.transform.FindChild("GameRecordPanel/GameRecordScrollView").gameObject.GetComponent<UIScrollView>();
        Tbl_GameRecordTable = _uiRoot.transform.FindChild("GameRecordPanel/GameRecordScrollView/GameRecordTable").gameObject.GetComponent<UITable>();
        Spt_GameRecordMaskBGSprite = _uiRoot.transform.FindChild("GameRecordPanel/MaskBGSprite").gameObject.GetComponent<UISprite>();
        Btn_ShowGameRecordButton = _uiRoot.transform.FindChild("GameRecordButton").gameObject.GetComponent<UIButton>();
        Btn_CloseRecordButton = _uiRoot.transform.Find("GameRecordPanel/CloseButton").gameObject.GetComponent<UIButton>();
        Pnl_GameRecordPanel.gameObject.SetActive(false);
        #endregion

        #endregion
    }
    //公共方法
    public void Uninitialize()
    {
    }
}
