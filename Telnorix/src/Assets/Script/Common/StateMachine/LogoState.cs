/*
 * Startup state that prepares modules and objects used by later states. It initializes the loading
 * and login modules and registers their network messages, then shows the logo UI. It creates a
 * character controller on Boot and instantiates the fashion model prefab once. Exit closes the
 * logo UI if it is open.
 */
using System;
using Assets.Script.Common;
using telnorix.proto.msg;
using UnityEngine;

namespace Assets.Script.Common.StateMachine
{
    public class LogoState : State
    {
        public static string StateName { get { return typeof(LogoState).Name; } }
        public override void Create()
        {

        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            Singleton<LoadingModule>.Instance.Initialize();
            Singleton<LoadingModule>.Instance.Loadingnetwork.RegisterMsg();
            Singleton<LoginModule>.Instance.Initialize();
            Singleton<LoginModule>.Instance.loginNetwork.RegisterMsg();

            Scheduler.Instance.AddTimer(1, false, OnTimmer);

            // MessageTwochooseUI is shown and closed at once, so it is not left visible by this
            // state.
            Singleton<UISystem>.Instance.ShowGameUI(MessageTwochooseUI.UIName);
            Singleton<UISystem>.Instance.CloseGameUI(MessageTwochooseUI.UIName);
            Singleton<UISystem>.Instance.ShowGameUI(LogoUI.UIName);

            // A new CharacterControl replaces any previous one on Boot each time this state is
            // entered. HallState later reads its ModelPlayer.
            MonoSingleton<Boot>.Instance.NativeUserControl = new CharacterControl();
            MonoSingleton<Boot>.Instance.NativeUserControl.Initialize();

            //打开模特
            if (!Singleton<UISystem>.Instance.OpeningUI.Contains(FashionModelUIControl.UIName))
            {
                // The prefab is instantiated directly instead of through ShowGameUI. It is
                // therefore added to OpeningUI and _UIObj here, under the same name as its
                // GameObject, so the UI system can track it.
                GameObject model = UnityEngine.Object.Instantiate(Resources.Load("Prefabs_UI/UIScene/FashionModel")) as GameObject;
                model.name = FashionModelUIControl.UIName;
                Singleton<UISystem>.Instance.OpeningUI.Add(FashionModelUIControl.UIName);
                Singleton<UISystem>.Instance._UIObj.Add(model.name, model);
            }

            // openedUI is a separate list and receives the name once, even when the model was
            // already open.
            if (!Singleton<UISystem>.Instance.openedUI.Contains(FashionModelUIControl.UIName))
            {
                Singleton<UISystem>.Instance.openedUI.Add(FashionModelUIControl.UIName);
            }
            
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(RoleMessageUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(RoleMessageUI.UIName);
            }

        }

        public override void Update()
        {
        }

        public void OnTimmer()
        {
        }

        public override void Exit()
        {
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(LogoUI.UIName))
            {
                Singleton<UISystem>.Instance.CloseGameUI(LogoUI.UIName);
            }
        }
    }
}
