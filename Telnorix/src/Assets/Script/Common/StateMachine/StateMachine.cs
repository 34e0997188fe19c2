/*
 * Holds one instance per State subclass, keyed by the type's simple name, and at most one current
 * state. AddState creates a state and calls its Create. ChangeState calls Exit on the old state
 * and Enter on the new one. Update is forwarded to the current state only. RemoveState calls Exit
 * first if the state is current, then drops it and calls its Destory. A state must be added before
 * ChangeState can select it by that name.
 */
using System.Collections.Generic;

namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// The states, each under its class name (its StateName), and the current one.
    /// </summary>
    public class StateMachine
    {
        /// <summary>
        /// Keyed by typeof(T).Name, so two state classes with the same simple name in different
        /// namespaces share one slot, and the second AddState is ignored.
        /// </summary>
        private readonly Dictionary<string, State> _states = new Dictionary<string, State>();
        /// <summary>
        /// Null until the first ChangeState that finds its state, and null again after RemoveState
        /// takes away the current state.
        /// </summary>
        private State _current;

        public void AddState<T>() where T : State, new()
        {
            string name = typeof(T).Name;
            // A second AddState of the same type keeps the first instance and does not call Create
            // again.
            if (!_states.ContainsKey(name))
            {
                T state = new T();
                _states.Add(name, state);
                state.Create();
            }
        }

        public void RemoveState<T>() where T : State
        {
            State state;
            if (_states.TryGetValue(typeof(T).Name, out state))
            {
                // Exit runs before the state leaves the dictionary, so a removed current state
                // always gets its Exit call; the machine then has no current state until the next
                // ChangeState.
                if (_current == state)
                {
                    _current.Exit();
                    _current = null;
                }
                _states.Remove(typeof(T).Name);
                state.Destory();
            }
        }

        public State FindState(string name)
        {
            State state;
            _states.TryGetValue(name, out state);
            return state;
        }

        public State CurrentState()
        {
            return _current;
        }

        /// <summary>Exits the current state and enters the one named; an unknown name changes nothing.</summary>
        public void ChangeState(string name)
        {
            State next = FindState(name);
            if (next == null)
            {
                return;
            }
            if (_current != null)
            {
                _current.Exit();
            }
            _current = next;
            _current.Enter();
        }

        public void Update()
        {
            if (_current != null)
            {
                _current.Update();
            }
        }
    }
}
