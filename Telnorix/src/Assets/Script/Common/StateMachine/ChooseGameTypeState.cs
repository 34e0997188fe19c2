/*
 * Enter shows the game-type chooser and resets it, unless the prop UI is open, in which case Enter
 * returns early. Exit always closes the chooser.
 */
using System;
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class ChooseGameTypeState : State
    {
        public static string StateName { get { return typeof(ChooseGameTypeState).Name; } }
        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            // While the prop UI is listed as open, the chooser is neither shown nor reset, yet
            // Exit still calls CloseGameUI for it.
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(PropUI.UIName))
            {
                
                return;
            }
                
            Singleton<UISystem>.Instance.ShowGameUI(ChooseGameTypeUI.UIName);
            Singleton<UISystem>.Instance.ChooseGameTypeUI.RestUI();
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI(ChooseGameTypeUI.UIName); 
        }
    }
}
