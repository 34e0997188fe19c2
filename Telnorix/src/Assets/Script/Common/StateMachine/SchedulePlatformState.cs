/*
 * Pass-through state whose Enter asks Boot's state machine to switch to HealthyGameState, so
 * entering it leads straight on; Exit does nothing.
 */
using Assets.Script.Common;

namespace Assets.Script.Common.StateMachine
{
    public class SchedulePlatformState : State
    {
        public static string StateName { get { return typeof(SchedulePlatformState).Name; } }

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(HealthyGameState.StateName);
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }
    } 
}
