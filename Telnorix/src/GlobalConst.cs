using UnityEngine;
using System;
using System.IO;

/// <summary>
/// 全局定义变量
/// </summary>
public static class GlobalConst
{
    #region 外网内网版本标示

    /// <summary>
    /// A const bool is fixed at build time. Code branching on it is decided by the compiler, and
    /// changing it needs a rebuild.
    /// </summary>
    public const bool ISOUTNETVERSION = true;

    /// <summary>
    /// Fixed at build time like ISOUTNETVERSION. Any GM display code behind it is compiled out of
    /// reach while it is false.
    /// </summary>
    public const bool ISSHOWGM = false;

    #endregion

    #region 开放版本和未开放版本 包括资源、授权、网络等 （调试常用）

    // true 为开放版本 false 为未开放版本
    public const bool GETFROMASSETBUNDLE = false;         // 资源下载路径 
    /// <summary>
    /// Numeric version, kept apart from VERSION_STR. Nothing here links the two, so they are
    /// updated separately.
    /// </summary>
    public const int VERSION_NUMBER = 13;              // 当前版本
    /// <summary>
    /// Display text only. The full string, prefix included, is what gets shown.
    /// </summary>
    public const string VERSION_STR = "Version:5.0.2";      // 客户端当前显示的内部版本号
    /// <summary>
    /// Fixed at build time. Branches that test it are resolved by the compiler.
    /// </summary>
    public const bool OPENORRELEASE = true;                // true 为开放版本 false 为未开放版本
    public const PLATFORMTYPE GAMEPLATFORM = PLATFORMTYPE.None;//游戏平台，默认为None

    /// <summary>
    /// Const flag read at compile time, like the other switches in this region.
    /// </summary>
    public const bool NEEDANTIADDICION = false;        // 防沉迷系统是否需要开发
    /// <summary>
    /// Const flag read at compile time, like the other switches in this region.
    /// </summary>
    public const bool CLOSEPRIVILEGD = false;           // 文件名不可篡改保护是否关闭
    /// <summary>
    /// Const flag read at compile time, like the other switches in this region.
    /// </summary>
    public const bool ADJUSTUI = false;

    /// <summary>
    /// Ends with a slash, so relative folders such as DIR_ASSETS, which has no leading slash, can
    /// be appended directly.
    /// </summary>
    public const string GLOBAL_ASSETSIP = "http://203.0.113.10:80/";
    /// <summary>
    /// Full endpoint including the script name. It is used as is and is not a base for joining.
    /// </summary>
    public const string GLOBAL_IOSPURCHASEVERIFY = "http://pay.example/recharge/ios/verify.php"; //IOS充值验证码
    /// <summary>
    /// Full endpoint with its own port, which differs from the asset host's port.
    /// </summary>
    public const string GLOBAL_SERVERISOPEN = "http://203.0.113.10:10201/monopoly/proclamation.php";
    /// <summary>
    /// A count per hour of dialogs on that platform. It is not a time interval.
    /// </summary>
    public const int CMCCMMMAXPRI = 30;      // CMCC平台的弹出对话框每小时弹出的次数

    #endregion

    #region 资源地址

    /// <summary>
    /// 资源列表名称
    /// </summary>
    public const string ASSETSLISTNAME = "AssetsList.xml";

    /// <summary>
    /// Relative folder with a trailing slash and no leading slash. It is meant to follow
    /// GLOBAL_ASSETSIP.
    /// </summary>
    public const string DIR_ASSETS = "monopoly_test/Assets/";

    /// <summary>
    /// Same form as DIR_ASSETS: a trailing slash, so file names are appended without a separator.
    /// </summary>
    public const string DIR_ASSETBUNDLE = "monopoly_test/assetbundle/";

    /// <summary>
    /// Trailing slash, so it can be joined like the other DIR_ folders.
    /// </summary>
    public const string DIR_ART = "Art_cd/";
    /// <summary>
    /// XML存放文件夹
    /// </summary>
    public const string DIR_XML = "XML/";
    /// <summary>
    /// NPC存放文件夹
    /// </summary>
    public const string DIR_NPC = "NPC/";
    /// <summary>
    /// 安卓平台文件夹
    /// </summary>
    public const string DIR_ANDROID = "Android/";
    /// <summary>
    /// IOS平台文件夹
    /// </summary>
    public const string DIR_IPHONE = "Iphone/";
    /// <summary>
    /// Win平台文件夹
    /// </summary>
    public const string DIR_EDITOR = "Editor/";

    /// <summary>
    /// 资源文件里面Resources中存放XML文档的文件夹
    /// </summary>
    public const string DIR_RESOURCES_XML = "XML/";

    /// <summary>
    /// 头像文件夹
    /// </summary>
    public const string DIR_AVATARICON = "avatarICON/";

    /// <summary>
    /// 道具Icon文件夹
    /// </summary>
    public const string DIR_PROPICON = "PropIcon/";

    /// <summary>
    /// 通用Icon文件夹
    /// </summary>
    public const string DIR_COMMONICON = "CommonIcon/";

    /// <summary>
    /// 单金币
    /// </summary>
    public const string DIR_GOLD_SINGLE = "gold";

    /// <summary>
    /// 单钻石
    /// </summary>
    public const string DIR_SINGLE_DIAMOND = "diamond";

    /// <summary>
    /// 回血丸
    /// </summary>
    public const string DIR_SINGLE_ENOUGHHP = "enoughhp";

    /// <summary>
    /// 礼包
    /// </summary>
    public const string DIR_SINGLE_GIFT = "gifts";

    /// <summary>
    /// 多金币
    /// </summary>
    public const string DIR_GOLD_MUTI = "golds";

    /// <summary>
    /// 多钻石
    /// </summary>
    public const string DIR_DIAMOND_MUTI = "diamonds";
    #endregion

    #region 常量

    /// <summary>
    /// Fields {1} and {2} are zero-padded to two digits and {0} is not, so (1, 5, 9) gives
    /// "1:05:09" and (12, 0, 7) gives "12:00:07".
    /// </summary>
    public const string TIMEPATTERN = "{0}:{1:D2}:{2:D2}";

    /// <summary>
    /// 改名所需的钻石数量
    /// </summary>
    public const int RENAMEMONET = 100;

    /// <summary>
    /// 排行榜 图片高度
    /// </summary>
    public const int TEXTUREHEIGHT = 300;

    /// <summary>
    /// Height used for the room image. It is a different value from TEXTUREHEIGHT (300) for the
    /// ranking image.
    /// </summary>
    public const int TEXTUREROOMHEIGHT = 272;

    /// <summary>
    /// Number of playable maps. It matches GAMEMAP1MODE and GAMEMAP2MODE and the two map textures
    /// DIR_MAP01TEX and DIR_MAP02TEX.
    /// </summary>
    public const int GAMEMAPCOUNT = 2;

    /// <summary>
    /// Key for random map choice. Its numeric counterpart is GAMEMAPRANDOMMODE (0).
    /// </summary>
    public const string GAMEMAPRANDOM = "random";

    /// <summary>
    /// Map modes count up from 1, and 0 is kept for random. A new map takes the next number after
    /// GAMEMAPCOUNT.
    /// </summary>
    public const int GAMEMAP1MODE = 1;

    public const int GAMEMAP2MODE = 2;

    /// <summary>
    /// Zero means random rather than a map, so it must never be used as an index into the map list.
    /// </summary>
    public const int GAMEMAPRANDOMMODE = 0;

    /// <summary>
    /// Task states are ordered numbers: 2 unfinished, 3 finished, 4 finished and reward received.
    /// Comparisons between states only hold while this order is kept.
    /// </summary>
    public const uint TASKSTATE_FINISHANDRECEIVE = 4;

    /// <summary>
    /// Lies between the unfinished state (2) and the received state (4).
    /// </summary>
    public const uint TASKSTATE_FINISH = 3;

    /// <summary>
    /// The lowest task state defined here. No state 0 or 1 appears in this table.
    /// </summary>
    public const uint TASKSTATE_UNFINISH = 2;

    /// <summary>
    /// 根据男性用0-200内的图片
    /// </summary>
    public const int HEADTEXTUREBYSEXMANMIN = 1;

    /// <summary>
    /// Inclusive upper bound of the male head picture ids (1 to 200). It sits directly below
    /// HEADTEXTUREBYSEXWOMANMIN, so the two ranges never overlap.
    /// </summary>
    public const int HEADTEXTUREBYSEXMANMAX = 200;

    /// <summary>
    /// 根据女性用201-400内的图片
    /// </summary>
    public const int HEADTEXTUREBYSEXWOMANMIN = 201;

    /// <summary>
    /// Inclusive upper bound of the female range (201 to 400). Moving either bound without moving
    /// the male range would let the two ranges overlap or leave a gap.
    /// </summary>
    public const int HEADTEXTUREBYSEXWOMANMAX = 400;

    /// <summary>
    /// 获取卡牌的费用
    /// </summary>
    public const int ROOMGETCARDPAY = 500;

    /// <summary>
    /// 倒计时间
    /// </summary>
    public const int BUTTONCOUNTDOWNTIME = 1;

    /// <summary>
    /// 抽五张
    /// </summary>
    public const int GETFIVECARD = 5;

    /// <summary>
    /// 抽二十张
    /// </summary>
    public const int GETTWENTYCARD = 20;

    /// <summary>
    /// 进度条最大值
    /// </summary>
    public const float MAXPROGRESSVALUE = 2000;

    /// <summary>
    /// 大于此值判定为机器人
    /// </summary>
    public const int MAXROBOTID = 100000;

    /// <summary>
    /// CD-KEY的长度
    /// </summary>
    public const int CDKEYLENGTH = 12;

    /// <summary>
    /// 每一页消息容纳数
    /// </summary>
    public const int EMAILCHARITEMSORTFCTOR = 99;

    /// <summary>
    /// 购买月卡所需要ID的物品
    /// </summary>
    public const int BUY_ITEMID_MONTHCARD = 7;

    /// <summary>
    /// 商店平台判定
    /// </summary>
    public const StorePlatform STOREPLATFORM = StorePlatform.None;

    #endregion

    #region 游戏难度

    /// <summary>
    /// 简单模式开始游戏需要的体力值
    /// </summary>
    public const int GAME_EASY_NEED_HP = 1;

    /// <summary>
    /// 普通模式下开始游戏需要的体力值
    /// </summary>
    public const int GAME_NORMAL_NEED_HP = 2;

    /// <summary>
    /// 普通模式开始游戏需要的级别
    /// </summary>
    public const int GAME_NORMAL_NEED_LEVEL = 3;

    /// <summary>
    /// 高级模式下开始游戏需要的体力值
    /// </summary>
    public const int GAME_HARD_NEED_HP = 3;

    /// <summary>
    /// 高级模式开始游戏需要的级别
    /// </summary>
    public const int GAME_HARD_NEED_LEVEL = 5;

    #endregion

    #region 协议相关参数

    /// <summary>
    /// GetExtractItemInfo SessionId
    /// </summary>
    public const int GetExtractItemInfoSessionID = 4896313;

    /// <summary>
    /// 完整折扣
    /// </summary>
    public const int FULL_DISCOUNT = 100;

    /// <summary>
    /// 赠送花朵数的最大上限
    /// </summary>
    public const int FLOWER_MAXNUMBER = 999;

    /// <summary>
    /// 反馈每五分钟可以发送的次数
    /// </summary>
    public const int FEEDBACKFULLTIMES = 3;

    /// <summary>
    /// 解锁道具槽位1需要钻石和当前等级
    /// </summary>
    public const int UNLOCKFIRSTPROPDIAMOND = 1000;

    /// <summary>
    /// 解锁技能槽位2需要钻石和当前等级
    /// </summary>
    public const int UNLOCKSECONDOPDIAMOND = 2000;

    /// <summary>
    /// 第二个、第三个、第四个装备道具位
    /// </summary>
    public const int FOUR = 4;

    /// <summary>
    /// 第一个、第五个装备道具位
    /// </summary>
    public const int FIVE = 5;

    /// <summary>
    /// 最大装扮道具的插槽数量
    /// </summary>
    public const int EQUIPPROPMAXNO = 6;

    /// <summary>
    /// 邮件最大数量
    /// </summary>
    public const int MAX_MAIL_COUNT = 500;

    #endregion

    #region 商店相关

    /// <summary>
    /// 防御卡片ID，用于判定是否转账到账号
    /// </summary>
    public const int ID_DEFENSECARD = 30035;

    /// <summary>
    /// 保护卡片ID，用于判定是否转账到账号
    /// </summary>
    public const int ID_PROTECTCARD = 30036;

    /// <summary>
    /// 折扣卡片ID，用于判定是否转账到账号
    /// </summary>
    public const int ID_DISCOUNTCARD = 30037;

    /// <summary>
    /// 逃亡卡片ID，用于判定是否转账到账号
    /// </summary>
    public const int ID_ESCAPECARD = 30038;

    #endregion

    #region 小游戏结果

    /// <summary>
    /// 正面
    /// </summary>
    public const int COINFACEUP = 1;

    /// <summary>
    /// 反面
    /// </summary>
    public const int COINFACEDOWN = 2;

    #endregion


    #region 玩家颜色

    /// <summary>
    /// Suffix with a leading underscore, added to a base sprite or asset name. The four colour
    /// suffixes share this form.
    /// </summary>
    public const string PLAYERCOLOR_LAN = "_lan";

    /// <summary>
    /// Suffix added to a base name. The underscore is part of the value, so callers add no
    /// separator.
    /// </summary>
    public const string PLAYERCOLOR_HONG = "_hong";

    /// <summary>
    /// Suffix added to a base name, like the other colour suffixes.
    /// </summary>
    public const string PLAYERCOLOR_HUANG = "_huang";

    /// <summary>
    /// Suffix added to a base name, like the other colour suffixes.
    /// </summary>
    public const string PLAYERCOLOR_LV = "_lv";

    #endregion

    #region 游戏场景目录

    /// <summary>
    /// 建筑物预设保存目录
    /// </summary>
    public const string DIR_CITYBUILDINGS = "Prefabs_Building/";

    /// <summary>
    /// 建筑物贴图
    /// </summary>
    public const string DIR_CITYBUILDINGTEXTURES = "Prefabs_Building/BuildingTexture/BuildTextures";

    /// <summary>
    /// Unlike DIR_CITYBUILDINGS there is no trailing slash. It names a full resource path, not a
    /// folder to append to.
    /// </summary>
    public const string DIR_CITYPARKTEXTURES = "Prefabs_Building/BuildingTexture/ParkTextures";

    /// <summary>
    /// 建筑物Icon
    /// </summary>
    public const string DIR_BUILDINGICONTEXTURES = "Prefabs_Ui/BuildingIcon";

    /// <summary>
    /// Trailing slash. Effect names such as EFF_CHAIN are appended directly to it.
    /// </summary>
    public const string DIR_EFFECT = "Prefabs_Effects/";
    /// <summary>
    /// 二倍标志Prefabs
    /// </summary>
    public const string DIR_DOUBLESIGN = "Prefabs_Building/Sign/sign_double";

    /// <summary>
    /// Mirrored variant of DIR_DOUBLESIGN. It differs only by the "_mir" suffix.
    /// </summary>
    public const string DIR_DOUBLESIGNMIR = "Prefabs_Building/Sign/sign_double_mir";

    /// <summary>
    /// 奥运标志
    /// </summary>
    public const string DIR_OLYMPICSIGN = "Prefabs_Building/Sign/sign_olym";

    /// <summary>
    /// Mirrored variant of DIR_OLYMPICSIGN. It differs only by the "_mir" suffix.
    /// </summary>
    public const string DIR_OLYMPICSIGNMIR = "Prefabs_Building/Sign/sign_olym_mir";

    /// <summary>
    /// A bare object name with no folder. It is matched against an existing object's name, not
    /// loaded as a path.
    /// </summary>
    public const string DIR_LANDMARKEFFECT = "Lanmarkeffect";

    /// <summary>
    /// Position names are numbered 1 to 4, one per city card slot, matching DIR_CARD1 to DIR_CARD4.
    /// </summary>
    public const string DIR_CITY1POSITION = "Pcity1";

    /// <summary>
    /// Second of the four numbered position names.
    /// </summary>
    public const string DIR_CITY2POSITION = "Pcity2";

    /// <summary>
    /// Third of the four numbered position names.
    /// </summary>
    public const string DIR_CITY3POSITION = "Pcity3";

    /// <summary>
    /// Last of the four numbered position names. A fifth would need a matching card path.
    /// </summary>
    public const string DIR_CITY4POSITION = "Pcity4";

    /// <summary>
    /// A bare object name, like DIR_LANDMARKEFFECT.
    /// </summary>
    public const string DIR_DOUBLEEFFECT = "DoubleEffect";

    /// <summary>
    /// A bare object name, like DIR_LANDMARKEFFECT.
    /// </summary>
    public const string DIR_OLYMPICEFFECT = "OlympicEffect";
    /// <summary>
    /// 四张建筑卡的卡牌专用UI 不在资源列表里面
    /// </summary>
    public const string DIR_CARD1 = "Cards/Card1";

    /// <summary>
    /// Numbered like DIR_CARD1. The existing comment notes these are outside the resource list.
    /// </summary>
    public const string DIR_CARD2 = "Cards/Card2";

    /// <summary>
    /// Third of the four card paths.
    /// </summary>
    public const string DIR_CARD3 = "Cards/Card3";

    /// <summary>
    /// Last of the four card paths.
    /// </summary>
    public const string DIR_CARD4 = "Cards/Card4";

    /// <summary>
    /// 小游戏资源预设
    /// </summary>
    public const string DIR_MINIGAMEPRE = "Prefabs_Model/MiniGame";

    #endregion

    #region  FunctionName

    /// <summary>
    /// Folder with a trailing slash. The item texture name is appended to it.
    /// </summary>
    public const string DIR_TEXTURE_STOREITEM = "Textures/StoreItem/";

    /// <summary>
    /// This is a method name held as a string. Renaming the method does not update it and the
    /// compiler gives no error, so every FUNCTIONNAME_ value must equal its method name exactly.
    /// </summary>
    public const string FUNCTIONNAME_ROLLUPDATE = "RollUpdate";

    /// <summary>
    /// Method name as a string. It must match the method exactly, including case.
    /// </summary>
    public const string FUNCTIONNAME_UPDATETIME = "UpdateTime";

    /// <summary>
    /// Method name as a string. It must match the method exactly, including case.
    /// </summary>
    public const string FUNCTIONNAME_STARTUPDATE = "StartUpdate";

    /// <summary>
    /// Method name as a string. It must match the method exactly, including case.
    /// </summary>
    public const string FUNCTIONNAME_AIRPORTUPDATE = "AirportUpdate";

    /// <summary>
    /// Method name as a string. It must match the method exactly, including case.
    /// </summary>
    public const string FUNCTIONNAME_OLYMPICUPDATE = "OlympicUpdate";

    /// <summary>
    /// The method name is spelled "UpDateSellLand", with a capital D. Only this exact spelling
    /// matches.
    /// </summary>
    public const string FUNCTIONNAME_SELLLANDUPDATE = "UpDateSellLand";

    /// <summary>
    /// Chance-card methods use the "Update_" prefix. The constant's name and the method's name
    /// differ, so the value must follow the method.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEEXCHANGECHOOSEMYCITYUPDATE = "Update_ExchangeChooseMyCity";

    /// <summary>
    /// Method name as a string, in the "Update_" form.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEEXCHANGECHOOSEENEMYCITYUPDATE = "Update_ExchangeChooseEnemyCity";

    /// <summary>
    /// Method name as a string, in the "Update_" form.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEFORCESELLCITYUPDATE = "Update_ForceSellCity";

    /// <summary>
    /// The constant says earthquake, but the value is the demolition method's name. The value is
    /// what gets matched.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEEARTHQUAKEUPDATE = "Update_DemolitionBuilding";

    /// <summary>
    /// The constant says power outage, but the value names the free toll method. The value is what
    /// gets matched.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEPOWEROUTAGESUPDATE = "Update_FreeToll";

    /// <summary>
    /// The constant says sandstorm, but the value names the toll reduction method. The value is
    /// what gets matched.
    /// </summary>
    public const string FUNCTIONNAME_CHANCESANDSTORMUPDATE = "Update_ThirtyPercentOffToll";

    /// <summary>
    /// Method name as a string, in the "Update_" form.
    /// </summary>
    public const string FUNCTIONNAME_CHANCEDONATECITYUPDATE = "Update_DonateCity";

    /// <summary>
    /// Method name as a string. It must match the method exactly.
    /// </summary>
    public const string FUNCTIONNAME_NPCRANDOMTALKTIMER = "NPCRandomTalkTimer";

    #endregion

    #region 道具图标

    /// <summary>
    /// Full prefab path without a trailing slash. It is loaded as is.
    /// </summary>
    public const string DIR_PROPSPREFABS = "Prefabs_Ui/ItemPrefabs/Props";

    public const string DIR_DEDUCTHPITEM = "Prefabs_Ui/ItemPrefabs/DeductHPItem";

    public const string DIR_WARNING1 = "Prefabs_Ui/ItemPrefabs/Warning1";

    public const string DIR_WARNING2 = "Prefabs_Ui/ItemPrefabs/Warning2";

    public const string DIR_HPEFFECT = "Prefabs_Ui/ItemPrefabs/HPEffect";

    public const string DIR_CHAINDOUBLE = "Prefabs_Ui/ItemPrefabs/Chaindouble";

    public const string DIR_OLYMPICDOUBLE = "Prefabs_Ui/ItemPrefabs/Olympicdouble";

    public const string DIR_FIELDITEM = "Prefabs_Ui/ItemPrefabs/FieldItemNew";

    public const string DIR_BUYEXPRESSIONITEM = "Prefabs_Ui/ItemPrefabs/BuyExpressionItem";

    public const string DIR_GAMERECORDCOMP = "Prefabs_Ui/ItemPrefabs/GameRecordComponent";

    /// <summary>
    /// One map texture per map. It matches GAMEMAP1MODE.
    /// </summary>
    public const string DIR_MAP01TEX = "Map/Map_01";

    /// <summary>
    /// Second map texture. Its count follows GAMEMAPCOUNT.
    /// </summary>
    public const string DIR_MAP02TEX = "Map/Map_02";

    public const string DIR_AnnouncementItem = "Prefabs_Ui/ItemPrefabs/AnnouncementInfoItem";

    #endregion

    #region  颜色值

    /// <summary>
    /// Colour markup: "[rrggbb]" opens a colour and "[-]" closes it. So 250 becomes
    /// "[fec647]250[-]". Dropping "[-]" would let the colour spill into the text that follows.
    /// </summary>
    public const string STOREITEMCOLOR = "[fec647]{0}[-]";

    /// <summary>
    /// Same markup as STOREITEMCOLOR. It is used for an increase.
    /// </summary>
    public const string ADDATTRIBUTECOLOR = "[ffcc33]{0}[-]";

    /// <summary>
    /// Same markup as STOREITEMCOLOR. It is used for a decrease.
    /// </summary>
    public const string MINUSATTRIBUTECOLOR = "[ff0000]{0}[-]";
    #endregion

    #region 动画名字

    /// <summary>
    /// Generic idle clip name. It differs from the numbered idle01 and later clips.
    /// </summary>
    public const string ANITYPE_IDLE = "idle";

    /// <summary>
    /// 滚动开始动画
    /// </summary>
    public const string ANINAME_COINROLLOVER = "rollingover";

    /// <summary>
    /// Same string as EFF_PLANEDOWN. The landing clip and the landing effect share one name.
    /// </summary>
    public const string ANINAME_PLANEDOWN = "DC-FJ01";

    /// <summary>
    /// Same string as EFF_PLANEFLY and ANINAME_PLANETAKEOFF's effect counterpart. Keep them in
    /// step.
    /// </summary>
    public const string ANINAME_PLANETAKEOFF = "DC-FJ02";

    /// <summary>
    /// Male idle clips are numbered 01 to 05, five in all. ANIINFO_MALE_IDLENUM is 5, so a clip
    /// added or removed here needs that count changed too.
    /// </summary>
    public const string ANINAME_MALE_IDLE01 = "idle01";

    /// <summary>
    /// Second of the five male idle clips.
    /// </summary>
    public const string ANINAME_MALE_IDLE02 = "idle02";

    /// <summary>
    /// Third of the five male idle clips.
    /// </summary>
    public const string ANINAME_MALE_IDLE03 = "idle03";

    /// <summary>
    /// Fourth of the five male idle clips.
    /// </summary>
    public const string ANINAME_MALE_IDLE04 = "idle04";

    /// <summary>
    /// Last male idle clip, idle05. It matches ANIINFO_MALE_IDLENUM = 5.
    /// </summary>
    public const string ANINAME_MALE_IDLE05 = "idle05";

    /// <summary>
    /// 损失某物品之手势
    /// </summary>
    public const string ANINAME_MALE_LOST1 = "benefitlost1";

    /// <summary>
    /// Second loss clip. It matches ANIINFO_MALE_LOSTNUM = 2.
    /// </summary>
    public const string ANINAME_MALE_LOST2 = "benefitlost2";

    /// <summary>
    /// 获得某物品之手势
    /// </summary>
    public const string ANINAME_MALE_EARNING1 = "earning1";

    /// <summary>
    /// Second gain clip. It matches ANIINFO_MALE_EARNNUM = 2.
    /// </summary>
    public const string ANINAME_MALE_EARNING2 = "earning2";

    /// <summary>
    /// 破产之手势
    /// </summary>
    public const string ANINAME_MALE_GOBROKE = "gobroke";

    /// <summary>
    /// 入狱时 跳动动作
    /// </summary>
    public const string ANINAME_MALE_GOTOJAIL = "gotojail";

    /// <summary>
    /// 投掷骰子的动作
    /// </summary>
    public const string ANINAME_MALE_THROWDICE1 = "throwthedice1";

    /// <summary>
    /// The throw clips run 1 to 4. This matches ANIINFO_MALE_ROLLNUM = 4.
    /// </summary>
    public const string ANINAME_MALE_THROWDICE2 = "throwthedice2";

    /// <summary>
    /// Third throw clip.
    /// </summary>
    public const string ANINAME_MALE_THROWDICE3 = "throwthedice3";

    /// <summary>
    /// Fourth throw clip. It is the last one counted by ANIINFO_MALE_ROLLNUM.
    /// </summary>
    public const string ANINAME_MALE_THROWDICE4 = "throwthedice4";

    /// <summary>
    /// 移动
    /// </summary>
    public const string ANINAME_MALE_WALKA = "walk_a";

    /// <summary>
    /// Walk clips are lettered a to c. No count constant covers them.
    /// </summary>
    public const string ANINAME_MALE_WALKB = "walk_b";

    /// <summary>
    /// Last of the three walk clips.
    /// </summary>
    public const string ANINAME_MALE_WALKC = "walk_c";

    /// <summary>
    /// Female clip names use the same strings as the male ones. Only the model differs, so the two
    /// lists stay apart even when values match.
    /// </summary>
    public const string ANINAME_FEMALE_IDLE01 = "idle01";

    /// <summary>
    /// Second female idle clip.
    /// </summary>
    public const string ANINAME_FEMALE_IDLE02 = "idle02";

    /// <summary>
    /// Last female idle clip, idle03. It matches ANIINFO_FEMALE_IDLENUM = 3, which is fewer than
    /// the male count.
    /// </summary>
    public const string ANINAME_FEMALE_IDLE03 = "idle03";

    /// <summary>
    /// 损失某物品之手势
    /// </summary>
    public const string ANINAME_FEMALE_LOST1 = "benefitlost1";

    /// <summary>
    /// Second female loss clip. It matches ANIINFO_FEMALE_LOSTNUM = 2.
    /// </summary>
    public const string ANINAME_FEMALE_LOST2 = "benefitlost2";

    /// <summary>
    /// 获得某物品之手势
    /// </summary>
    public const string ANINAME_FEMALE_EARNING1 = "earning1";

    /// <summary>
    /// Second female gain clip. It matches ANIINFO_FEMALE_EARNNUM = 2.
    /// </summary>
    public const string ANINAME_FEMALE_EARNING2 = "earning2";

    /// <summary>
    /// 破产之手势
    /// </summary>
    public const string ANINAME_FEMALE_GOBROKE = "gobroke";

    /// <summary>
    /// 入狱时 跳动动作
    /// </summary>
    public const string ANINAME_FEMALE_GOTOJAIL = "gotojail";

    /// <summary>
    /// 投掷骰子的动作
    /// </summary>
    public const string ANINAME_FEMALE_THROWDICE1 = "throwthedice1";

    /// <summary>
    /// Female throw clips also run 1 to 4. This matches ANIINFO_FEMALE_ROLLNUM.
    /// </summary>
    public const string ANINAME_FEMALE_THROWDICE2 = "throwthedice2";

    /// <summary>
    /// Third female throw clip.
    /// </summary>
    public const string ANINAME_FEMALE_THROWDICE3 = "throwthedice3";

    /// <summary>
    /// Fourth female throw clip.
    /// </summary>
    public const string ANINAME_FEMALE_THROWDICE4 = "throwthedice4";

    /// <summary>
    /// 移动
    /// </summary>
    public const string ANINAME_FEMALE_WALKA = "walk_a";

    /// <summary>
    /// Second female walk clip.
    /// </summary>
    public const string ANINAME_FEMALE_WALKB = "walk_b";

    /// <summary>
    /// Last female walk clip.
    /// </summary>
    public const string ANINAME_FEMALE_WALKC = "walk_c";

    /// <summary>
    /// Online state name. Its casing differs from the offline value, and each value is matched as
    /// written.
    /// </summary>
    public const string ATINAME_ONLINE = "Online";

    /// <summary>
    /// Offline state name. It is all lower case, unlike "Online".
    /// </summary>
    public const string ATINAME_NOTONLINE = "notonline";

    #endregion

    #region Animation Path

    #region 角色动画
    /// <summary>
    /// 女性--原地待机动画数量
    /// </summary>
    public const int ANIINFO_FEMALE_IDLENUM = 3;

    /// <summary>
    /// 男性--原地待机动画数量
    /// </summary>
    public const int ANIINFO_MALE_IDLENUM = 5;

    /// <summary>
    /// 女性--滚动时出现的动画数量
    /// </summary>
    public const int ANIINFO_FEMALE_ROLLNUM = 4;

    /// <summary>
    /// 男性--滚动时出现的动画数量
    /// </summary>
    public const int ANIINFO_MALE_ROLLNUM = 4;

    /// <summary>
    /// 女性--获利的时候播放动画数量
    /// </summary>
    public const int ANIINFO_FEMALE_EARNNUM = 2;

    /// <summary>
    /// 男性--获利的时候播放动画数量
    /// </summary>
    public const int ANIINFO_MALE_EARNNUM = 2;

    /// <summary>
    /// 女性--损失的时候播放动画数量
    /// </summary>
    public const int ANIINFO_FEMALE_LOSTNUM = 2;

    /// <summary>
    /// 男性--损失的时候播放动画数量
    /// </summary>
    public const int ANIINFO_MALE_LOSTNUM = 2;

    /// <summary>
    /// 角色移动速度
    /// </summary>
    public const float ANIINFO_WALKSPEED = 2f;
    #endregion


    #endregion

    #region UIID

    #region  IDOnly
    /// <summary>
    /// UI names in this block are bare names with no folder. DIR_UI_PREFABS and DIR_UI_PREFABS_IOS
    /// supply folders that end in a slash.
    /// </summary>
    public const string DIR_UINAME_LOGOUI = "LogoUI";

    /// <summary>
    /// Bare UI name. The value is spelled "CheckUpdateUI", regardless of the constant's name.
    /// </summary>
    public const string DIR_UINAME_CHECHUPDATEUI = "CheckUpdateUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_LOGINUI = "LoginUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_LOADINGUI = "LoadingUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_HALLUI = "HallUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_ROOMUI = "RoomUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_SHADE = "ShadeUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_LEVELUP = "LevelUpUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_GAMEUI = "GameUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_RESULTUI = "ResultUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_FRIENDUI = "FriendUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_FASHIONUI = "FashionUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_PROPUI = "PropUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_CHOOSEGAMETYPEUI = "ChooseGameTypeUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_CHATUI = "ChatUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_HINTUI = "HintUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_ROLEMESSAGEUI = "RoleMessageUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_ROOMUIPROPUI = "RoomUIPropUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_EMAILUI = "EmailUI";

    /// <summary>
    /// The value is "SystemSettingsUI", which differs from the constant's name.
    /// </summary>
    public const string DIR_UINAME_SETTINGSUI = "SystemSettingsUI";

    /// <summary>
    /// The value is "PersonalInfoSettingUI". That is a different screen from
    /// DIR_UINAME_PERSONALINFOUI.
    /// </summary>
    public const string DIR_UINAME_SETTINGINFO = "PersonalInfoSettingUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_STOREUI = "StoreUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_MESSAGEBOX = "MessageBoxUI";

    /// <summary>
    /// Two-choice box. It is a different name from DIR_UINAME_MESSAGEBOX.
    /// </summary>
    public const string DIR_UINAME_MESSAGETWOCHOOSEBOX = "MessageTwochooseUI";

    /// <summary>
    /// Bare UI name. Its item prefab is DIR_UI_EQUIPDUEITEM.
    /// </summary>
    public const string DIR_UINAME_EQUIPDUEUI = "EquipDueUI";

    /// <summary>
    /// Bare UI name. Its item prefab is DIR_UI_NOTICEITEM.
    /// </summary>
    public const string DIR_UINAME_NOTICEUI = "NoticeUI";

    /// <summary>
    /// The value ends in "Control", not "UI".
    /// </summary>
    public const string DIR_UINAME_FASHIONMODEL = "FashionModelUIControl";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_HEADPROTRAITS = "HeadPortraitsUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_HEALTHYUI = "HealthyUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_TASKUI = "TaskUI";

    /// <summary>
    /// Bare UI name. It is separate from DIR_UINAME_EMAILUI.
    /// </summary>
    public const string DIR_UINAME_NEWEMAILUI = "NewEmailUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_ACTIVITYUI = "ActivityUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_PICTURENOTICEUI = "PictureNoticeUI";

    /// <summary>
    /// 选择银行
    /// </summary>
    public const string DIR_UINAME_CHOOSEBANKUI = "ChooseBankUI";

    /// <summary>
    /// 钻石充值
    /// </summary>
    public const string DIR_UINAME_RECHARGEUI = "RechargeUI";

    /// <summary>
    /// 钻石兑现
    /// </summary>
    public const string DIR_UINAME_ENCHASHMENTUI = "EnchashmentUI";

    /// <summary>
    /// 游戏记录
    /// </summary>
    public const string DIR_UINAME_RECORDUI = "RecordUI";

    /// <summary>
    /// 个人信息
    /// </summary>
    public const string DIR_UINAME_PERSONALINFOUI = "PersonalInfoUI";

    /// <summary>
    /// 购买表情
    /// </summary>
    public const string DIR_UINAME_BUYEXPRESSIONUI = "BuyExpressionUI";

    /// <summary>
    /// 找回密码
    /// </summary>
    public const string DIR_UINAME_FINDPASSWORDUI = "FindPasswordUI";

    /// <summary>
    /// 模型相机
    /// </summary>
    public const string DIR_UI_CAMERAMODEL_0 = "CameraModel_0";

    /// <summary>
    /// 待机界面
    /// </summary>
    public const string DIR_UINAME_WAITUI = "WaitUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_SERVERISOPEN = "ServerIsOpenUI";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_PVEUI = "PVEUI";

    /// <summary>
    /// The value has no "UI" suffix, unlike most names here.
    /// </summary>
    public const string DIR_UINAME_PVEHELPUI = "PVEHelp";

    /// <summary>
    /// Bare UI name.
    /// </summary>
    public const string DIR_UINAME_REGISTERACCOUNT = "RegisterAccountUI";

    /// <summary>
    /// Bare UI name. Its entries use DIR_UI_POPUPMENUITEM.
    /// </summary>
    public const string DIR_UINAME_POPUPMENUUI = "PopupMenuUI";

    #endregion

    /// <summary>
    /// Scenes are loaded by name, so each value must equal the scene's name exactly.
    /// </summary>
    public const string SCENE_BOOT = "Boot";

    /// <summary>
    /// One game scene per map. It pairs with GAMEMAP1MODE.
    /// </summary>
    public const string SCENE_GAME1 = "GameScene1";

    /// <summary>
    /// Second game scene. It pairs with GAMEMAP2MODE.
    /// </summary>
    public const string SCENE_GAME2 = "GameScene2";

    /// <summary>
    /// Scene name loaded by name.
    /// </summary>
    public const string SCENE_HALL = "HallScene";

    /// <summary>
    /// 大厅朋友详细资料
    /// </summary>
    public const string DIR_UI_HALLFRIENDDETAILSUI = "Prefabs_UI/UIScene/HallFriendDetailsUI";

    /// <summary>
    /// HintObject
    /// </summary>
    public const string DIR_UI_HINTITEM = "Prefabs_UI/ItemPrefabs/HintObjItem";

    /// <summary>
    /// 卡片边框--金色
    /// </summary>
    public const string DIR_UI_CARDFRAME1 = "Prefabs_UI/Chancecard/ka_jin";

    /// <summary>
    /// 卡片边框--银色
    /// </summary>
    public const string DIR_UI_CARDFRAME2 = "Prefabs_UI/Chancecard/ka_yin";

    /// <summary>
    /// 卡片边框--铜色
    /// </summary>
    public const string DIR_UI_CARDFRAME3 = "Prefabs_UI/Chancecard/ka_pu";

    /// <summary>
    /// 卡片贴图
    /// </summary>
    public const string DIR_UI_CARD = "Prefabs_UI/Chancecard/cardtexture_";

    /// <summary>
    /// UI存放目录
    /// </summary>
    public const string DIR_UI_PREFABS = "Prefabs_UI/UIScene/";

    /// <summary>
    /// IOS UI存放目录
    /// </summary>
    public const string DIR_UI_PREFABS_IOS = "Prefabs_UI/UIScene/IOS/";

    /// <summary>
    /// UI父类
    /// </summary>
    public const string DIR_UI_UISYSTEM = "Prefabs_UI/UIScene/UISystem";

    /// <summary>
    /// UI父类下的Panel
    /// </summary>
    public const string DIR_UI_UISYSTEMPAR = "UISystem/Camera/Anchor/Panel";

    /// <summary>
    /// 排行榜内容
    /// </summary>
    public const string DIR_UI_RANKITEM = "Prefabs_UI/ItemPrefabs/RankItem";

    /// <summary>
    /// 排行榜详细
    /// </summary>
    public const string DIR_UI_RANKDETIALITEM = "Prefabs_UI/ItemPrefabs/RankDetialItem";

    /// <summary>
    /// 美丽积分的详细记录
    /// </summary>
    public const string DIR_UI_SCOREDETIALITEM = "Prefabs_UI/ItemPrefabs/RankScoreItem";

    /// <summary>
    /// 大厅动态骰子特效
    /// </summary>
    public const string DIR_UI_DCTL = "Prefabs_Effects/DCTL01";

    /// <summary>
    /// 装备强化成功特效
    /// </summary>
    public const string DIR_UI_STRENGTHEFFECT = "Prefabs_Effects/strengtheffect";

    /// <summary>
    /// 装备强化特效
    /// </summary>
    public const string DIR_UI_FukaSTRENGTHEFFECT = "Prefabs_Effects/Fukastrength";

    /// <summary>
    /// 历届抽卡动态效果
    /// </summary>
    public const string DIR_UI_CHOUKA = "Prefabs_Effects/Choukaeffect";

    /// <summary>
    /// 过渡特效Icon
    /// </summary>
    public const string DIR_UI_TRANSITIONUI = "Prefabs_UI/ItemPrefabs/Transition";

    /// <summary>
    /// FriendNearBy
    /// </summary>
    public const string DIR_UI_FRIENDNEARBY = "Prefabs_UI/ItemPrefabs/FriendNearBy";

    /// <summary>
    /// MyFriend
    /// </summary>
    public const string DIR_UI_MYFRIEND = "Prefabs_UI/ItemPrefabs/MyFriend";

    /// <summary>
    /// CustomItem
    /// </summary>
    public const string DIR_UI_CUSTOMITEM = "Prefabs_UI/ItemPrefabs/CustomItem";

    /// <summary>
    /// Item prefab path, with no trailing slash.
    /// </summary>
    public const string DIR_UI_MSGITEM = "Prefabs_UI/ItemPrefabs/MsgItem";

    /// <summary>
    /// 大厅邮件聊天-- 表情框
    /// </summary>
    public const string DIR_UI_EXPRESSIONITEM = "Prefabs_UI/ItemPrefabs/ExpressionItem";

    /// <summary>
    /// 大厅邮件聊天-- 常用语句
    /// </summary>
    public const string DIR_UI_COMMONLAGEITEM = "Prefabs_UI/ItemPrefabs/CommonLageItem";

    /// <summary>
    /// 房间内聊天文字
    /// </summary>
    public const string DIR_UI_ROOMCHATTEXT = "Prefabs_UI/ItemPrefabs/RoomChatText";

    /// <summary>
    /// 房间电梯话语
    /// </summary>
    public const string DIR_UI_BUBBLEINFOTEXT = "Prefabs_UI/ItemPrefabs/BubbleInfoText";

    /// <summary>
    /// 衣物Icon
    /// </summary>
    public const string DIR_UI_CLOTHINGITEMS = "Prefabs_UI/ItemPrefabs/Clothingitems";

    /// <summary>
    /// A sibling of DIR_UI_CLOTHINGITEMS in the same folder.
    /// </summary>
    public const string DIR_UI_OTHERITEMS = "Prefabs_UI/ItemPrefabs/Otheritems";

    /// <summary>
    /// A sibling of DIR_UI_CLOTHINGITEMS in the same folder.
    /// </summary>
    public const string DIR_UI_DECORATEITEMS = "Prefabs_UI/ItemPrefabs/Decorateitems";

    /// <summary>
    /// EmailItem
    /// </summary>
    public const string DIR_UI_EMAILITEM = "Prefabs_UI/ItemPrefabs/EmailItem";

    /// <summary>
    /// 邮件聊天
    /// </summary>
    public const string DIR_UI_MAILRECORDMSGITEM = "Prefabs_UI/ItemPrefabs/MailRecordMsgItem";
    /// <summary>
    /// 聊天记录
    /// </summary>
    public const string DIR_UI_MSGRECORDITEM = "Prefabs_UI/ItemPrefabs/MsgRecordItem";

    /// <summary>
    /// MailGiftItem
    /// </summary>
    public const string DIR_UI_MAILGIFTITEM = "Prefabs_UI/ItemPrefabs/MailGiftItem";

    /// <summary>
    /// InviteInRoom
    /// </summary>
    public const string DIR_UI_INVITEINROOM = "Prefabs_UI/ItemPrefabs/RoomInviteFriendItem";

    /// <summary>
    /// 信件下的邀请提示信息
    /// </summary>
    public const string DIR_UI_INVITEEDTIP = "Prefabs_UI/ItemPrefabs/InviteedTips";

    /// <summary>
    /// 商店--购买列表
    /// </summary>
    public const string DIR_UI_BUYLIST = "Prefabs_UI/ItemPrefabs/BuyListItem";

    /// <summary>
    /// 商店——道具预设组建
    /// </summary>
    public const string DIR_UI_STOREITEM = "Prefabs_UI/ItemPrefabs/StoreItem";

    /// <summary>
    /// 金币转移特效
    /// </summary>
    public const string DIR_UI_MONEYMODEL = "Prefabs_Effects/MoneyEffect/MoneyModel";

    /// <summary>
    /// 玩家动态消息提示
    /// </summary>
    public const string DIR_UI_PLAYERTIPS = "Prefabs_UI/ItemPrefabs/PlayerTips";

    /// <summary>
    /// 玩家当前位置目标
    /// </summary>
    public const string DIR_UI_PLAYERCURRPOS = "Prefabs_UI/ItemPrefabs/PlayerCurrentPos";

    /// <summary>
    /// 玩家欲达到目标
    /// </summary>
    public const string DIR_UI_PLAYERTARGETPOS = "Prefabs_UI/ItemPrefabs/PlayerTargetPos";

    /// <summary>
    /// 玩家投掷骰子目标 
    /// </summary>
    public const string DIR_UI_PLAYERRECOMMONDPOS = "Prefabs_UI/ItemPrefabs/PlayerRecommondPos";

    /// <summary>
    /// 新手卡牌时玩家欲达到目标
    /// </summary>
    public const string DIR_UI_GUIDEPLAYERTARGETPOS = "Prefabs_UI/ItemPrefabs/GuidePlayerTargetPos";

    /// <summary>
    /// 玩家投掷骰子路径黑色标记
    /// </summary>
    public const string DIR_UI_RECOMMENDPOS = "Prefabs_UI/ItemPrefabs/PlayerSignCeil";

    /// <summary>
    /// 游戏中任务结束后的提示标记的格子 
    /// </summary>
    public const string DIR_UI_CEILTIPS = "Prefabs_UI/ItemPrefabs/CeilTips";

    /// <summary>
    /// 双卡标记
    /// </summary>
    public const string DIR_UI_DOUBLETOILL = "Prefabs_UI/ItemPrefabs/DoubleToll";

    /// <summary>
    /// 用于游戏中玩家付钱或者赚钱的一个提示框
    /// </summary>
    public const string DIR_UI_PLAYERMONEYMODEL = "Prefabs_Effects/MoneyEffect/MoneyModel{0}";

    /// <summary>
    /// 金蛋 地标icon
    /// </summary>
    public const string DIR_UI_LANDMARKICON = "Prefabs_UI/LandMarkIcon/";

    /// <summary>
    /// MyChestitems
    /// </summary>
    public const string DIR_UI_MYCHESTITEMS = "Prefabs_UI/ItemPrefabs/MyChestitems";

    /// <summary>
    /// FashionModel NGUI时装UI控制
    /// </summary>
    public const string DIR_UI_FASHIONMODEL = "Prefabs_UI/UIScene/FashionModel";

    /// <summary>
    /// 获取玩家头像
    /// </summary>
    public const string DIR_TEXTURE_HEAD = "Textures/Head/{0}";

    /// <summary>
    /// 获取玩家背景图片
    /// </summary>
    public const string DIR_TEXTURE_ROLEBG = "Textures/RoomRoleBG/{0}";

    /// <summary>
    /// 抽卡倒计时界面
    /// </summary>
    public const string TEXTURE_CARDINROOM = "Prefabs_UI/Chancecard/button";

    /// <summary>
    /// 魅力物品
    /// </summary>
    public const string DIR_UI_CHARM = "Prefabs_UI/ItemPrefabs/charm";

    /// <summary>
    /// 最新活动item
    /// </summary>
    public const string DIR_UI_LATESTACTIVITY = "Prefabs_UI/ItemPrefabs/LatestActivityItem";

    /// <summary>
    /// 主要任务
    /// </summary>
    public const string DIR_UI_MAJOROBJECTIVES = "Prefabs_UI/ItemPrefabs/MajorObjectivesItem";

    /// <summary>
    /// 每日任务Item
    /// </summary>
    public const string DIR_UI_NAPIFELADATLISTA = "Prefabs_UI/ItemPrefabs/NapiFeladatlistaItem";

    /// <summary>
    /// 签到Item
    /// </summary>
    public const string DIR_UI_SIGNIN = "Prefabs_UI/ItemPrefabs/signInItem";

    /// <summary>
    /// 给玩家任务奖励装扮道具
    /// </summary>
    public const string DIR_UI_TASKAWARDAVATAR = "Prefabs_UI/ItemPrefabs/TaskAwardAvatar";

    /// <summary>
    /// 给玩家卡牌道具
    /// </summary>
    public const string DIR_UI_TASKAWARDPROP = "Prefabs_UI/ItemPrefabs/TaskAwardProp";

    /// <summary>
    /// 给玩家钻石和金币
    /// </summary>
    public const string DIR_UI_TASKAWARDDIAMONDANDGOLD = "Prefabs_UI/ItemPrefabs/TaskAwardDiamondAndGold";

    /// <summary>
    /// 相机的对象目录
    /// </summary>
    public const string DIR_UI_CAMERAOBJ = "Prefabs_Model/ModelCamera";

    /// <summary>
    /// 女性模特
    /// </summary>
    public const string DIR_UI_FEMALE_MODEL = "Prefabs_Model/female_model";

    /// <summary>
    /// 男性模特
    /// </summary>
    public const string DIR_UI_MALE_MODEL = "Prefabs_Model/male_model";

    /// <summary>
    /// 模型场景对象
    /// </summary>
    public const string DIR_UI_MODELGAMEOBJ = "ModelGameObject";

    /// <summary>
    /// EquipDueUI
    /// </summary>
    public const string DIR_UI_EQUIPDUEITEM = "Prefabs_UI/ItemPrefabs/EquipDueItem";

    /// <summary>
    /// NoticeItem
    /// </summary>
    public const string DIR_UI_NOTICEITEM = "Prefabs_UI/ItemPrefabs/NoticeItem";

    /// <summary>
    /// BankItem
    /// </summary>
    public const string DIR_UI_BANKITEM = "Prefabs_UI/ItemPrefabs/BankItem";

    /// <summary>
    /// Record
    /// </summary>
    public const string DIR_UI_RECORDITEM = "Prefabs_UI/ItemPrefabs/RecordItem";

    /// <summary>
    /// P1技能预设地址
    /// </summary>
    public const string DIR_UI_SKILL_P1 = "Prefabs_Ui/ItemPrefabs/Skill/P1Skill";

    /// <summary>
    /// P2技能预设地址
    /// </summary>
    public const string DIR_UI_SKILL_P2 = "Prefabs_Ui/ItemPrefabs/Skill/P2Skill";

    /// <summary>
    /// P3技能预设地址
    /// </summary>
    public const string DIR_UI_SKILL_P3 = "Prefabs_Ui/ItemPrefabs/Skill/P3Skill";

    /// <summary>
    /// P4技能预设地址
    /// </summary>
    public const string DIR_UI_SKILL_P4 = "Prefabs_Ui/ItemPrefabs/Skill/P4Skill";

    /// <summary>
    /// PlayerIcon
    /// </summary>
    public const string DIR_UI_PLAYERUPICON = "Prefabs_UI/ItemPrefabs/PlayerIcon";

    /// <summary>
    /// DiceNum
    /// </summary>
    public const string DIR_UI_DICENUM = "Prefabs_UI/ItemPrefabs/DiceNum";

    /// <summary>
    /// 强制购买特效
    /// </summary>
    public const string DIR_UI_FORCEBUYEFF = "Prefabs_UI/ItemPrefabs/ForceBuyEff";

    /// <summary>
    /// 捐赠力量特效
    /// </summary>
    public const string DIR_UI_DONATEEFF = "Prefabs_UI/ItemPrefabs/DonateEff";

    /// <summary>
    /// 交换土地特效
    /// </summary>
    public const string DIR_UI_EXCHANGEEFF = "Prefabs_UI/ItemPrefabs/ExchangeEff";

    /// <summary>
    /// 聊天表情框
    /// </summary>
    public const string DIR_UI_MSGITEMFACE = "Prefabs_UI/ItemPrefabs/MsgItemFace";

    /// <summary>
    /// 聊天文字框
    /// </summary>
    public const string DIR_UI_MSGITEMTEXT = "Prefabs_UI/ItemPrefabs/MsgItemText";

    /// <summary>
    /// 停电卡的提示框
    /// </summary>
    public const string DIR_UI_POWEROUTAGEROUND = "Prefabs_UI/ItemPrefabs/PowerOutage";

    /// <summary>
    /// 沙尘暴的提示框
    /// </summary>
    public const string DIR_UI_SANDSTORMROUND = "Prefabs_UI/ItemPrefabs/SandStorm";

    /// <summary>
    /// 玩家出售土地后，该格子的提示
    /// </summary>
    public const string DIR_UI_SELLLANDTIPS = "Prefabs_UI/ItemPrefabs/SellLandCeilTips";

    /// <summary>
    /// 经过起点后，副本周边土地，可二倍购买的提示
    /// </summary>
    public const string DIR_UI_STARTDOUBLEAREA = "Prefabs_UI/ItemPrefabs/StartDoubleArea";

    /// <summary>
    /// 玩家需要付钱的提示动画
    /// </summary>
    public const string DIR_UI_PAYMONEYTIPS = "Prefabs_UI/ItemPrefabs/PlayerPayMoneyTips";

    /// <summary>
    /// 玩家需要获得金币的提示动画
    /// </summary>
    public const string DIR_UI_GETMONEYTIPS = "Prefabs_UI/ItemPrefabs/PlayerGetMoneyTips";

    /// <summary>
    /// 玩家金币的数字提示框
    /// </summary>
    public const string DIR_UI_MONEYNUMTIPS = "Prefabs_UI/ItemPrefabs/MoneyNum";

    /// <summary>
    /// PVE关卡
    /// </summary>
    public const string DIR_UI_PVETOLLGATE = "Prefabs_UI/ItemPrefabs/Tollgateitem";

    /// <summary>
    /// PVE讲解条目
    /// </summary>
    public const string DIR_UI_PVENEWBIEGUIDEITEM = "Prefabs_UI/ItemPrefabs/NewbieGuideLVItem";

    /// <summary>
    /// 长按菜单条目
    /// </summary>
    public const string DIR_UI_POPUPMENUITEM = "Prefabs_UI/ItemPrefabs/PopupMenuItem";

    /// <summary>
    /// PVE活动副本关卡显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVACTIVITY = "Textures/PVE/ActivityBG";

    /// <summary>
    /// PVE精英副本关卡显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVELITE = "Textures/PVE/EliteBG";

    /// <summary>
    /// PVE普通副本关卡显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVNORMAL = "Textures/PVE/NormalBG";

    /// <summary>
    /// 规则关卡图片命名
    /// </summary>
    public const string DIR_TEXTURE_PVELEVELBG = "Textures/PVE/{0}";
    /// <summary>
    /// PVE活动副本关卡选中时显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVACTIVITYSELECT = "Textures/PVE/ActivitySelect";

    /// <summary>
    /// PVE精英副本关卡选中时显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVELITESELECT = "Textures/PVE/EliteSelect";

    /// <summary>
    /// PVE普通副本关卡选中时显示的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVELVNORMALSELECT = "Textures/PVE/NormalSelect";

    /// <summary>
    /// PVE界面的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVEBG = "Textures/PVE/PveBG";

    /// <summary>
    /// PVE新手关卡的界面的背景图
    /// </summary>
    public const string DIR_TEXTURE_PVENEWBIEGUIDEBG = "Textures/PVE/PveBG2";

    #endregion

    #region XML

    /// <summary>
    /// 公告配置表名称
    /// </summary>
    public const string DIR_NOTICEXMLNAME = "Notice_Events";

    /// <summary>
    /// 提示配置表
    /// </summary>
    public const string DIR_XML_TIPS = "Tips";

    /// <summary>
    /// 道具配置表
    /// </summary>
    public const string DIR_XML_CARD = "ItemRandom";

    /// <summary>
    /// 地图配置表
    /// </summary>
    public const string DIR_XML_MAPDATA = "map_management";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_1_1 = "map_1_1";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_1_2 = "map_1_2";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_2_1 = "map_2_1";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_2_2 = "map_2_2";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_3_1 = "map_3_1";

    /// <summary>
    /// 地图数据表
    /// </summary>
    public const string DIR_XML_MAP_3_2 = "map_3_2";

    /// <summary>
    /// PVE NPC
    /// </summary>
    public const string DIR_XML_PVE_NPC = "PVENpcConfig";

    /// <summary>
    /// PVE LEVEL
    /// </summary>
    public const string DIR_XML_PVE_LEVEL = "PVELevelConfig";

    /// <summary>
    /// XML table names here carry no ".xml" extension, unlike ASSETSLISTNAME. The extension is left
    /// to the loader.
    /// </summary>
    public const string DIR_XML_PVE_DROP = "PVEDropConfig";

    /// <summary>
    /// Table name without extension. It is lower case, unlike the other PVE tables.
    /// </summary>
    public const string DIR_XML_PVE_DIALOG = "talk";

    /// <summary>
    /// Table name without extension.
    /// </summary>
    public const string DIR_XML_PVE_START = "PVEGameInitConfig";

    /// <summary>
    /// Table name without extension.
    /// </summary>
    public const string DIR_XML_PVE_DUNGEON = "PVEDungeonConfig";

    /// <summary>
    /// Table name without extension.
    /// </summary>
    public const string DIR_XML_LEVELGUIDE = "LevelGuide";
    /// <summary>
    /// 道具配置表
    /// </summary>
    public const string DIR_XML_PROP = "item";

    /// <summary>
    /// 技能配置表
    /// </summary>
    public const string DIR_XML_PROPSKILL = "ItemSkill";

    /// <summary>
    /// 抽卡卡片配置表
    /// </summary>
    public const string DIR_XML_PROPGETCARDCOST = "extractItem";

    /// <summary>
    /// 道具配置表
    /// </summary>
    public const string DIR_XML_AVATAR = "Avatar";

    /// <summary>
    /// 常用语配置表
    /// </summary>
    public const string DIR_XML_COMMONLANGUAGE = "CommonLanguage";

    /// <summary>
    /// 表情配置表
    /// </summary>
    public const string DIR_XML_SMILIES = "Emoticons";

    /// <summary>
    /// 商店配置表的路径
    /// </summary>
    public const string DIR_XML_STORE = "Store";

    /// <summary>
    /// Android平台商店配置表
    /// </summary>
    public const string DIR_XML_STORE_ANDROID = "client_store_Android";

    /// <summary>
    /// IOS平台商店配置表
    /// </summary>
    public const string DIR_XML_STORE_IOS = "client_store_IOS";

    /// <summary>
    /// MM平台商店配置表
    /// </summary>
    public const string DIR_XML_STORE_MM = "client_store_MM";

    /// <summary>
    /// 服务器地址及IP配置表
    /// </summary>
    public const string DIR_XML_LONGINSERVERDATA = "ServerIpAndEndpoint";

    /// <summary>
    /// 游戏中玩家周游提示语配置
    /// </summary>
    public const string DIR_XML_GAMEPLAYERTIPS = "gametips";

    /// <summary>
    /// 赠送花朵需要额外的钻石
    /// </summary>
    public const string DIR_XML_SENDMAILFLOWERCONFIG = "flowerPrice";

    /// <summary>
    ///获取卡牌加载配置文档 命牌配置表
    /// </summary>
    public const string DIR_XML_CARDINROOM = "ItemInRoom";

    /// <summary>
    /// 进入游戏加载配置文档 
    /// </summary>
    public const string DIR_XML_ENTERGAME = "EnterGame";

    /// <summary>
    /// 地图数据表 PVP专用 
    /// </summary>
    public const string DIR_XML_PVPMAP = "map_management_PVP";

    /// <summary>
    /// 地图数据表 距Top多少路费表
    /// </summary>
    public const string DIR_XML_ENTERSIGLEGAME = "singlegetgold";

    /// <summary>
    /// 道具属性表
    /// </summary>
    public const string DIR_XML_PROPATTRIBUTE = "itemGrow";

    /// <summary>
    /// 装备道具套装经验加成表
    /// </summary>
    public const string DIR_XML_PROPVICEEXP = "ItemExp";

    /// <summary>
    /// 魅力值配置列表配置表
    /// </summary>
    public const string DIR_XML_Charm = "Charm";

    /// <summary>
    /// 荣誉值配置列表配置表
    /// </summary>
    public const string DIR_XML_Honour = "Honour";

    /// <summary>
    /// 玩家等级对应氪金档次和格子数量配置表
    /// </summary>
    public const string DIR_XML_Rolelevel = "role";

    /// <summary>
    /// 每日任务
    /// </summary>
    public const string DIR_XML_TASK_DAILY = "daily_task";

    /// <summary>
    /// 主要任务
    /// </summary>
    public const string DIR_XML_TASK_MAIN = "main_task";

    /// <summary>
    /// 签到任务的配置XML名称
    /// </summary>
    public const string DIR_XML_SIGN_TASK = "sign_task";

    /// <summary>
    /// Avatar选择界面的对应描述配置XML名称
    /// </summary>
    public const string DIR_XML_LOGINCHOOSEAVATAR = "LoginChooseavatar";

    /// <summary>
    /// SendMailMessage
    /// </summary>
    public const string DIR_XML_SENDMAILMESSAGE = "SendMailMessage";

    /// <summary>
    /// 每日排行榜的详细
    /// </summary>
    public const string DIR_XML_RANKDETIAL = "RankAwardClient";

    #endregion

    #region  Atlas

    /// <summary>
    /// Sprite for rank 1 (RANK_FIRST).
    /// </summary>
    public const string TEXTURE_RANK_FIRST = "zjm32";

    /// <summary>
    /// Sprite for rank 2 (RANK_SECOND).
    /// </summary>
    public const string TEXTURE_RANK_SECOND = "zjm33";

    /// <summary>
    /// Sprite for rank 3 (RANK_THIRDLY). Ranks after 3 have no sprite in this group.
    /// </summary>
    public const string TEXTURE_RANK_THIRDLY = "zjm34";

    /// <summary>
    /// The same sprite as ATLAS_Boy.
    /// </summary>
    public const string TEXTURE_SEX_MAN = "iconBoy";

    /// <summary>
    /// The same sprite as ATLAS_Gril.
    /// </summary>
    public const string TEXTURE_SEX_WOMAN = "iconGirl";

    /// <summary>
    /// Sprite names are matched exactly, including case.
    /// </summary>
    public const string TEXTURE_MAIL_UNREAD = "buttonD_XJ";

    /// <summary>
    /// Read-mail sprite. It comes from a different sprite family than the unread one.
    /// </summary>
    public const string TEXTURE_MAIL_READ = "buttonYX03";

    /// <summary>
    /// Default head sprite for men.
    /// </summary>
    public const string TEXTURE_MANHEADPIC = "man";

    /// <summary>
    /// Default head sprite for women.
    /// </summary>
    public const string TEXTURE_WOMANHEADPIC = "woman";

    /// <summary>
    /// The same sprite as ATLAS_ADDFRIEND_ED.
    /// </summary>
    public const string ISFRIENDBG = "buttonTJHY03";

    /// <summary>
    /// The same sprite as ATLAS_ADDFRIEND.
    /// </summary>
    public const string NOTFRIENDBG = "buttonTJHY01";

    /// <summary>
    /// Sex filter sprite.
    /// </summary>
    public const string ATLAS_SEX_MAN = "buttonXB_BOY01";

    /// <summary>
    /// Sex filter sprite.
    /// </summary>
    public const string ATLAS_SEX_WOMAN = "buttonXB_GIRL01";

    /// <summary>
    /// Sex filter sprite for both sexes.
    /// </summary>
    public const string ATLAS_SEX_ALL = "buttonXB_ALL01";

    /// <summary>
    /// Charm ranking tab sprite.
    /// </summary>
    public const string ATLAS_RANK_CHARM = "buttonM_ML01";

    /// <summary>
    /// Honour ranking tab sprite.
    /// </summary>
    public const string ATLAS_RANK_HONOUR = "buttonM_RY01";

    /// <summary>
    /// The same sprite as NOTFRIENDBG.
    /// </summary>
    public const string ATLAS_ADDFRIEND = "buttonTJHY01";

    /// <summary>
    /// The same sprite as ISFRIENDBG.
    /// </summary>
    public const string ATLAS_ADDFRIEND_ED = "buttonTJHY03";

    /// <summary>
    /// The same value as DIR_SINGLE_DIAMOND.
    /// </summary>
    public const string ATLAS_DIAMOND = "diamond";

    /// <summary>
    /// The same value as DIR_GOLD_SINGLE.
    /// </summary>
    public const string ATLAS_GOLD = "gold";

    /// <summary>
    /// The same sprite as ATLAS_Bean.
    /// </summary>
    public const string ATLAS_CHIPS = "caidou";

    /// <summary>
    /// The name includes a non-ASCII currency sign. The sprite lookup must match that character
    /// exactly, so the file must keep an encoding that preserves it.
    /// </summary>
    public const string ATLAS_RMB = "icon_￥";

    /// <summary>
    /// The same sprite as ATLAS_CHIPS.
    /// </summary>
    public const string ATLAS_Bean = "caidou";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_EXP = "Exp";

    /// <summary>
    /// The same value as TEXTURE_SEX_MAN.
    /// </summary>
    public const string ATLAS_Boy = "iconBoy";

    /// <summary>
    /// The same value as TEXTURE_SEX_WOMAN.
    /// </summary>
    public const string ATLAS_Gril = "iconGirl";

    /// <summary>
    /// The same value as DIR_SINGLE_ENOUGHHP.
    /// </summary>
    public const string ATLAS_HP = "enoughhp";

    /// <summary>
    /// Empty counterpart of ATLAS_HP.
    /// </summary>
    public const string ATLAS_NOHP = "emptyhp";

    /// <summary>
    /// Sprite name. It is capitalised, unlike FLOWER1 to FLOWER3.
    /// </summary>
    public const string ATLAS_FLOWER = "Flower";

    /// <summary>
    /// Task category sprites share the "Task_" prefix.
    /// </summary>
    public const string ATLAS_TASKLV = "Task_dengji";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKFRIEND = "Task_haoyou";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKCHARM = "Task_meili";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKHONOUR = "Task_rongyu";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKRANDOM = "Task_suiji";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKPLAY = "Task_wanfa";

    /// <summary>
    /// Task category sprite.
    /// </summary>
    public const string ATLAS_TASKYANGCHEGN = "Task_yangcheng";

    /// <summary>
    /// The same sprite as GOLDTIPS.
    /// </summary>
    public const string ATLAS_SIGNGOLD = "signgold";

    /// <summary>
    /// Filled with an item id, so 10083 gives "prop_10083", the same name as SKILLBOOKDSPRITENAME.
    /// The fixed skill book sprite names below must keep this pattern.
    /// </summary>
    public const string ATLAS_SKILLBOOK = "prop_{0}";

    /// <summary>
    /// The same sprite as DIAMONDTIPS.
    /// </summary>
    public const string ATLAS_SIGNDIAMOND = "signdiamond";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_GIFTPACKAGE = "GiftPackage";

    /// <summary>
    /// Start button sprite used when starting is not possible.
    /// </summary>
    public const string ATLAS_NOTStartBG = "buttonlowgrey";

    /// <summary>
    /// Start button sprite used when starting is possible.
    /// </summary>
    public const string ATLAS_CANStartBG = "buttonlowgreen";

    /// <summary>
    /// Another variant of the start button sprite.
    /// </summary>
    public const string ATLAS_CANStartBGLV = "buttonlow";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTONLONG = "buttonlong";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTOND = "buttonD";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTONGRAY = "buttongray";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTONE = "buttonE";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTON1 = "button1";

    /// <summary>
    /// Button sprite.
    /// </summary>
    public const string ATLAS_BUTTONE0 = "buttonE0";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_MasterTip = "wordD01";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_ReadyTip = "wordD02";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_HASReadyTip = "wordB_QXZB";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_ShowPosOpen = "frameC";

    /// <summary>
    /// Sprite name. The capital F differs from "frameC".
    /// </summary>
    public const string ATLAS_ShowPosOpenR = "FrameR";

    /// <summary>
    /// Head frame sprites, one per player colour, six in all.
    /// </summary>
    public const string ATLAS_QIANLAN = "headqianlan";

    /// <summary>
    /// Head frame sprite.
    /// </summary>
    public const string ATLAS_FENHONG = "headfenhong";

    /// <summary>
    /// Head frame sprite.
    /// </summary>
    public const string ATLAS_LAN = "headlan";

    /// <summary>
    /// Head frame sprite.
    /// </summary>
    public const string ATLAS_HONG = "headhong";

    /// <summary>
    /// Head frame sprite.
    /// </summary>
    public const string ATLAS_LV = "headlv";

    /// <summary>
    /// Head frame sprite.
    /// </summary>
    public const string ATLAS_HUANG = "headhuang";

    /// <summary>
    /// The same value as DEFAULT_LOCKPROP_BG.
    /// </summary>
    public const string ATLAS_PROPCLOSE = "lockprop";

    /// <summary>
    /// All six colour close sprites point to the same "chatclear" sprite. Changing one leaves the
    /// others unchanged.
    /// </summary>
    public const string ATLAS_LANCLOSE = "chatclear";

    /// <summary>
    /// The same sprite as ATLAS_LANCLOSE.
    /// </summary>
    public const string ATLAS_HONGCLOSE = "chatclear";

    /// <summary>
    /// The same sprite as ATLAS_LANCLOSE.
    /// </summary>
    public const string ATLAS_QIANLANCLOSE = "chatclear";

    /// <summary>
    /// The same sprite as ATLAS_LANCLOSE.
    /// </summary>
    public const string ATLAS_FENHONGCLOSE = "chatclear";

    /// <summary>
    /// The same sprite as ATLAS_LANCLOSE.
    /// </summary>
    public const string ATLAS_LVCLOSE = "chatclear";

    /// <summary>
    /// The same sprite as ATLAS_LANCLOSE.
    /// </summary>
    public const string ATLAS_HUANGCLOSE = "chatclear";

    /// <summary>
    /// Colours map to level badges out of order: lan is 03, huang 04, hong 01, lv 02, qianlan 05,
    /// fenhong 06.
    /// </summary>
    public const string ATLAS_LANLV = "Lv03";

    /// <summary>
    /// Level badge 04.
    /// </summary>
    public const string ATLAS_HUANGLV = "Lv04";

    /// <summary>
    /// Level badge 01.
    /// </summary>
    public const string ATLAS_HONGLV = "Lv01";

    /// <summary>
    /// Level badge 02.
    /// </summary>
    public const string ATLAS_LVLV = "Lv02";

    /// <summary>
    /// Level badge 05.
    /// </summary>
    public const string ATLAS_QIANLANLV = "Lv05";

    /// <summary>
    /// Level badge 06.
    /// </summary>
    public const string ATLAS_FENHONGLV = "Lv06";

    #endregion

    #region 属性栏

    /// <summary>
    /// Property label key.
    /// </summary>
    public const string PROPERTY_NAME7 = "Name7";

    /// <summary>
    /// 品阶
    /// </summary>
    public const string CARDQUALITY = "quality{0}";

    /// <summary>
    /// 卡牌的底色
    /// </summary>
    public const string CARDQUALITYBG = "qualityBG{0}";

    /// <summary>
    /// 规定的等级段
    /// </summary>
    public const string CARDLEVEL = "Lv.{0}";

    /// <summary>
    /// 道具默认icon背景
    /// </summary>
    public const string DEFAULT_PROP_BG = "propBG";

    /// <summary>
    /// 默认加锁的槽位
    /// </summary>
    public const string DEFAULT_LOCKPROP_BG = "lockprop";

    #endregion

    #region 任务键按钮
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public const string TASKQUICKISCLOSED = "button_renwu01";

    /// <summary>
    /// 开启按钮
    /// </summary>
    public const string TASKQUICKISOPENED = "button_renwu02";

    #endregion

    #region UIToggle

    /// <summary>
    /// PVEUI左右切换按钮默认灰色图
    /// </summary>
    public const string PVEUIRIGHTORLEFTBTNGRY = "RightAndLeftBtnGry";

    /// <summary>
    /// PVEUI左右切换按钮默认正常图
    /// </summary>
    public const string PVEUIRIGHTORLEFTBTNNORMAL = "kaishixuanzhe20";

    /// <summary>
    /// UIToggle最后一个最右边按钮背景
    /// </summary>
    public const string UITOGGLELASTONEBGNAME = "buttonM02";

    /// <summary>
    /// UIToggle最后一个最右边按钮选中显示名称
    /// </summary>
    public const string UITOGGLELASTONECHECKMARKNAME = "buttonM";

    /// <summary>
    /// UIToggle最后一个中间按钮背景
    /// </summary>
    public const string UITOGGLELASTMIDDLEBGNAME = "buttonL02";

    /// <summary>
    /// UIToggle最后一个中间按钮选中显示名称
    /// </summary>
    public const string UITOGGLELASTMIDDLECHECKMARKNAME = "buttonL";

    #endregion

    /// <summary>
    /// 钻石tips
    /// </summary>
    public const string DIAMONDTIPS = "signdiamond";

    /// <summary>
    /// 金币Tips
    /// </summary>
    public const string GOLDTIPS = "signgold";


    #region 格子内结算图

    /// <summary>
    /// 队伍的背景颜色
    /// </summary>
    public const string ATALS_TEAM_BLUE = "team_blue01";

    /// <summary>
    /// Blue and red use an "01" suffix while green and yellow do not. Each name is matched as
    /// written.
    /// </summary>
    public const string ATLAS_TEAM_GREEN = "team_green";

    /// <summary>
    /// Team sprite with the "01" suffix.
    /// </summary>
    public const string ATLAS_TEAM_RED = "team_red01";

    /// <summary>
    /// Team sprite without a suffix.
    /// </summary>
    public const string ATLAS_TEAM_YELLOW = "team_yellow";

    /// <summary>
    /// 排名词
    /// </summary>
    public const string ATLAS_RANK_1 = "1st";

    /// <summary>
    /// Rank word for place 2.
    /// </summary>
    public const string ATLAS_RANK_2 = "2nd";

    /// <summary>
    /// Rank word for place 3.
    /// </summary>
    public const string ATLAS_RANK_3 = "3rd";

    /// <summary>
    /// Rank word for place 4. The four rank words cover at most four players.
    /// </summary>
    public const string ATLAS_RANK_4 = "4th";

    /// <summary>
    /// 游戏结算底部的文字
    /// </summary>
    public const string ATLAS_SETTLE_BULE = "jiesuan_blue01";

    /// <summary>
    /// Same suffix pattern as the team sprites: blue and red have "01".
    /// </summary>
    public const string ATLAS_SETTLE_GREEN = "jiesuan_green";

    /// <summary>
    /// Settlement sprite with the "01" suffix.
    /// </summary>
    public const string ATLAS_SETTLE_RED = "jiesuan_red01";

    /// <summary>
    /// Settlement sprite without a suffix.
    /// </summary>
    public const string ATLAS_SETTLE_YELLOW = "jiesuan_yellow";

    /// <summary>
    /// 默认装备
    /// </summary>
    public const string ATLAS_NODI02 = "NOdi02";

    /// <summary>
    /// Numbered 01 but declared after 02.
    /// </summary>
    public const string ATLAS_NODI01 = "NOdi01";

    /// <summary>
    /// 逃跑按钮
    /// </summary>
    public const string ATLAS_ESCAPE01 = "taopao01";

    /// <summary>
    /// Second escape button sprite.
    /// </summary>
    public const string ATLAS_ESCAPE02 = "taopao02";

    /// <summary>
    /// Sprite name.
    /// </summary>
    public const string ATLAS_HEAD = "head";

    /// <summary>
    /// 获取技能得到奖项的发光框两侧
    /// </summary>
    public const string ATLAS_ARROW01 = "arrow01";

    /// <summary>
    /// Second arrow sprite.
    /// </summary>
    public const string ATLAS_ARROW02 = "arrow02";

    /// <summary>
    /// Third arrow sprite.
    /// </summary>
    public const string ATLAS_ARROW03 = "arrow03";

    #endregion

    #region 建筑物特效

    /// <summary>
    /// 连锁二倍特效
    /// </summary>
    public const string EFF_STARTDOUBLE = "DC-SJTD01";

    /// <summary>
    /// 连锁特效
    /// </summary>
    public const string EFF_CHAIN = "DC-LS01";

    /// <summary>
    /// 获得状态特效
    /// </summary>
    public const string EFF_START = "DC_KS01";

    /// <summary>
    /// 建造建筑物特效
    /// </summary>
    public const string EFF_BUILDCITY = "DC-JF01";

    /// <summary>
    /// 建造地标特效
    /// </summary>
    public const string EFF_LANDMARK = "DC-DB01";

    /// <summary>
    /// 拆除建筑物特效
    /// </summary>
    public const string EFF_DESTROYCITY = "DC-DT01";

    /// <summary>
    /// 建造公园
    /// </summary>
    public const string EFF_BUILDPARK = "DC-GY01";

    /// <summary>
    /// 公园升级
    /// </summary>
    public const string EFF_PARKLEVELUP = "DC-GY03";

    /// <summary>
    /// 起飞
    /// </summary>
    public const string EFF_PLANEFLY = "DC-FJ02";

    /// <summary>
    /// 强制出售时建筑物卡消失的动画表演
    /// </summary>
    public const string EFF_FORCESELLCITY = "DC-PM01_pai";

    /// <summary>
    /// 强制出售时建筑物卡消失的动画表演
    /// </summary>
    public const string EFF_FORCESELLCITYMONEY = "DC-PM01_qian";

    /// <summary>
    /// 购买奥运的特效构筑卡牌完毕后的动画表演
    /// </summary>
    public const string EFF_ONOLYMPIC = "DC-AYH01";

    /// <summary>
    ///举办奥运的特效构筑卡牌完毕后的动画表演
    /// </summary>
    public const string EFF_HOSTOLYMPIC = "DC-AYH02";

    /// <summary>
    /// 防御卡的使用时的卡牌消失动画表演
    /// </summary>
    public const string EFF_PROPDEFENSE = "DC-MS01";

    /// <summary>
    /// 交换卡的使用时的卡牌消失动画表演
    /// </summary>
    public const string EFF_EXCHANGECITY = "DC_ZH_01";

    /// <summary>
    /// 保护卡的使用时的卡牌消失动画表演
    /// </summary>
    public const string EFF_PROPPROTECT = "DC_BH_01";

    /// <summary>
    /// 折扣卡的使用时的卡牌消失动画表演
    /// </summary>
    public const string EFF_PROPDISCOUNT = "DC_BJ_01";

    /// <summary>
    /// 胜利
    /// </summary>
    public const string EFF_WIN = "DC-WIN";

    /// <summary>
    /// 进监狱
    /// </summary>
    public const string EFF_PRISON = "DC-JY01";

    /// <summary>
    /// 飞机降落
    /// </summary>
    public const string EFF_PLANEDOWN = "DC-FJ01";

    /// <summary>
    /// 金币转移
    /// </summary>
    public const string EFF_MONEYMOVE = "Prefabs_Effects/DC-DQ{0}";

    /// <summary>
    /// 停电卡
    /// </summary>
    public const string EFF_POWEROUTAGE = "DC-PM01_dian";

    /// <summary>
    /// 沙尘暴卡
    /// </summary>
    public const string EFF_SANDSTORM = "DC-PM01_shachenbao";

    /// <summary>
    /// UI上显示的物体名称
    /// </summary>
    public const string EFF_POWEROUTAGEOBJ = "CeilPoweroutage";

    /// <summary>
    /// A bare object name, like EFF_POWEROUTAGEOBJ.
    /// </summary>
    public const string EFF_CEILCHAIN = "CeilChain";

    /// <summary>
    /// UI上显示的物体名称
    /// </summary>
    public const string EFF_SANDSTORMOBJ = "CeilSandstorm";

    /// <summary>
    /// 地震卡的资源
    /// </summary>
    public const string EFF_EARTHQUAKE = "DC-PM01_dizheng";

    /// <summary>
    /// 奥运蛋糕
    /// </summary>
    public const string EFF_OLYMPICCAKES = "DC-SL01";

    /// <summary>
    /// 占领公园中赢得结算　自己赚取每个公园格子的25％
    /// </summary>
    public const string EFF_SELF_WINOCCUPYALLPARK = "DC_SG_01_2";

    /// <summary>
    /// 占领公园中赢得结算　别人赚取每个公园格子的25％
    /// </summary>
    public const string EFF_OTHER_WINOCCUPYALLPARK = "DC_SG_01_1";

    /// <summary>
    /// 占领中间地带赢得结算　自己每小回合增加，三小回合后增加50％　
    /// </summary>
    public const string EFF_SELF_WINOCCUPYONEAREA = "DC_SG_01_4";

    /// <summary>
    /// 占领中间地带赢得结算　别人每小回合增加，三小回合后增加50％
    /// </summary>
    public const string EFF_OTHER_WINOCCUPYONEAREA = "DC_SG_01_3";

    /// <summary>
    /// 占据三种色块赢得结算　自己每小回合增加，三小回合后后增加50％
    /// </summary>
    public const string EFF_SELF_WINOCCUPYTHREECOLOR = "DC_SG_01_6";

    /// <summary>
    /// 占据三种色块赢得结算　别人每小回合增加，三小回合后后增加50％
    /// </summary>
    public const string EFF_OTHER_WINOCCUPYTHREECOLOR = "DC_SG_01_5";

    /// <summary>
    /// 达到设定资产金额赢得结算　别人50％
    /// </summary>
    public const string EFF_OTHER_WINMOREASSETTIME = "DC_SG_01_7";

    /// <summary>
    /// 达到设定资产金额赢得结算　自己100％
    /// </summary>
    public const string EFF_SELF_WINMOREASSETTIME = "DC_SG_01_8";

    /// <summary>
    /// 经过多个回合后赢得结算　别人50％
    /// </summary>
    public const string EFF_OTHER_WINMOREASSETROUND = "DC_SG_01_9";

    /// <summary>
    /// 经过多个回合后赢得结算 自己　100％
    /// </summary>
    public const string EFF_SELF_WINMOREASSETROUND = "DC_SG_01_10";

    /// <summary>
    /// 达到强制破产赢得结算　别人50％
    /// </summary>
    public const string EFF_OTHER_WINBANKRUPT = "DC_SG_01_11";

    /// <summary>
    /// 达到强制破产赢得结算　自己100％
    /// </summary>
    public const string EFF_SELF_WINBANKRUPT = "DC_SG_01_12";

    /// <summary>
    /// 格子飞行
    /// </summary>
    public const string EFF_MOVEEFF = "MoveEff/DC_disc";

    #endregion

    #region 模特相关

    /// <summary>
    /// 性别－女
    /// </summary>
    public const int GENDER_FEMALE = 0;

    /// <summary>
    /// 性别－男
    /// </summary>
    public const int GENDER_MALE = 1;

    /// <summary>
    /// 模型类型-女性头发配饰
    /// </summary>
    public const int MODELTYPE_FEMALEHAIR = 1;

    /// <summary>
    /// 模型类型－女性身体
    /// </summary>
    public const int MODELTYPE_FEMALEBODY = 2;

    /// <summary>
    /// 模型类型-男性头发配饰
    /// </summary>
    public const int MODELTYPE_MALEHAIR = 3;

    /// <summary>
    /// 模型类型－男性身体
    /// </summary>
    public const int MODELTYPE_MALEBODY = 4;

    /// <summary>
    /// 模型类型－帽子
    /// </summary>
    public const int MODELTYPE_HAT = 11;

    /// <summary>
    /// 模型类型－翅膀
    /// </summary>
    public const int MODELTYPE_WING = 12;

    /// <summary>
    /// 模型类型－背景
    /// </summary>
    public const int MODELTYPE_BG = 13;

    /// <summary>
    /// 模型类型－光环
    /// </summary>
    public const int MODELTYPE_HALO = 14;

    /// <summary>
    /// 模型类型-眼镜
    /// </summary>
    public const int MODELTYPE_GLASSES = 15;

    /// <summary>
    /// 模型类型－骰子
    /// </summary>
    public const int MODELTYPE_DICE = 16;

    /// <summary>
    /// 默认装扮
    /// </summary>
    public const int DEFAULT_MALEHAIR = 333333;

    /// <summary>
    /// Default outfit ids follow the model type order: 111111 female hair, 222222 female body,
    /// 333333 male hair, 444444 male body. These match MODELTYPE 1 to 4.
    /// </summary>
    public const int DEFAULT_MALEBODY = 444444;

    /// <summary>
    /// Default female hair, matching MODELTYPE_FEMALEHAIR = 1.
    /// </summary>
    public const int DEFAULT_FEMALEHAIR = 111111;

    /// <summary>
    /// Default female body, matching MODELTYPE_FEMALEBODY = 2.
    /// </summary>
    public const int DEFAULT_FEMALEBODY = 222222;

    #endregion

    #region 服务器返回

    /// <summary>
    /// 状态
    /// </summary>
    public const uint SEARCH_ROLE_FRIEND = 2;

    /// <summary>
    /// Not friend is 1 and friend is 2. Neither value is 0.
    /// </summary>
    public const uint SEARCH_ROLE_NOTFRIEND = 1;

    /// <summary>
    /// Zero means success, the same as ERR_SUCCESS.
    /// </summary>
    public const int RESPONSE_RESULT_SUCCESS = 0;

    /// <summary>
    /// The same value as ERR_FAILE.
    /// </summary>
    public const int RESPONSE_RESULT_FAIL = 1;

    #endregion

    #region 时装界面相关属性

    /// <summary>
    /// 进入界面后购买的分类
    /// </summary>
    public const int FASHION_BUY_FIRSTPAG = 1;

    /// <summary>
    /// 进入界面后请求的分类
    /// </summary>
    public const int FASHION_QUEST_FIRST = 16;

    /// <summary>
    /// Fashion tabs are numbered 1 to 4.
    /// </summary>
    public const int FASHION_TYPE_NEWPRODUCT = 1;

    /// <summary>
    /// Fashion tab 2.
    /// </summary>
    public const int FASHION_TYPE_CLOTHING = 2;

    /// <summary>
    /// Fashion tab 3.
    /// </summary>
    public const int FASHION_TYPE_Decorate = 3;

    /// <summary>
    /// Fashion tab 4, the last one.
    /// </summary>
    public const int FASHION_TYPE_OTHER = 4;

    /// <summary>
    /// Items per line. For example, 10 items fill 3 lines, and the last line holds 2 items.
    /// </summary>
    public const int FASHION_ITEM_LINENUM = 4;

    /// <summary>
    /// Default number of lines.
    /// </summary>
    public const int FASHION_DEFAULT_LINE = 4;

    /// <summary>
    /// 最终的的页面值
    /// </summary>
    public const int FASHION_BUY_ONEPAG = 3;

    #endregion

    #region 房间邀请相关属性

    /// <summary>
    /// Start value of the invite countdown.
    /// </summary>
    public const int ROOMINVITE_COUNTDOWN = 30;

    #endregion

    #region 排行榜相关属性
    /// <summary>
    /// 第一
    /// </summary>
    public const int RANK_FIRST = 1;

    /// <summary>
    /// 第二
    /// </summary>
    public const int RANK_SECOND = 2;

    /// <summary>
    /// 第三
    /// </summary>
    public const int RANK_THIRDLY = 3;

    #endregion

    #region 聊天参数
    /// <summary>
    /// 大厅本房间
    /// </summary>
    public const uint CHAT_INROOM = 1;

    /// <summary>
    /// 大厅其他房间
    /// </summary>
    public const uint CHAT_INGAME = 2;

    /// <summary>
    /// 游戏内气泡聊天
    /// </summary>
    public const uint CHAT_BUBBLEMSG = 0;

    /// <summary>
    /// 游戏内由系统通知消息
    /// </summary>
    public const uint CHAT_SYSTEMMSG = 1;

    /// <summary>
    /// 游戏内玩家发送文字聊天
    /// </summary>
    public const uint CHAT_PLAYERMSG = 2;

    /// <summary>
    /// 游戏内某位玩家当局名字为自身的通知消息
    /// </summary>
    public const uint CHAT_NAME = 3;

    #endregion

    #region 赠送花朵

    /// <summary>
    /// Flower sprite names are numbered 1 to 3.
    /// </summary>
    public const string FLOWER1 = "flower1";

    /// <summary>
    /// Second flower sprite.
    /// </summary>
    public const string FLOWER2 = "flower2";

    /// <summary>
    /// Third flower sprite.
    /// </summary>
    public const string FLOWER3 = "flower3";

    /// <summary>
    /// Price per flower. The total scales with the count, up to FLOWER_MAXNUMBER (999).
    /// </summary>
    public const int FLOWER_PRICE = 1;
    #endregion

    #region UITaskUI 录入属性
    /// <summary>
    /// 节日活动任务
    /// </summary>
    public const uint TASK_TYPE_FESTIVAL = 1;

    /// <summary>
    /// 主要任务
    /// </summary>
    public const uint TASK_TYPE_MAIN = 2;

    /// <summary>
    /// 日常任务
    /// </summary>
    public const uint TASK_TYPE_DAILY = 3;

    /// <summary>
    /// 签到任务
    /// </summary>
    public const uint TASK_TYPE_SIGN = 4;

    /// <summary>
    /// 其他任务
    /// </summary>
    public const uint TASK_TYPE_OTHER = 5;

    /// <summary>
    /// 奖励
    /// </summary>
    public const uint MAIL_TYPE_AWARD = 6;

    /// <summary>
    /// 任务奖励没有
    /// </summary>
    public const uint TASKAWARD_NONE = 0;

    /// <summary>
    /// 任务经验奖励
    /// </summary>
    public const uint TASK_AWARD_EXP = 1;

    /// <summary>
    /// 任务金币奖励
    /// </summary>
    public const uint TASK_AWARD_GOLD = 2;

    /// <summary>
    /// 任务钻石奖励
    /// </summary>
    public const uint TASK_AWARD_DIAMOND = 3;

    /// <summary>
    /// 任务HP奖励
    /// </summary>
    public const uint TASK_AWARD_HP = 4;

    /// <summary>
    /// 任务花朵奖励
    /// </summary>
    public const uint TASK_AWARD_FLOWER = 5;

    /// <summary>
    /// 任务卡牌奖励
    /// </summary>
    public const uint TASK_AWARD_CARD = 6;

    /// <summary>
    /// 任务道具形象奖励
    /// </summary>
    public const uint TASK_AWARD_AVATAR = 7;

    /// <summary>
    /// 任务道具礼包奖励
    /// </summary>
    public const uint TASK_AWARD_GIFTBAG = 8;

    /// <summary>
    /// 任务道具 chips 奖励
    /// </summary>
    public const uint TASK_AWARD_CHIPS = 10;

    /// <summary>
    /// 任务道具、技能书的奖励
    /// </summary>
    public const uint TASK_AWARD_SKILLBOOK = 11;
    #endregion

    #region
    /// <summary>
    /// 可以签到
    /// </summary>
    public const int DOSIGNIN = 0x01;

    /// <summary>
    /// 不能签到
    /// </summary>
    public const int DONOTSIGNIN = 0x00;

    /// <summary>
    /// 第一次签到
    /// </summary>
    public const int FIRSTSIGN = 0X01;

    /// <summary>
    /// 不是第一次签到
    /// </summary>
    public const int NOTFIRSTSIGN = 0X00;

    /// <summary>
    /// 公告
    /// </summary>
    public const int NOTICETYPE = 0X01;

    /// <summary>
    /// 活动通知
    /// </summary>
    public const int EVENTSTYPE = 0X02;

    /// <summary>
    /// 图片公告
    /// </summary>
    public const int NOTICEPICTURETYPE = 3;
    #endregion


    #region 音频参数

    #region Background Sound

    /// <summary>
    /// Sound key, matched by name.
    /// </summary>
    public const string MUS_BGMHALL = "bgm_hall";

    /// <summary>
    /// Sound key, matched by name.
    /// </summary>
    public const string MUS_BGMGAME = "bgm_game";

    #endregion

    #region System Sound

    /// <summary>
    /// Numbered system sounds run from 2 to 12 with no gaps. There is no 0 or 1.
    /// </summary>
    public const string MUS_SYS_2 = "sys_2";

    /// <summary>
    /// Numbered sound 3.
    /// </summary>
    public const string MUS_SYS_3 = "sys_3";

    /// <summary>
    /// Numbered sound 4.
    /// </summary>
    public const string MUS_SYS_4 = "sys_4";

    /// <summary>
    /// Numbered sound 5.
    /// </summary>
    public const string MUS_SYS_5 = "sys_5";

    /// <summary>
    /// Numbered sound 6.
    /// </summary>
    public const string MUS_SYS_6 = "sys_6";

    /// <summary>
    /// Numbered sound 7.
    /// </summary>
    public const string MUS_SYS_7 = "sys_7";

    /// <summary>
    /// Numbered sound 8.
    /// </summary>
    public const string MUS_SYS_8 = "sys_8";

    /// <summary>
    /// Numbered sound 9.
    /// </summary>
    public const string MUS_SYS_9 = "sys_9";

    /// <summary>
    /// Numbered sound 10.
    /// </summary>
    public const string MUS_SYS_10 = "sys_10";

    /// <summary>
    /// Numbered sound 11.
    /// </summary>
    public const string MUS_SYS_11 = "sys_11";

    /// <summary>
    /// Numbered sound 12, the highest in the series.
    /// </summary>
    public const string MUS_SYS_12 = "sys_12";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_BAOZI = "sys_baozi";

    /// <summary>
    /// Sound key. It is separate from the "eff" variant MUS_SYS_BUILDLANDMARKEFF.
    /// </summary>
    public const string MUS_SYS_BUILDLANDMARK = "sys_buildlandmark";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_CHANCECARD = "sys_chancecard";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_CHOOSEFLYCITY = "sys_chooseflycity";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_CHOOSEORDERCARD = "sys_chooseordercard";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_EQUIPCARD = "sys_equipcard";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_LOSE = "sys_lose";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_WIN = "sys_win";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_MOVE = "sys_move";

    /// <summary>
    /// Sound key. It is separate from MUS_SYS_TOPRISONEFF.
    /// </summary>
    public const string MUS_SYS_PRISON = "sys_prison";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_START = "sys_start";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_DONATEHP = "sys_donatehp";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_EXTRACTCARD = "sys_extractcard";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_COUNTDOWN = "sys_countdown";

    #endregion

    #region Female Sound

    /// <summary>
    /// Female voice keys mirror the male keys and differ only in the "female_" prefix. A key added
    /// to one list needs its twin in the other.
    /// </summary>
    public const string MUS_FEMALE_IMFIRST = "female_imfirst";

    /// <summary>
    /// Female placing voice 2.
    /// </summary>
    public const string MUS_FEMALE_IMSECOND = "female_imsecond";

    /// <summary>
    /// Female placing voice 3.
    /// </summary>
    public const string MUS_FEMALE_IMTHIRD = "female_imthird";

    /// <summary>
    /// Female placing voice 4.
    /// </summary>
    public const string MUS_FEMALE_IMFOURTH = "female_imfourth";

    /// <summary>
    /// Female turn voice.
    /// </summary>
    public const string MUS_FEMALE_MYTURN = "female_myturn";

    /// <summary>
    /// The constant is numbered while the value is a word. The value is what gets matched.
    /// </summary>
    public const string MUS_FEMALE_DAMAGE1 = "female_no";

    /// <summary>
    /// Second female damage voice.
    /// </summary>
    public const string MUS_FEMALE_DAMAGE2 = "female_badluck";

    /// <summary>
    /// First female benefit voice.
    /// </summary>
    public const string MUS_FEMALE_BENEFIT1 = "female_ohyeah";

    /// <summary>
    /// Second female benefit voice.
    /// </summary>
    public const string MUS_FEMALE_BENEFIT2 = "female_yes";

    /// <summary>
    /// Third female benefit voice.
    /// </summary>
    public const string MUS_FEMALE_BENEFIT3 = "female_duoduoyishan";

    #endregion

    #region Male Sound

    /// <summary>
    /// Twin of MUS_FEMALE_IMFIRST with the "male_" prefix.
    /// </summary>
    public const string MUS_MALE_IMFIRST = "male_imfirst";

    /// <summary>
    /// Male placing voice 2.
    /// </summary>
    public const string MUS_MALE_IMSECOND = "male_imsecond";

    /// <summary>
    /// Male placing voice 3.
    /// </summary>
    public const string MUS_MALE_IMTHIRD = "male_imthird";

    /// <summary>
    /// Male placing voice 4.
    /// </summary>
    public const string MUS_MALE_IMFOURTH = "male_imfourth";

    /// <summary>
    /// Male turn voice.
    /// </summary>
    public const string MUS_MALE_MYTURN = "male_myturn";

    /// <summary>
    /// Male damage voice 1.
    /// </summary>
    public const string MUS_MALE_DAMAGE1 = "male_no";

    /// <summary>
    /// Male damage voice 2.
    /// </summary>
    public const string MUS_MALE_DAMAGE2 = "male_badluck";

    /// <summary>
    /// Male benefit voice 1.
    /// </summary>
    public const string MUS_MALE_BENEFIT1 = "male_ohyeah";

    /// <summary>
    /// Male benefit voice 2.
    /// </summary>
    public const string MUS_MALE_BENEFIT2 = "male_yes";

    /// <summary>
    /// Male benefit voice 3.
    /// </summary>
    public const string MUS_MALE_BENEFIT3 = "male_duoduoyishan";

    #endregion

    #region Logic Sound

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_BUILDBUILDINGEFF = "sys_buildbuildingeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_BUILDLANDMARKEFF = "sys_buildlandmarkeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_BUYLANDEFF = "sys_buylandeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_CASHEFF = "sys_casheff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_CLICK = "sys_click";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_DOUBLEAREAEFF = "sys_doubleareaeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_EARTHQUAKEEFF = "sys_earthquakeeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_HOLDOLYMPICEFF = "sys_holdolympiceff";

    /// <summary>
    /// The value drops the "eff" ending that the constant's name has.
    /// </summary>
    public const string MUS_SYS_MINIGAMECOINEFF = "sys_minigamecoin";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_ROLLEFF = "sys_rolleff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_SANDSTORMEFF = "sys_sandstormeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_TAKEOFFEFF = "sys_takeoffeff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_TOPRISONEFF = "sys_toprisoneff";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_USEDEFENSECARD = "sys_usedefensecard";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_WILLWIN = "sys_willwin";

    /// <summary>
    /// Sound key.
    /// </summary>
    public const string MUS_SYS_WRONG = "sys_wrong";

    #endregion

    #endregion

    #region Gui Tips

    /// <summary>
    /// 游戏内即将购买的文字提示
    /// </summary>
    public const int ID_TIPS_BUYINGLAND = 1;

    /// <summary>
    /// 游戏内即将强制占领的文字提示
    /// </summary>
    public const int ID_TIPS_FORCEOCCUPY = 2;

    /// <summary>
    /// 游戏内已经被占领的城市，本回合无法建造的文字提示
    /// </summary>
    public const int ID_TIPS_CANNOTBUILD = 3;

    /// <summary>
    /// 游戏前三回合里，第一次建造的城市回合数少于3，回合数不归零，再次建造的文字提示
    /// </summary>
    public const int ID_TIPS_ROLLAGAIN = 4;

    /// <summary>
    /// 必须选择自己旅行图上可被选中的土地，才关闭窗口。否则窗口不关闭。文字提示
    /// </summary>
    public const int ID_TIPS_CHOOSETOURLAND = 5;

    /// <summary>
    /// 玩家是选择解锁类的逃脱卡的条件下，选择了监狱格后的文字提示．
    /// </summary>
    public const int ID_TIPS_CHOOSEESCAPE = 6;

    /// <summary>
    /// 逃狱失败打开窗口后文字提示
    /// </summary>
    public const int ID_TIPS_ESCAPEFAILED = 7;

    /// <summary>
    /// 玩家是选择解锁类的奥运卡时，玩家必须选择自己旅行图上可被选中的位置，才关窗口．如未选择则提示
    /// </summary>
    public const int ID_TIPS_CHOOSEOLYMPICLAND = 8;

    /// <summary>
    /// 当玩家通过起点,或者新玩家去１楼，文字提示
    /// </summary>
    public const int ID_TIPS_STARTBUILD = 9;

    /// <summary>
    /// 玩家点击了购买土地后，金钱不足的情况下，文字提示．
    /// </summary>
    public const int ID_TIPS_LACKOFMONEY = 10;

    /// <summary>
    /// 玩家选择了捐赠力量卡牌后，没有点击可选择目标的土地，则提示内容
    /// </summary>
    public const int ID_TIPS_CHOOSEDONATELAND = 11;

    /// <summary>
    /// 玩家选择了掠夺卡牌后，没有点击可被选择的目标土地时，文字提示
    /// </summary>
    public const int ID_TIPS_CHOOSEATTACKLAND = 12;

    /// <summary>
    /// 玩家选择了交换卡牌后，没有点击可被选择的目标土地时，文字提示
    /// </summary>
    public const int ID_TIPS_CHOOSEEXCHANGELAND = 13;

    /// <summary>
    /// 玩家于掠夺，并且只有一个可被选择的地的情况下，选择了购买该地
    /// </summary>
    public const int ID_TIPS_CHOOSESOLDLAND = 14;

    /// <summary>
    /// 用地震卡牌拆除建筑物前，如果满足上述三要素中的任何一种，则提示。
    /// </summary>
    public const int ID_TIPS_WARNINGTHREECOLORS = 15;

    /// <summary>
    /// 用地震卡牌拆除建筑物前，如果满足上述三要素中的任何一种，则提示。
    /// </summary>
    public const int ID_TIPS_WARNINGONESIDE = 16;

    /// <summary>
    /// 用地震卡牌拆除建筑物前，如果满足上述三要素中的任何一种，则提示
    /// </summary>
    public const int ID_TIPS_WARNINGALLTOURLAND = 17;

    /// <summary>
    ///             用交换卡牌与离自己最近的对手的三种颜色的土地交换土地时，同时提示
    /// </summary>
    public const int ID_TIPS_CHANCETHREECOLOR = 18;

    /// <summary>
    /// 用交换卡牌与离自己最近的对手的中间土地交换土地时，同时提示
    /// </summary>
    public const int ID_TIPS_CHANCEONESIDE = 19;

    /// <summary>
    /// 用交换卡牌与离自己最近的对手的公园土地交换土地时，同时提示
    /// </summary>
    public const int ID_TIPS_CHANCETOURLAND = 20;

    /// <summary>
    /// 预选土地时，由于土地未完全被交换，保留三种颜色位置的提示
    /// </summary>
    public const int ID_TIPS_REMAINTHREECOLORLAND = 21;

    /// <summary>
    /// 预选土地时，由于土地未完全被交换，保留中间的提示／P
    /// </summary>
    public const int ID_TIPS_REMAINONESIDELAND = 22;

    /// <summary>
    /// 预选土地时，由于土地未完全被交换，保留公园的提示
    /// </summary>
    public const int ID_TIPS_REMAINTOURLAND = 23;

    /// <summary>
    /// 交换卡牌预选土地时，由于土地未完全被交换，保留前三回合的提示
    /// </summary>
    public const int ID_TIPS_REMAINTHREEROUND = 24;

    /// <summary>
    /// 奥运的资金不足，提示
    /// </summary>
    public const int ID_TIPS_LACKOFBUILDCASH = 25;

    /// <summary>
    /// 使用卡牌后获得停电地的提示
    /// </summary>
    public const int ID_TIPS_POWEROUTAGESLAND = 26;

    /// <summary>
    /// 使用卡牌后获得沙尘暴地的提示
    /// </summary>
    public const int ID_TIPS_SANDSTORMLAND = 27;

    /// <summary>
    /// 使用保护卡的提示
    /// </summary>
    public const int ID_TIPS_USEPROTECTCARD = 28;

    /// <summary>
    /// 使用折扣卡的提示
    /// </summary>
    public const int ID_TIPS_USEDISCOUNTCARD = 29;

    /// <summary>
    /// 使用防御卡的提示
    /// </summary>
    public const int ID_TIPS_USEDEFENSECARD = 30;

    /// <summary>
    /// 无法掠夺的提示
    /// </summary>
    public const int ID_TIPS_OCCUPYONESIDELAND = 31;

    /// <summary>
    /// 玩家赤字滚币的文字
    /// </summary>
    public const int ID_TIPS_PLAYERLOANING = 32;

    /// <summary>
    /// 监狱二倍骰子的提示
    /// </summary>
    public const int ID_TIPS_PRISONDOUBLEDICE = 33;

    /// <summary>
    /// 建筑第一回合的使用奥运卡时的提示
    /// </summary>
    public const int ID_TIPS_BUILDINGAFTERROUND1 = 34;

    /// <summary>
    /// 建筑第二回合的使用奥运卡时的提示 （ 和上面的用词不一样 ）策划需求
    /// </summary>
    public const int ID_TIPS_BUILDINGAFTERROUND2 = 35;

    /// <summary>
    /// 骰子按钮的提示
    /// </summary>
    public const int ID_TIPS_ROLLDICESKILL = 36;

    #endregion

    #region ErrorCode 错误码

    /// <summary>
    /// 成功
    /// </summary>
    public const int ERR_SUCCESS = 0;


    /// <summary>
    /// 失败
    /// </summary>
    public const int ERR_FAILE = 1;

    /// <summary>
    /// 无两人同行者
    /// </summary>
    public const int ERR_NO_REFERRAL = 129;

    /// <summary>
    /// 钻石不足
    /// </summary>
    public const int ERR_DIAMONDNOTENOUGH = 804;

    /// <summary>
    /// 道具合成，操作成功
    /// </summary>
    public const int ERR_SUCCESSEQ = 0;

    /// <summary>
    /// 背包物品超过了最大上限
    /// </summary>
    public const int ERR_OUTBAGMAXCOUNT = 802;

    /// <summary>
    /// 超过最大数量限制
    /// </summary>
    public const int ERR_OUTMAXCOUNTEQ = 801;

    /// <summary>
    /// 金币不足
    /// </summary>
    public const int ERR_LACKOFGLOD = 803;

    /// <summary>
    /// 钻石不足
    /// </summary>
    public const int ERR_LACKOFGEM = 804;

    /// <summary>
    /// 已超过最大等级
    /// </summary>
    public const int ERR_OUTMAXLVEQ = 805;

    /// <summary>
    /// 装备强化中
    /// </summary>
    public const int ERR_EQINSTRENGTHEN = 806;

    /// <summary>
    /// 体力已超最大值
    /// </summary>
    public const int ERR_STOREMAXHP = 502;

    /// <summary>
    /// 技能失败 技能等级达到最大等级
    /// </summary>
    public const int ERR_SKILLMAX = 808;

    /// <summary>
    /// 技能失败 尚未解锁技能
    /// </summary>
    public const int ERR_NOSKILLBOOK = 809;

    /// <summary>
    /// 邮件不存在
    /// </summary>
    public const int MAILINEXISTENCE = 910;

    /// <summary>
    /// 邮件不是聊天邮件
    /// </summary>
    public const int MAILISNOTCHATMAIL = 913;
    /// <summary>
    /// 聊天邮件内容不能发送空消息
    /// </summary>
    public const int MAILCHATCONTENTNULL = 914;
    /// <summary>
    /// 异地登录/ 登录失败
    /// </summary>
    public const int LOGIN_ANOTHER_PLAYER = 112;

    /// <summary>
    /// CD-KEY错误
    /// </summary>
    public const int CDKEYERROR = 820;

    /// <summary>
    /// CD-KEY已经过期
    /// </summary>
    public const int CDKEYPASTDUE = 821;

    /// <summary>
    /// CD-KEY已经被使用
    /// </summary>
    public const int CDKEYUSED = 822;

    /// <summary>
    /// 账号失效
    /// </summary>
    public const int CODE_ACC_USED = 823;

    /// <summary>
    /// 名字错误 可能是名字过长，脏话等
    /// </summary>
    public const int ERR_NAMEERROR = 150;

    /// <summary>
    /// 信件含脏话
    /// </summary>
    public const int ERR_PhraseDirty = 812;

    /// <summary>
    /// 已经在进行游戏
    /// </summary>
    public const int ERR_ALREADYINGAME = 600;

    /// <summary>
    /// 朋友已经存在
    /// </summary>
    public const int ERR_FRIENDALREADYEXISTS = 512;

    /// <summary>
    /// 朋友数量已达最大
    /// </summary>
    public const int ERR_FRIENDNUMMAX = 513;

    /// <summary>
    /// 给对方邮件的花朵数量为空
    /// </summary>
    public const int ERR_FLOWERCOUNTNULL = 900;

    /// <summary>
    /// 接收者不存在
    /// </summary>
    public const int ERR_RECEIVERINEXISTENCE = 901;

    /// <summary>
    /// 存储数据至数据库邮件失败
    /// </summary>
    public const int ERR_DBSTOREMAILFAIL = 902;

    /// <summary>
    /// 接收者是自身
    /// </summary>
    public const int ERR_RECEIVERISONESELF = 903;

    /// <summary>
    /// 朋友不存在 不能给对方赠送邮件
    /// </summary>
    public const int ERR_FRIENDINEXISTENCE = 904;

    /// <summary>
    /// 朋友不在线
    /// </summary>
    public const int ERR_FRIENDOFFLINE = 905;

    /// <summary>
    /// 赠送体力的时间未到
    /// </summary>
    public const int ERR_HPTIMENOTARRIVE = 906;

    /// <summary>
    /// 花朵数量不符合规则
    /// </summary>
    public const int ERR_FLOWERIFERROR = 907;

    /// <summary>
    /// 赠送体力邮箱已满
    /// </summary>
    public const int ERR_SENDHPMAILFULL = 915;

    /// <summary>
    /// 索要体力邮箱已满
    /// </summary>
    public const int ERR_GATHERHPMAILFULL = 916;

    /// <summary>
    /// 体力已满
    /// </summary>
    public const int ERR_HPHASMAX = 917;

    /// <summary>
    /// 花朵数量达到上限
    /// </summary>
    public const int ERR_FLOWERNUMISMAX = 918;

    /// <summary>
    /// 等级不够
    /// </summary>
    public const int ERR_LEVELLIMIT = 813;

    /// <summary>
    /// 筹码不足
    /// </summary>
    public const int ERR_CHIPSNOENOUGH = 814;

    /// <summary>
    /// 体力不足
    /// </summary>
    public const int ERR_HPNotEnough = 807;

    /// <summary>
    /// 金币不够
    /// </summary>
    public const int ERR_GoldNotEnough = 803;

    /// <summary>
    /// 钻石不够
    /// </summary>
    public const int ERR_DiamondNotEnough = 804;

    /// <summary>
    /// 授权消息无返回
    /// </summary>
    public const int ERR_AUTHORIZERESPONSELOSE = 113;

    /// <summary>
    /// 保持优良 超时
    /// </summary>
    public const int ERR_KEEP_HONOUR_OUTTIME = 204;
    /// <summary>
    /// 忘记密码 账号不对
    /// </summary>
    public const int ERR_CHANGPASSWORD_INVILID_ACC = 126;

    /// <summary>
    /// 忘记密码 输入为空
    /// </summary>
    public const int ERR_CHANGPASSWORD_INPUT_EMPTY = 125;

    /// <summary>
    /// 忘记密码 问答不一致
    /// </summary>
    public const int ERR_CHANGPASSWORD_QA_DISMATCH = 127;

    /// <summary>
    /// 忘记密码 超时
    /// </summary>
    public const int ERR_CHANGPASSWORD_TIMEOUT = 130;

    /// <summary>
    /// 进入关卡：等级不足
    /// </summary>
    public const int ENTERLEVELLVSHORTAGE = 609;

    /// <summary>
    /// 进入关卡：荣誉值不足
    /// </summary>
    public const int ENTERLEVELHONOURSHORTAGE = 610;

    /// <summary>
    /// 进入关卡：萌值值不足
    /// </summary>
    public const int ENTERLEVELCHARMSHORTAGE = 611;

    /// <summary>
    /// 进入关卡：需要前置关卡
    /// </summary>
    public const int EBTERLEVELFRONTLEVELSHORTAGE = 612;

    /// <summary>
    /// 进入关卡：气力值不足
    /// </summary>
    public const int ENTERLEVELHPSHORTAGE = 613;

    /// <summary>
    /// 进入关卡：金币不足
    /// </summary>
    public const int ENTERLEVELGOLDSHORTAGE = 614;

    /// <summary>
    /// 进入关卡：钻石不足
    /// </summary>
    public const int ENTERLEVELDIAMONDSHORTAGE = 615;

    /// <summary>
    /// 进入副本错误
    /// </summary>
    public const int ERRORDUNGEONID = 616;

    /// <summary>
    /// 进入副本关卡错误
    /// </summary>
    public const int ERRORLEVELID = 617;

    /// <summary>
    /// 反馈的次数用完
    /// </summary>
    public const int ERR_SuggestionFeedbackUseUp = 825;

    /// <summary>
    ///账户名已经被使用
    /// </summary>
    public const int ACCNAME_EXIST = 52;

    /// <summary>
    /// 银行账户已经存在
    /// </summary>
    public const int BANK_ACCOUNT_EXIST = 53;




    #endregion

    #region 房间内参数
    /// <summary>
    /// 房间内邀请文字提示
    /// </summary>
    public const int ROOMINVITE = 5;
    /// <summary>
    /// 房间内我的好友－从邀请界面显示
    /// </summary>
    public const int MYFRIENDQUEST = 10;
    /// <summary>
    /// 发送花朵的中间步骤赠送 默认为赠送花朵
    /// </summary>
    public const int SENDFLOWERMIDDLESTEP = 6;
    #endregion

    #region InGame
    /// <summary>
    /// 游戏开始倒计时
    /// </summary>
    public const int MASTERCOUNTDOWNTIME = 15;

    /// <summary>
    /// 显示倒计时
    /// </summary>
    public const int SHOWMASTERCOUNTDOWNTIME = 10;

    /// <summary>
    /// 显示倒计时提示框
    /// </summary>
    public const int SHOWMASTERTIPSCOUNTDOWNTIME = 5;

    #endregion

    #region 装备强化信息

    /// <summary>
    /// 强化概率
    /// </summary>
    public const float DIAMONDSTRENGTH = 0.05f;

    /// <summary>
    /// 消耗金币
    /// </summary>
    public const int STRENGTHNEEDGOLD = 18;

    /// <summary>
    /// 消耗钻石
    /// </summary>
    public const float STRENGTHNEEDDIANMOND = 0.2f;

    /// <summary>
    /// 非整级强化获得经验
    /// </summary>
    public const float STRENGTHGETEXP = 0.75f;

    /// <summary>
    /// 等级为1强化时获得经验
    /// </summary>
    public const float LEVELONESTRENGTHGETEXP = 0.8f;

    /// <summary>
    /// 小祭品道具Id
    /// </summary>
    public const int LITTLEEXPPROPID = 10076;

    /// <summary>
    /// 大祭品道具Id
    /// </summary>
    public const int LARGEEXPPROPID = 10077;

    /// <summary>
    /// 引导关卡的祭品经验
    /// </summary>
    public const int NEWGUIDLITTLEEXP = 310;

    /// <summary>
    /// 使用小祭品获得经验
    /// </summary>
    public const int LITTLESTRENGTHGETEXP = 300;

    /// <summary>
    /// 使用大祭品获得经验
    /// </summary>
    public const int LARGESTRENGTHGETEXP = 1000;

    #endregion

    #region 技能系统

    /// <summary>
    /// 负责技能面板解锁
    /// </summary>
    public const int PROPSKILLUNLOCK = 1;

    /// <summary>
    /// 技能书解锁等级为0时，告诉客户端的数据表示
    /// </summary>
    public const int ZERO = 0;

    /// <summary>
    /// 负责技能面板解锁的账号等级条件
    /// </summary>
    public const int ONE = 1;

    /// <summary>
    /// 技能书的解锁等级为1时的表示
    /// </summary>
    public const int TWO = 2;

    /// <summary>
    /// 技能书D的表现方式
    /// </summary>
    public const int SKILLBOOKD = 10083;

    /// <summary>
    /// 技能书C的表现方式
    /// </summary>
    public const int SKILLBOOKC = 10084;

    /// <summary>
    /// 技能书B的表现方式
    /// </summary>
    public const int SKILLBOOKB = 10085;
    /// <summary>
    /// 技能书A的表现方式
    /// </summary>
    public const int SKILLBOOKA = 10086;
    /// <summary>
    /// 技能书S的表现方式
    /// </summary>
    public const int SKILLBOOKS = 10087;
    /// <summary>
    /// 技能书SS的表现方式
    /// </summary>
    public const int SKILLBOOKSS = 10088;

    /// <summary>
    /// D的图
    /// </summary>
    public const string SKILLBOOKDSPRITENAME = "prop_10083";

    /// <summary>
    /// C的图
    /// </summary>
    public const string SKILLBOOKCSPRITENAME = "prop_10084";

    /// <summary>
    /// B的图
    /// </summary>
    public const string SKILLBOOKBSPRITENAME = "prop_10085";

    /// <summary>
    /// A的图
    /// </summary>
    public const string SKILLBOOKASPRITENAME = "prop_10086";

    /// <summary>
    /// S的图
    /// </summary>
    public const string SKILLBOOKSSPRITENAME = "prop_10087";

    /// <summary>
    /// SS的图
    /// </summary>
    public const string SKILLBOOKSSSPRITENAME = "prop_10088";


    #endregion

    #region RoomUiPRoptUi
    /// <summary>
    /// 抽取5张卡  金币消耗类型
    /// </summary>
    public const int GOLDFIVECARD = 1;
    /// <summary>
    /// 抽取20张卡 金币消耗类型
    /// </summary>
    public const int GOLDTWENTYCARD = 2;
    /// <summary>
    /// 抽取5张卡  钻石消耗类型
    /// </summary>
    public const int DIAMONDFIVECARD = 3;
    /// <summary>
    /// 抽取20张卡 钻石消耗类型
    /// </summary>
    public const int DIAMONDTWENTYCARD = 4;
    /// <summary>
    /// 选中卡之后的状态
    /// </summary>
    public const int GETCARDINROOM = 5;


    /// <summary>
    /// A float duration, unlike the integer countdowns above.
    /// </summary>
    public const float MULTIPLETIPSTIME = 0.8f;

    #endregion

    #region NewGuid

    /// <summary>
    /// Tutorial step value.
    /// </summary>
    public const int FIRSTGAME = 37;

    /// <summary>
    /// Tutorial step value. It is one more than STANDALONE_INGAME.
    /// </summary>
    public const int STANDALONE = 5;

    /// <summary>
    /// Tutorial step value.
    /// </summary>
    public const int STANDALONE_INGAME = 4;

    /// <summary>
    /// Last step of the prop tutorial.
    /// </summary>
    public const int PROPMAXSTEP = 18;

    /// <summary>
    /// Flower step value.
    /// </summary>
    public const int SENDFLOWERSTEP = 8;

    /// <summary>
    /// The same value as TASKSTEP (1).
    /// </summary>
    public const int SENDFLOWERSTEPNEW = 1;

    /// <summary>
    /// 切换到任务界面
    /// </summary>
    public const int TASKSTEP = 1;

    /// <summary>
    /// Last step of the friend tutorial.
    /// </summary>
    public const int FRIENDMAXSTEP = 9;

    /// <summary>
    /// Welcome step value.
    /// </summary>
    public const int WELCOMESTEP = 3;

    /// <summary>
    /// 强化装备节点
    /// </summary>
    public const int STRENGTHENSKILLMAX = 5;
    #endregion

    #region PVE

    /// <summary>
    /// PVE界面完成新手引导需要完成的步骤，可在界面上手动操作完成的
    /// </summary>
    public const int PVEMAXSTEP = 6;
    /// <summary>
    /// 图标底框图集名
    /// </summary>
    public const string PVE_SPRRITE_QUALITY="quality{0}";
    /// <summary>
    /// 图标背景图集名
    /// </summary>
    public const string PVE_SPRRITE_QUALITYBG="qualityBG{0}";

    #endregion
}
