using UnityEngine;

namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// A player's piece walking to its target square, one square every StepTime seconds, past
    /// square 32 back to 1. On the target the square's action is triggered and, for the local
    /// player, the server is told the piece has arrived.
    /// </summary>
    public class MoveState : State
    {
        public static string StateName { get { return typeof(MoveState).Name; } }

        public PlayerController Player;

        public float StepTime = 0.3f;

        private float _elapsed;

        public override void Create()
        {
        }

        public override void Destory()
        {
        }

        public override void Enter()
        {
            _elapsed = 0f;
        }

        public override void Exit()
        {
        }

        public override void Update()
        {
            Map map = Singleton<GameModule>.Instance.GMap;
            int target = Player.GamePlayerData.TargetPos;
            if (target == Player.CurrentPos || map.GetCeil(target) == null)
            {
                return;
            }
            _elapsed += Time.deltaTime;
            if (_elapsed < StepTime)
            {
                return;
            }
            _elapsed = 0f;
            Player.SetPosition(map.NormalLizeID(Player.CurrentPos + 1, 32));
            if (Player.CurrentPos == target)
            {
                map.GetCeil(target).Action.Trigger();
                if (Singleton<GameModule>.Instance.GGameRule.IsLocalPlayer(Player.GamePlayerData.PlayerID))
                {
                    Singleton<GameModule>.Instance.GNetWork.SendPlayerMoveToDest(Player.GamePlayerData.PlayerID);
                }
            }
        }
    }
}
