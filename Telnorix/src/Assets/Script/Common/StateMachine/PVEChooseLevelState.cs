/*
 * Switches from the game-type chooser to the PVE level screen. Enter closes ChooseGameTypeUI,
 * shows PVEUI and resets the chooser. Exit closes PVEUI.
 */
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class PVEChooseLevelState : State
    {
        public static string StateName { get { return typeof(PVEChooseLevelState).Name; } }
        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.CloseGameUI(ChooseGameTypeUI.UIName);
            Singleton<UISystem>.Instance.ShowGameUI(PVEUI.UIName);
            Singleton<UISystem>.Instance.ChooseGameTypeUI.RestUI();
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI(PVEUI.UIName); 
        }
    }
}
