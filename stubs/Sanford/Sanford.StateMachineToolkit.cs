// Stand-in for Sanford.StateMachineToolkit, written from this project's callers (014, 015 state machines).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Sanford.StateMachineToolkit
{
    /// <summary>Entry action of a state.</summary>
    public delegate void EntryHandler();

    /// <summary>Exit action of a state.</summary>
    public delegate void ExitHandler();

    /// <summary>Action of a transition; gets the arguments passed to Send.</summary>
    public delegate void ActionHandler(object[] args);

    /// <summary>Guard of a transition; the transition fires only when it returns true.</summary>
    public delegate bool GuardHandler(object[] args);

    /// <summary>What a superstate remembers of its substates when it is left.</summary>
    public enum HistoryType
    {
        None,
        Shallow,
        Deep
    }

    /// <summary>Actions of a transition, run in the order added.</summary>
    public class ActionCollection : List<ActionHandler>
    {
    }

    /// <summary>A transition: optional guard, optional target (null: internal transition), actions.</summary>
    public class Transition
    {
        private readonly GuardHandler _Guard;
        private readonly State _Target;
        private readonly ActionCollection _Actions = new ActionCollection();

        public Transition(GuardHandler guard, State target)
        {
            _Guard = guard;
            _Target = target;
        }

        public Transition(GuardHandler guard, State target, params ActionHandler[] actions)
            : this(guard, target)
        {
            if (actions != null)
            {
                _Actions.AddRange(actions);
            }
        }

        public GuardHandler Guard { get { return _Guard; } }

        public State Target { get { return _Target; } }

        public ActionCollection Actions { get { return _Actions; } }

        internal bool IsEnabled(object[] args)
        {
            return _Guard == null || _Guard(args);
        }
    }

    /// <summary>Transitions of a state by event id; several per event are tried in the order added.</summary>
    public class TransitionCollection
    {
        private readonly Dictionary<int, List<Transition>> _Transitions = new Dictionary<int, List<Transition>>();

        public void Add(int eventId, Transition transition)
        {
            if (transition == null)
            {
                throw new ArgumentNullException("transition");
            }
            List<Transition> list;
            if (!_Transitions.TryGetValue(eventId, out list))
            {
                list = new List<Transition>();
                _Transitions.Add(eventId, list);
            }
            list.Add(transition);
        }

        public void Remove(int eventId)
        {
            _Transitions.Remove(eventId);
        }

        internal Transition Find(int eventId, object[] args)
        {
            List<Transition> list;
            if (_Transitions.TryGetValue(eventId, out list))
            {
                foreach (Transition transition in list)
                {
                    if (transition.IsEnabled(args))
                    {
                        return transition;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>Substates of a state; adding sets the substate's superstate.</summary>
    public class SubstateCollection : IEnumerable
    {
        private readonly State _Owner;
        private readonly List<State> _States = new List<State>();

        internal SubstateCollection(State owner)
        {
            _Owner = owner;
        }

        public void Add(State substate)
        {
            if (substate == null)
            {
                throw new ArgumentNullException("substate");
            }
            if (substate.Superstate != null && substate.Superstate != _Owner)
            {
                throw new ArgumentException("State is already a substate of another state.");
            }
            substate.Superstate = _Owner;
            if (!_States.Contains(substate))
            {
                _States.Add(substate);
            }
        }

        public int Count { get { return _States.Count; } }

        public IEnumerator GetEnumerator()
        {
            return _States.GetEnumerator();
        }
    }

    /// <summary>A state with id, entry and exit actions, transitions and substates.</summary>
    public class State
    {
        private readonly int _ID;
        private readonly EntryHandler _EntryHandler;
        private readonly ExitHandler _ExitHandler;
        private readonly TransitionCollection _Transitions = new TransitionCollection();
        private readonly SubstateCollection _Substates;
        private State _InitialState;
        private HistoryType _HistoryType = HistoryType.None;

        /// <summary>Substate last active when this state was left (for shallow and deep history).</summary>
        internal State HistoryState;

        public State(int id) : this(id, null, null)
        {
        }

        public State(int id, EntryHandler entryHandler) : this(id, entryHandler, null)
        {
        }

        public State(int id, EntryHandler entryHandler, ExitHandler exitHandler)
        {
            _ID = id;
            _EntryHandler = entryHandler;
            _ExitHandler = exitHandler;
            _Substates = new SubstateCollection(this);
        }

        public int ID { get { return _ID; } }

        public TransitionCollection Transitions { get { return _Transitions; } }

        public SubstateCollection Substates { get { return _Substates; } }

        public State Superstate { get; internal set; }

        public State InitialState
        {
            get { return _InitialState; }
            set
            {
                if (value != null && value.Superstate != this)
                {
                    throw new ArgumentException("The initial state must be a substate of this state.");
                }
                _InitialState = value;
            }
        }

        public HistoryType HistoryType
        {
            get { return _HistoryType; }
            set { _HistoryType = value; }
        }

        internal void Entry()
        {
            if (_EntryHandler != null)
            {
                _EntryHandler();
            }
        }

        internal void Exit()
        {
            if (_ExitHandler != null)
            {
                _ExitHandler();
            }
            if (Superstate != null)
            {
                Superstate.HistoryState = this;
            }
        }

        internal int Depth
        {
            get
            {
                int depth = 0;
                for (State s = Superstate; s != null; s = s.Superstate)
                {
                    depth++;
                }
                return depth;
            }
        }

        public override string ToString()
        {
            return "State " + _ID;
        }
    }

    /// <summary>Raised after a transition has fired.</summary>
    public class TransitionCompletedEventArgs : EventArgs
    {
        public TransitionCompletedEventArgs(int stateID, int eventID)
        {
            StateID = stateID;
            EventID = eventID;
        }

        public int StateID { get; private set; }

        public int EventID { get; private set; }
    }

    /// <summary>
    /// Hierarchical state machine base. Send queues an event with its arguments; the events are
    /// dispatched one after the other when Execute (passive machine) runs. An event is offered
    /// to the current state and then to its superstates; the first enabled transition fires:
    /// exit actions up to the common superstate, the transition actions, then entry actions
    /// down to the target and on through its initial substates.
    /// </summary>
    public abstract class StateMachine
    {
        private State _CurrentState;
        private readonly Queue<KeyValuePair<int, object[]>> _Queue = new Queue<KeyValuePair<int, object[]>>();

        public event EventHandler<TransitionCompletedEventArgs> TransitionCompleted;

        /// <summary>Sets the initial state and enters it (and its initial substates).</summary>
        protected void Initialize(State initialState)
        {
            if (initialState == null)
            {
                throw new ArgumentNullException("initialState");
            }
            if (_CurrentState != null)
            {
                throw new InvalidOperationException("State machine is already initialized.");
            }
            List<State> path = new List<State>();
            for (State s = initialState; s != null; s = s.Superstate)
            {
                path.Insert(0, s);
            }
            foreach (State s in path)
            {
                _CurrentState = s;
                s.Entry();
            }
            EnterInitialSubstates(initialState);
        }

        /// <summary>Id of the current (innermost) state.</summary>
        public int CurrentStateID
        {
            get { return _CurrentState == null ? -1 : _CurrentState.ID; }
        }

        /// <summary>Queues an event; it is dispatched by Execute.</summary>
        public virtual void Send(int eventID, params object[] args)
        {
            lock (_Queue)
            {
                _Queue.Enqueue(new KeyValuePair<int, object[]>(eventID, args));
            }
        }

        /// <summary>Number of queued events.</summary>
        protected int QueuedEventCount
        {
            get { lock (_Queue) { return _Queue.Count; } }
        }

        /// <summary>
        /// Dispatches the queued events, including those sent while dispatching, until the queue
        /// is empty. Returns false if an event found no transition in the current state or its
        /// superstates (the event is then dropped).
        /// </summary>
        protected bool ExecuteQueuedEvents()
        {
            bool allHandled = true;
            while (true)
            {
                KeyValuePair<int, object[]> entry;
                lock (_Queue)
                {
                    if (_Queue.Count == 0)
                    {
                        break;
                    }
                    entry = _Queue.Dequeue();
                }
                if (!Dispatch(entry.Key, entry.Value))
                {
                    allHandled = false;
                }
            }
            return allHandled;
        }

        private bool Dispatch(int eventID, object[] args)
        {
            if (_CurrentState == null)
            {
                throw new InvalidOperationException("State machine is not initialized.");
            }

            State source = _CurrentState;
            Transition transition = null;
            while (source != null)
            {
                transition = source.Transitions.Find(eventID, args);
                if (transition != null)
                {
                    break;
                }
                source = source.Superstate;
            }
            if (transition == null)
            {
                return false;
            }

            if (transition.Target == null)
            {
                // internal transition: actions only
                RunActions(transition, args);
            }
            else
            {
                State target = transition.Target;
                // the states to leave: from the current state up to (not including) the common
                // superstate of source and target; a self transition leaves and re-enters.
                State common = FindCommonSuperstate(source, target);
                for (State s = _CurrentState; s != null && s != common; s = s.Superstate)
                {
                    s.Exit();
                    _CurrentState = s.Superstate;
                }
                RunActions(transition, args);
                List<State> enterPath = new List<State>();
                for (State s = target; s != null && s != common; s = s.Superstate)
                {
                    enterPath.Insert(0, s);
                }
                foreach (State s in enterPath)
                {
                    _CurrentState = s;
                    s.Entry();
                }
                EnterInitialSubstates(target);
            }

            EventHandler<TransitionCompletedEventArgs> handler = TransitionCompleted;
            if (handler != null)
            {
                handler(this, new TransitionCompletedEventArgs(CurrentStateID, eventID));
            }
            return true;
        }

        private static State FindCommonSuperstate(State source, State target)
        {
            if (source == target)
            {
                // self transition: leave and re-enter the state itself
                return source.Superstate;
            }
            for (State s = source.Superstate; s != null; s = s.Superstate)
            {
                for (State t = target; t != null; t = t.Superstate)
                {
                    if (s == t && t != target)
                    {
                        return s;
                    }
                }
            }
            // the source may itself contain the target: stay in the source
            for (State t = target.Superstate; t != null; t = t.Superstate)
            {
                if (t == source)
                {
                    return source;
                }
            }
            for (State s = source.Superstate; s != null; s = s.Superstate)
            {
                for (State t = target.Superstate; t != null; t = t.Superstate)
                {
                    if (s == t)
                    {
                        return s;
                    }
                }
            }
            return null;
        }

        private void EnterInitialSubstates(State state)
        {
            State s = state;
            while (s.InitialState != null)
            {
                State next = s.InitialState;
                if (s.HistoryType != HistoryType.None && s.HistoryState != null)
                {
                    next = s.HistoryState;
                }
                _CurrentState = next;
                next.Entry();
                s = next;
            }
        }

        private static void RunActions(Transition transition, object[] args)
        {
            foreach (ActionHandler action in transition.Actions)
            {
                action(args);
            }
        }
    }

    /// <summary>State machine that runs in the caller's thread: Execute dispatches the queue.</summary>
    public abstract class PassiveStateMachine : StateMachine
    {
        private bool _Executing;

        /// <summary>
        /// Dispatches all queued events. Returns false if one of them was not handled by the
        /// current state or its superstates. A call made while already executing returns true
        /// at once: the running call dispatches the new events.
        /// </summary>
        public bool Execute()
        {
            if (_Executing)
            {
                return true;
            }
            _Executing = true;
            try
            {
                return ExecuteQueuedEvents();
            }
            finally
            {
                _Executing = false;
            }
        }
    }
}
