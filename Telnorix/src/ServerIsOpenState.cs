/*
 * Startup state that shows a waiting UI and fetches an announcement over HTTP before the game
 * continues. If the request fails or returns an empty body, the state machine moves on to the logo
 * state. Any text that comes back is shown in a message box whose only button action quits the
 * game.
 */
using UnityEngine;
using telnorix.proto.msg;

public class ServerIsOpenState : Assets.Script.Common.StateMachine.State
{
    public static string StateName { get { return typeof(ServerIsOpenState).Name; } }
    public override void Create()
    {
    }

    public override void Destory()
    {
    }

    public override void Enter()
    {
        Singleton<UISystem>.Instance.ShowGameUI("ServerIsOpenUI");
        // The coroutine runs on the Boot singleton; Exit closes this UI when the state changes.
        MonoSingleton<Boot>.Instance.StartCoroutine(GetServerIsOpen());
    }

    public override void Update()
    {
    }

    public override void Exit()
    {
        Singleton<UISystem>.Instance.CloseGameUI("ServerIsOpenUI");
    }

    /// <summary>
    /// Yielding the WWW suspends until the download finishes; an error and an empty body both lead
    /// to the logo state.
    /// </summary>
    System.Collections.IEnumerator GetServerIsOpen()
    {
        WWW www = new WWW("http://203.0.113.10:10201/monopoly/proclamation.php");
        yield return www;
        if (www.error != null)
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.LogoState.StateName);
        }
        else if (string.IsNullOrEmpty(www.text))
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.LogoState.StateName);
        }
        else
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(www.text, string.Empty, string.Empty, Quit, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, false);
        }
    }

    public void Quit(GameObject go)
    {
        MonoSingleton<Boot>.Instance.QuitGame(go);
    }
}
