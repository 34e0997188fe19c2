/*
 * Sets up a match once its scene has loaded. Enter only subscribes OnChangeSceneEnd to the scene
 * manager's ChangeOver event, and the handler does the setup when the finished scene is GameScene1
 * or GameScene2. Both names run the same sequence: take the map from reconnect data when
 * reconnecting, initialize the game and game UI, restore or create players, report loading as
 * done, and apply starting cash. Exit unsubscribes and clears isInGame, so the handler only fires
 * while this state is active.
 */
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class GameState : State
    {
        public static string StateName { get { return typeof(GameState).Name; } }
        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            MonoSingleton<SceneManager>.Instance.ChangeOver += OnChangeSceneEnd; ;
        }

        /// <summary>
        /// Receives the loaded scene's name. Any other name skips setup but still sets isInGame and
        /// plays idle animations for whatever players GGameRule already holds.
        /// </summary>
        void OnChangeSceneEnd(string str)
        {
            CommonFunction.DebugLog("Enter " + str + "Scene", UnityEngine.LogType.Log);
            if (str == "GameScene1")
            {
                
                //断线重连
                if (Singleton<GameModule>.Instance.IsReconnect)
                {
                    // When reconnecting, CurrentMapName is overwritten with the server's scene id
                    // before InitGame is called.
                    Singleton<GameModule>.Instance.CurrentMapName = Singleton<GameModule>.Instance.ReconnectData.scene_id;
                }
                Singleton<GameModule>.Instance.InitGame();
                Singleton<UISystem>.Instance.ShowGameUI(GameUI.UIName);
                if (Singleton<GameModule>.Instance.IsReconnect)
                {
                    // A reconnect rebuilds players from ReconnectData, while a fresh game builds
                    // them with InitPlayer instead.
                    Singleton<GameModule>.Instance.GGameRule.InitReconnect(Singleton<GameModule>.Instance.ReconnectData);
                }
                else
                {
                    Singleton<GameModule>.Instance.GGameRule.InitPlayer();
                }
                // PlayerLoadEnd is sent only after the players are set up. Starting cash then
                // comes from GGameRule's own initPlayerCash value.
                Singleton<GameModule>.Instance.GNetWork.PlayerLoadEnd();
                Singleton<GameModule>.Instance.GGameRule.InitPlayerCash(Singleton<GameModule>.Instance.GGameRule.initPlayerCash);
            }

            if (str =="GameScene2")
            {
                if (Singleton<GameModule>.Instance.IsReconnect)
                {
                    Singleton<GameModule>.Instance.CurrentMapName = Singleton<GameModule>.Instance.ReconnectData.scene_id;
                }
                Singleton<GameModule>.Instance.InitGame();
                Singleton<UISystem>.Instance.ShowGameUI(GameUI.UIName);
                if (Singleton<GameModule>.Instance.IsReconnect)
                {
                    Singleton<GameModule>.Instance.GGameRule.InitReconnect(Singleton<GameModule>.Instance.ReconnectData);
                }
                else
                {
                    Singleton<GameModule>.Instance.GGameRule.InitPlayer();
                }
                Singleton<GameModule>.Instance.GNetWork.PlayerLoadEnd();
                Singleton<GameModule>.Instance.GGameRule.InitPlayerCash(Singleton<GameModule>.Instance.GGameRule.initPlayerCash);
            }
            Singleton<GameModule>.Instance.isInGame = true;
            foreach (PlayerController p in Singleton<GameModule>.Instance.GGameRule.AllPlayers)
            {
                p.PlayIdleAnimation();
                p.InfoPlayIdleAnimation();
            }
        }

        public override void Update()
        {

        }

        public override void Exit()
        {
            MonoSingleton<SceneManager>.Instance.ChangeOver -= OnChangeSceneEnd;
            Singleton<GameModule>.Instance.isInGame = false;
        }
    } 
}
