/*
 * Holds references to the game-type screen's widgets, all resolved by hierarchy path in Initialize
 * under the panel root named after the class. The difficulty panel, the single-player type panel,
 * the back buttons, the price labels, the multiplayer type popup and the map reward hint are
 * public fields that the controller binds and toggles. If any path is missing from the prefab,
 * Initialize fails partway with a null reference.
 */
using UnityEngine;


public class ChooseGameTypeUI
{
    public GameObject _uiRoot;
    public GameObject SinglePlayer;
    public GameObject GameDiffculty;
    public GameObject Easy;
    public UIButton _btnBack1;
    public UIButton _btnBack2;
    public GameObject SingleGameType;
    public UIButton SingleEasy;
    public UIButton SingleNormal;
    public UIButton SingleHard;
    public UILabel EasypayNo;
    public UILabel HardpayNo;
    public UILabel NormalpayNo;
    //单机游戏标签下新手和老手等级的最大金额限制显示
    public UILabel SigleEasypayNo;
    public UILabel SigleHardpayNo;
    public UILabel SigleNormalpayNo;
    public GameObject NewChooseDifficulty;
    public GameObject NewChooseGameType;

    public UIButton NewIndividualGame;
    public UIButton NewTeamGame;
    public GameObject MapRewardsHintObj;

    public GameObject LevelPanelDragBg;

    public UILabel mApRewardsHintLB;
    public static string UIName { get { return typeof(ChooseGameTypeUI).Name; } }
    /// <summary>
    /// 初始化 UI
    /// </summary>
    public void Initialize()
    {
       
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/" + typeof(ChooseGameTypeUI).Name);
        //选择游戏难度上的拖拽事件
        LevelPanelDragBg = _uiRoot.transform.FindChild("GameDiffculty/LevelPanelDragBg").gameObject;

        _btnBack1 = _uiRoot.transform.FindChild("Back1").GetComponent<UIButton>();
        _btnBack2 = _uiRoot.transform.FindChild("Back2").GetComponent<UIButton>();
        // GameDiffculty is assigned before the later lines that search under its transform.
        GameDiffculty = _uiRoot.transform.FindChild("GameDiffculty").gameObject;
        SinglePlayer = _uiRoot.transform.FindChild("GameDiffculty/SinglePlayer").gameObject;
        Easy = _uiRoot.transform.FindChild("GameDiffculty/LevelPanel/Easy").gameObject;
        // SingleGameType must be found before its Easy, Hard and Normal buttons are looked up
        // through it.
        SingleGameType = _uiRoot.transform.FindChild("SingleGameType").gameObject;
        SingleEasy = SingleGameType.transform.FindChild("Easy").GetComponent<UIButton>();
        SingleHard = SingleGameType.transform.FindChild("Hard").GetComponent<UIButton>();
        SingleNormal = SingleGameType.transform.FindChild("Normal").GetComponent<UIButton>();
        EasypayNo = GameDiffculty.transform.FindChild("LevelPanel/Easy/PayNumber").GetComponent<UILabel>();
        HardpayNo = GameDiffculty.transform.FindChild("LevelPanel/Hard/PayNumber").GetComponent<UILabel>();
        NormalpayNo = GameDiffculty.transform.FindChild("LevelPanel/Normal/PayNumber").GetComponent<UILabel>();
        // These Tips labels are reached from the root with full paths, while the buttons above go
        // through the SingleGameType transform. Both point into the same subtree.
        SigleEasypayNo = _uiRoot.transform.FindChild("SingleGameType/Easy/Tips").GetComponent<UILabel>();
        SigleHardpayNo = _uiRoot.transform.FindChild("SingleGameType/Hard/Tips").GetComponent<UILabel>();
        SigleNormalpayNo = _uiRoot.transform.FindChild("SingleGameType/Normal/Tips").GetComponent<UILabel>();
        // NewChooseDifficulty and NewChooseGameType are resolved before the hint and the two game
        // buttons that are found under them.
        NewChooseDifficulty = _uiRoot.transform.FindChild("NewChooseDifficulty").gameObject;
        // NewChooseGameType lives inside GameDiffculty's level panel, not under
        // NewChooseDifficulty, even though the names are alike.
        NewChooseGameType = _uiRoot.transform.FindChild("GameDiffculty/LevelPanel/ChooseGametype").gameObject;
        MapRewardsHintObj = NewChooseDifficulty.transform.FindChild("MapRewardHint").gameObject;
        mApRewardsHintLB = MapRewardsHintObj.transform.FindChild("MapRewardHintLB").GetComponent<UILabel>();
        NewIndividualGame = NewChooseGameType.transform.FindChild("IndividualGame").GetComponent<UIButton>();
        NewTeamGame = NewChooseGameType.transform.FindChild("TeamGame").GetComponent<UIButton>();
       
    }


    /// <summary>
    /// 销毁UI
    /// </summary>
    public void Uninitialize()
    {

    }
}
