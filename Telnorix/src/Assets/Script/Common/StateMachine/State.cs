namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// One state of the program (logo, log-in, hall, room, game...). Create and Destory run when
    /// the state is added to and removed from the machine; Enter and Exit when it becomes and stops
    /// being the current one; Update once a frame while it is current.
    /// </summary>
    public abstract class State
    {
        public abstract void Create();

        public abstract void Destory();

        public abstract void Enter();

        public abstract void Exit();

        public abstract void Update();
    }
}
