/*
 * Drives the client side of a coin mini game on one board cell, following server messages.
 * Initialize reads the three stake amounts from the cell's land data and loads the mini-game
 * prefab. StartGame then spawns the coin model and sets inMiniGame, and ChooseStake records which
 * of the three stakes was picked. ShowPlayerChoiceResult flips the coin to the face that matches
 * the win or loss, and StopGame clears inMiniGame and shows the payout. The spawned model lives in
 * Minigame; StartGame replaces it, PlayMiniGameAnimation recreates it when it is missing, and
 * DesGameModel removes it, while the remaining overrides toggle the cell's highlight effects.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using ProtoBuf;
using UnityEngine;


/// <summary>
/// 小游戏逻辑
/// </summary>
public class GameAction : CeilAction
{
    /// <summary>
    /// Number of rounds as sent by the server; each StartGame and ShowPlayerChoiceResult message
    /// replaces it.
    /// </summary>
    public int GameTimes;
    /// <summary>
    /// Stake picked in ChooseStake: 1, 2 or 3; any other opt_value leaves it unchanged.
    /// </summary>
    public int GameStakeID;
    /// <summary>
    /// Amount of the picked stake, copied from Stake1, Stake2 or Stake3; StartGame resets it to
    /// Stake2 before any choice arrives.
    /// </summary>
    public int StakeNum;
    public int PlayerChoice;
    public SyncPlayerOptMiniGame.GameResult GameResult;
    public PlayerController GamePlayer;

    /// <summary>
    /// Live instance cloned from MinigamePrefab; at most one exists, because StartGame destroys the
    /// old one first and PlayMiniGameAnimation only spawns when it is null.
    /// </summary>
    public GameObject Minigame; // 小游戏预制
    public GameObject MinigamePrefab;

    /// <summary>
    /// Stake amounts for choices 1 to 3, taken in Initialize from the land's base price and its two
    /// level prices.
    /// </summary>
    public int Stake1;
    public int Stake2;
    public int Stake3;
    /// <summary>
    /// True between StartGame and StopGame; while it is false, ShowPlayerChoiceResult only shows a
    /// waiting hint.
    /// </summary>
    public bool inMiniGame;

    public override void Initialize(LandDate ld)
    {
        Stake1 = ld.LandPrice;
        Stake2 = ld.Landlv1Price;
        Stake3 = ld.Landlv2Price;
        GameTimes = 0;

        // Loaded once per cell, and every later spawn clones this prefab.
        MinigamePrefab = ResourceLoadManager.Instance.GetResources("Prefabs_Model/MiniGame", false) as GameObject;
    }

    public override void Uninitialize()
    {

    }

    public override void Trigger()
    {
        GameModule.Instance.GMap.ActiveCeil = CeilTransform.GetComponent<Ceil>();
        CommonFunction.DebugLog("Game", LogType.Log);
    }

    /// <summary>
    /// 开启小游戏界面
    /// </summary>
    /// <param name="notifyPlayerStartMiniGame"></param>
    public void StartGame(NotifyPlayerStartMiniGame notifyPlayerStartMiniGame)
    {
        inMiniGame = true;
        // Default stake until a ChooseStake message picks another one.
        StakeNum = Stake2;
        GamePlayer = GameModule.Instance.GGameRule.GetPlayerByID(notifyPlayerStartMiniGame.player_id);
        GameTimes = notifyPlayerStartMiniGame.times;    //赌的次数
        if (GameModule.Instance.GGameRule.IsLocalPlayer(notifyPlayerStartMiniGame.player_id))
        {
            UISystem.Instance.GameUI.ShowMiniGameTips(notifyPlayerStartMiniGame.player_id, notifyPlayerStartMiniGame.times);
            // Destroying the previous model first keeps a single coin in the scene when a new game
            // starts before DesGameModel has run.
            if (Minigame != null)
                GameObject.Destroy(Minigame);
            Minigame = CommonFunction.InstantiateObject(MinigamePrefab, GameModule.Instance.GMap.GameScene.transform);
        }
        else
        {
            UISystem.Instance.GameUI.ShowMiniGameTips(notifyPlayerStartMiniGame.player_id, notifyPlayerStartMiniGame.times);
            if (Minigame != null)
                GameObject.Destroy(Minigame);
            Minigame = CommonFunction.InstantiateObject(MinigamePrefab, GameModule.Instance.GMap.GameScene.transform);
        }
    }

    /// <summary>
    /// 显示玩家投注的赌注(同步choose状态)
    /// </summary>
    /// <param name="syncPlayerOptMiniGame"></param>
    public void ChooseStake(SyncPlayerOptMiniGame syncPlayerOptMiniGame)
    {
        CommonFunction.DebugLog("Choose Stake.." + syncPlayerOptMiniGame.opt_value, LogType.Log);
        // Values outside 1 to 3 fall through, with no change and no stake shown.
        switch (syncPlayerOptMiniGame.opt_value)
        {
            case 1:
                GameStakeID = 1;
                StakeNum = Stake1;
                UISystem.Instance.GameUI.ShowMiniGameStake(1);
                break;
            case 2:
                GameStakeID = 2;
                StakeNum = Stake2;
                UISystem.Instance.GameUI.ShowMiniGameStake(2);
                break;
            case 3:
                GameStakeID = 3;
                StakeNum = Stake3;
                UISystem.Instance.GameUI.ShowMiniGameStake(3);
                break;
        }
    }

    /// <summary>
    /// 同步mini game   玩家的选择
    /// </summary>
    /// <param name="syncPlayerOptMiniGame"></param>
    public void ShowPlayerChoiceResult(SyncPlayerOptMiniGame syncPlayerOptMiniGame)
    {
        // A choice message that arrives outside a started game is not applied, and the player sees
        // a waiting hint instead.
        if (!inMiniGame)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Auto gambling, please wait");
            CommonFunction.DebugLog("Auto gambling, please wait", LogType.Log);
            return;
        }
        GameTimes = syncPlayerOptMiniGame.times;
        GameResult = syncPlayerOptMiniGame.result;
        PlayerChoice = syncPlayerOptMiniGame.opt_value;
        CommonFunction.DebugLog("Player MiniGame Choice.." + syncPlayerOptMiniGame.opt_value, LogType.Log);
        // The coin face shown equals the choice on a win and is the other face on a loss, and any
        // opt_value other than 1 counts as face 2. Example: choice 1 with LOSE plays face 2.
        if (syncPlayerOptMiniGame.result == SyncPlayerOptMiniGame.GameResult.WIN)
        {
            // Result code 1 marks a win here, and 2 marks a loss in the other branch.
            UISystem.Instance.GameUI.ShowGameResult(syncPlayerOptMiniGame.player_id, 1, PlayerChoice, syncPlayerOptMiniGame.times);
            if (syncPlayerOptMiniGame.opt_value == 1)
            {
                PlayMiniGameAnimation(1);
            }
            else
                PlayMiniGameAnimation(2);
        }
        else
        {
            //同步玩家choice
            if (syncPlayerOptMiniGame.opt_value == 1)
            {
                PlayMiniGameAnimation(2);
            }
            else
                PlayMiniGameAnimation(1);
            UISystem.Instance.GameUI.ShowGameResult(syncPlayerOptMiniGame.player_id, 2, PlayerChoice, syncPlayerOptMiniGame.times);
        }
        CommonFunction.DebugLog("Game Result..." + syncPlayerOptMiniGame.result, LogType.Log);
        CommonFunction.DebugLog("Player Choice..." + syncPlayerOptMiniGame.opt_value, LogType.Log);
    }

    /// <summary>
    /// 获取mini game 结果
    /// </summary>
    /// <param name="syncPlayerOptMiniGame"></param>
    public void StopGame(SyncPlayerOptMiniGame syncPlayerOptMiniGame)
    {
        Debug.LogWarning("GamaAction mini game Stop .... " + syncPlayerOptMiniGame.income);
        inMiniGame = false;
        bool isLocalPlayer = GameModule.Instance.GGameRule.IsLocalPlayer(syncPlayerOptMiniGame.player_id);
        int times = syncPlayerOptMiniGame.times;
        int playerChoice;
        // Here playerChoice holds the result code, 1 for WIN and 2 otherwise, the same codes that
        // ShowPlayerChoiceResult passes to ShowGameResult.
        if (syncPlayerOptMiniGame.result == SyncPlayerOptMiniGame.GameResult.WIN)
        {
            playerChoice = 1;
        }
        else
        {
            playerChoice = 2;
        }
        CommonFunction.DebugLog("Game Time.." + times, LogType.Log);
        UISystem.Instance.GameUI.ShowMiniGameStop(isLocalPlayer, times, playerChoice, syncPlayerOptMiniGame.income);
    }
    public void PlayMiniGameAnimation(int i)
    {
        CommonFunction.DebugLog("Play Game Animation....." + i, LogType.Log);
        // If DesGameModel has cleared the model, or it was never spawned, it is recreated so the
        // result can still be animated.
        if (Minigame == null)
        {
            Minigame = CommonFunction.InstantiateObject(MinigamePrefab, GameModule.Instance.GMap.GameScene.transform);
        }
        AnimationManager.Instance.PlayAnimation(Minigame.GetComponentInChildren<Animation>(), "rollingover", false, 1f);
        if (i == 1)
        {
            // A horizontal texture offset of 0 or 0.5 picks which half of the coin texture is
            // shown, which gives the two faces.
            Minigame.transform.FindChild("Coin/coin").renderer.material.mainTextureOffset = new Vector2(0.0f, 0f);
        }
        else
        {
            Minigame.transform.FindChild("Coin/coin").renderer.material.mainTextureOffset = new Vector2(0.5f, 0f);
        }
    }
    public void DesGameModel()
    {
        if (Minigame != null)
            GameObject.Destroy(Minigame);
        // Clearing the reference lets PlayMiniGameAnimation create the model again later.
        Minigame = null;
    }
    /// <summary>
    /// Starts particle emission on the cell's DoubleEffect/ActiveEffect child; a cell without that
    /// child is left as it is.
    /// </summary>
    public override void ShowActiveEffect()
    {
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

    /// <summary>
    /// The selected highlight is shown by activating the child object rather than by emitting
    /// particles.
    /// </summary>
    public override void ShowSelectedEffect()
    {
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
