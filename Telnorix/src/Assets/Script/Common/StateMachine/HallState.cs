/*
 * Brings up the lobby. Enter shows the role-message and hall UIs and loads a model camera, chosen
 * by the main player's gender, onto the hall UI's texture. It then refreshes role info and chest
 * data and sizes the character texture to the screen. Exit destroys that camera and closes the
 * hall UI.
 */
using System;
using System.Collections.Generic;
using Assets.Script.Common;
using telnorix.proto.msg;
using UnityEngine;

namespace Assets.Script.Common.StateMachine
{
    public class HallState : State
    {
        public static string StateName { get { return typeof(HallState).Name; } }

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            Debug.Log(" Enter HallState .....");

            Singleton<UISystem>.Instance.ShowGameUI(RoleMessageUI.UIName);
            Singleton<UISystem>.Instance.ShowGameUI(HallUI.UIName);

            Debug.Log(Singleton<MainPlayer>.Instance.Gender);
			
			// 初始化角色控制器
            if (Singleton<MainPlayer>.Instance.Gender == telnorix.proto.msg.Gender.MALE)
            {
                // Male passes 0 and female passes 1 as the last LoadCamera argument. Any other
                // gender loads no camera, and Exit's key check then skips the destroy.
                MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.LoadCamera(Vector3.zero, MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.ModelUI.GetHallUITexture(), "CameraModel_0",0);
              
            }
            else if (Singleton<MainPlayer>.Instance.Gender == telnorix.proto.msg.Gender.FEMALE)
            {
                MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.LoadCamera(Vector3.zero, MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.ModelUI.GetHallUITexture(), "CameraModel_0",1);
            }
            
            Singleton<UISystem>.Instance.MainPlayerMessageUI.ShowRoleMessageUI();
            Singleton<MyChestModule>.Instance.ReadMyChestData();
            UITexture test = Singleton<UISystem>.Instance.HallUI._ui.CharacterTexture;
            test.gameObject.SetActive(true);
            test.height = 300;
            // Height is fixed at 300 and width follows the screen aspect ratio. For example, a
            // 1920x1080 screen gives 300 * 1.777 = 533 after truncation to int.
            test.width = (int)(300f * ((float)Screen.width / (float)Screen.height));
            CommonFunction.DebugLog((float)Screen.width / (float)Screen.height, UnityEngine.LogType.Log);
        }

        public override void Update()
        {

        }

        
        public override void Exit()
        {
            // The camera is stored under the key CameraModel_0. Removing the entry after Destroy
            // keeps the dictionary from holding a destroyed object on the next Enter.
            if (MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.CameraprefabDic.ContainsKey("CameraModel_0"))
            {
                UnityEngine.Object.Destroy(MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.CameraprefabDic["CameraModel_0"]);
                MonoSingleton<Boot>.Instance.NativeUserControl.ModelPlayer.CameraprefabDic.Remove("CameraModel_0");
            }
            Singleton<UISystem>.Instance.CloseGameUI(HallUI.UIName);
        }
    }
}
