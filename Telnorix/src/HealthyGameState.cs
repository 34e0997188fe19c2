/*
 * Shows the UI named HealthyUI while this state is active and closes it on exit;
 * SchedulePlatformState switches to this state.
 */
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;

public class HealthyGameState : State
{
    public static string StateName { get { return typeof(HealthyGameState).Name; } }

    public override void Create()
    {
    }

    public override void Destory()
    {
    }

    public override void Enter()
    {
        Singleton<UISystem>.Instance.ShowGameUI("HealthyUI");
    }

    public override void Update()
    {
    }

    public override void Exit()
    {
        Singleton<UISystem>.Instance.CloseGameUI("HealthyUI"); 
    }
}
