/*
 * Runs the update-check step of the client state machine. Enter shows the check-update UI and
 * initializes the version manager. Two frames later a scheduler callback initializes the
 * check-update module and starts the update. Exit closes the check-update UI only if the UI system
 * still lists it as open.
 */
using System;
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class CheckUpdateState : State
    {
        public static string StateName { get { return typeof(CheckUpdateState).Name; } }

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI(CheckUpdateUI.UIName);
            MonoSingleton<UpdateVersionManager>.Instance.Initialize();

            // OnFrame runs after a two-frame delay rather than inside Enter, so module setup and
            // StartUpdate come after the UI and manager setup above.
            Scheduler.Instance.AddFrame(2, false, OnFrame);
        }

        private void OnFrame()
        {
            Singleton<CheckUpdateModule>.Instance.Initialize();
            MonoSingleton<UpdateVersionManager>.Instance.StartUpdate();
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(CheckUpdateUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(CheckUpdateUI.UIName);
            }
        }
    }
}
