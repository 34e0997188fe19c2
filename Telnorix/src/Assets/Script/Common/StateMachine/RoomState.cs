/*
 * Enters the room view. Enter closes the email and task UIs if they are open, makes sure the
 * role-message UI is showing, and opens the room UI. Exit closes the room UI if it is still open.
 */
using System;
using Assets.Script.Common;
using telnorix.proto.msg;

namespace Assets.Script.Common.StateMachine
{
    public class RoomState : State
    {
        public static string StateName { get { return typeof(RoomState).Name; } }
        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(NewEmailUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(NewEmailUI.UIName);
            }

            if (Singleton<UISystem>.Instance.OpeningUI.Contains(TaskUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(TaskUI.UIName);
            }

            // The role-message UI is only shown when it is absent, so an instance already open
            // from the hall is kept rather than reopened.
            if (!Singleton<UISystem>.Instance.OpeningUI.Contains(RoleMessageUI.UIName))
            {
                Singleton<UISystem>.Instance.ShowGameUI(RoleMessageUI.UIName);
            }
            Singleton<UISystem>.Instance.ShowGameUI(RoomUI.UIName);
            // ChatUI is opened and closed straight away, so it is not open when Enter returns.
            Singleton<UISystem>.Instance.ShowGameUI(ChatUI.UIName);
            Singleton<UISystem>.Instance.CloseGameUI(ChatUI.UIName);
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(RoomUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(RoomUI.UIName);
            }
        }
    }
}
