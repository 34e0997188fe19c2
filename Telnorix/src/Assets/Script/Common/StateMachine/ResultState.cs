/*
 * Enter loads ResultUIScene through the scene manager, passing null as the second argument. Update
 * and Exit do nothing.
 */
using Assets.Script.Common;

namespace Assets.Script.Common.StateMachine
{
    public class ResultState : State
    {
        public static string StateName { get { return typeof(ResultState).Name; } }
        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            MonoSingleton<SceneManager>.Instance.ChangeScene("ResultUIScene", null);
        }

        public override void Update()
        {

        }

        public override void Exit()
        {
        }
    }
}
