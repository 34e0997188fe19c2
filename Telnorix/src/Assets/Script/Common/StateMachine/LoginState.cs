/*
 * Shows the login screen. Enter activates the UI system's background and opens LoginUI unless it
 * is already listed as open. Exit closes LoginUI only if a scene object named LoginUI exists.
 */
using System;
using Assets.Script.Common;
using UnityEngine;

namespace Assets.Script.Common.StateMachine
{
    public class LoginState : State
    {
        public static string StateName { get { return typeof(LoginState).Name; } }

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            LoginInit();
            LoginNone();

        }
        public void LoginInit()
        {
            Singleton<UISystem>.Instance.UISystemBG.SetActive(true);
        }

        public void LoginNone()
        {
            // Checking OpeningUI first keeps a repeated Enter from calling ShowGameUI a second
            // time for the same UI.
            if (!Singleton<UISystem>.Instance.OpeningUI.Contains(LoginUI.UIName))
            {
                Singleton<UISystem>.Instance.ShowGameUI(LoginUI.UIName);
            }
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            GameObject obj = GameObject.Find("LoginUI");
            if (obj != null)
            {
                Singleton<UISystem>.Instance.CloseGameUI(LoginUI.UIName);
            }
        }
    }
}
