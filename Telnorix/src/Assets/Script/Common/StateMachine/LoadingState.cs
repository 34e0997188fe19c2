/*
 * Enter shows the loading display through HintManager. Exit closes LoadingUI only if the UI system
 * still lists it as open.
 */
using System;
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class LoadingState : State
    {
        public static string StateName { get { return typeof(LoadingState).Name; } }

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            // Opening goes through HintManager rather than ShowGameUI, while Exit closes it
            // through the UI system by LoadingUI's name.
            MonoSingleton<HintManager>.Instance.OpenLoad();
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(LoadingUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(LoadingUI.UIName);
            }
        }
    }
}
