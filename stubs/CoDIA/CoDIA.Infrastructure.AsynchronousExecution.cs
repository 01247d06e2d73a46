// Stand-in for the CoDIA library (CoDIA.Infrastructure.AsynchronousExecution), written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

namespace CoDIA.Infrastructure.AsynchronousExecution
{
    /// <summary>How a sequence is synchronized with others (kept for the attributes; the runner treats all but InPlace alike).</summary>
    public enum SequenceSynchronizationType
    {
        None = 0,
        /// <summary>
        /// Value 1 (generated code names it by number): the sequence runs in place; it starts at
        /// <see cref="CoRoutine.NextExecutionPosition"/> and waits for its responses where it stands.
        /// </summary>
        InPlace,
        Unknown,
        DEFAULT,
        All,
        Async,
        Asynchronous,
        AsynchronousOnly,
        Asynchronously,
        CS,
        CS_Version,
        CommandSynchronized,
        ContextSynchronized,
        DomainNeutral,
        Ignore,
        ImplementationSynchron,
        LOCK,
        MainSequence,
        NotSynchronized,
        OnFurtherExecutionInSequenceScope,
        Port,
        Sequential,
        SingleThreaded,
        Specific,
        Synchronized,
        Synchronous,
        SynchronousAllowed
    }

    /// <summary>Documentation class of this namespace; code uses an instance of it as log sender.</summary>
    public class NamespaceDoc
    {
    }

    /// <summary>Marks a sequence method that may run synchronously on the caller's thread.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class SynchronousExecutionAllowedAttribute : Attribute
    {
    }

    /// <summary>Marks a parameter of a sequence implementation that travels in the sequence's parameter array.</summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class SequenceExecutionParameterAttribute : Attribute
    {
    }

    /// <summary>
    /// Response of one asynchronous request: the request it answers, its result code and its
    /// response parameters. The service client data responses derive from it.
    /// </summary>
    [Serializable]
    public class AsyncResult
    {
        private int _RequestIdentifier;
        private CoDIAException _ResponseCode;
        private object[] _ResponseParameters;
        private ArrayList _MultipleResults;

        public AsyncResult() : this(CoRoutine.UndefinedRequestIdentifier, CoDIAException.Success) { }

        public AsyncResult(int requestIdentifier, CoDIAException responseCode) : this(requestIdentifier, responseCode, null) { }

        public AsyncResult(int requestIdentifier, CoDIAException responseCode, params object[] responseParameters)
        {
            _RequestIdentifier = requestIdentifier;
            _ResponseCode = responseCode ?? CoDIAException.Success;
            _ResponseParameters = responseParameters ?? new object[0];
        }

        public int RequestIdentifier
        {
            get { return _RequestIdentifier; }
            set { _RequestIdentifier = value; }
        }

        public CoDIAException ResponseCode
        {
            get { return _ResponseCode; }
            set { _ResponseCode = value ?? CoDIAException.Success; }
        }

        public object[] ResponseParameters
        {
            get { return _ResponseParameters; }
            set { _ResponseParameters = value ?? new object[0]; }
        }

        /// <summary>Further results collected for the same request (null when there is only one).</summary>
        public ArrayList MultipleResults
        {
            get { return _MultipleResults; }
            set { _MultipleResults = value; }
        }

        public bool IsSuccessful()
        {
            return _ResponseCode == null || _ResponseCode.IsSuccessful();
        }

        /// <summary>The single response parameter, the parameter array when there are several, or null.</summary>
        public object ToObject()
        {
            if (_ResponseParameters == null || _ResponseParameters.Length == 0)
            {
                return null;
            }
            return _ResponseParameters.Length == 1 ? _ResponseParameters[0] : _ResponseParameters;
        }

        public override string ToString()
        {
            return string.Format("AsyncResult(request {0}, {1})", _RequestIdentifier, IsSuccessful() ? "Success" : _ResponseCode.Message);
        }
    }

    /// <summary>
    /// What a sequence got back at its last wait: the latest response (<see cref="Result"/>) and
    /// every response received so far (<see cref="MultipleResults"/>).
    /// </summary>
    [Serializable]
    public class ExecutionResult
    {
        private AsyncResult _Result = new AsyncResult();
        private readonly ArrayList _MultipleResults = new ArrayList();

        public AsyncResult Result
        {
            get { return _Result; }
            set { _Result = value ?? new AsyncResult(); }
        }

        public ArrayList MultipleResults
        {
            get { return _MultipleResults; }
        }

        public bool IsSuccessful()
        {
            return _Result == null || _Result.IsSuccessful();
        }

        private ArrayList _UnhandledExceptions;

        /// <summary>Exceptions raised in the sequence and left unhandled; null when there were none.</summary>
        public ArrayList UnhandledExceptions
        {
            get { return _UnhandledExceptions; }
        }

        internal void AddUnhandledException(Exception exception)
        {
            if (_UnhandledExceptions == null)
            {
                _UnhandledExceptions = new ArrayList();
            }
            _UnhandledExceptions.Add(exception);
        }

        internal void Add(AsyncResult result)
        {
            _Result = result ?? new AsyncResult();
            _MultipleResults.Add(_Result);
        }
    }

    /// <summary>Per-context data of the runner: the sequence function to call.</summary>
    [Serializable]
    public class ContextInformation
    {
        public SequenceFunction SequenceFunction { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// State of one sequence run. The generated sequence code keeps its resume position, its
    /// saved locals (<see cref="PushObject"/>/<see cref="PopObject"/>) and its parameters here; the
    /// runner (<see cref="CoRoutine"/>) calls the sequence function again at that position when
    /// the awaited response arrives.
    /// </summary>
    public class SequenceContext : IDisposable
    {
        /// <summary>Execution states set by the generated code; the runner does not depend on them.</summary>
        public enum SequenceExecutionState
        {
            NotStarted = 0,
            Active,
            Cancellable,
            Completed,
            Done,
            Entered,
            Executed,
            Executing,
            ExecutionFinished,
            ExecutionRunning,
            FACILITY,
            FINISHED,
            Finished,
            FinishedSuccessfully,
            RUNNING,
            Resumed,
            Running,
            SEQUENCE,
            SEQUENCE_RUNNING,
            SEQUENCE_FINISHED,
            SERVICE,
            SectionExecutionRunning,
            SectionFinished,
            SequenceExecutionFinished,
            SequenceExecutionPaused,
            StateFinished,
            StateRunning,
            Succeeded,
            Waiting
        }

        private readonly ContextInformation _ContextInformation = new ContextInformation();
        private readonly ExecutionResult _ExecutionResult = new ExecutionResult();
        private readonly Stack<object> _Objects = new Stack<object>();
        private readonly SequenceContext _Parent;
        private readonly object _SyncRoot;
        private readonly string _Name;
        private int _RequestIdentifier = CoRoutine.UndefinedRequestIdentifier;
        private int _ExecutionPosition = -1;
        private object[] _SequenceParameters = new object[0];
        private SequenceExecutionState _ExecutionState = SequenceExecutionState.NotStarted;
        private AsyncResult _SequenceResult;
        private bool _Disposed;

        internal bool Started;
        internal bool Running;
        internal bool Waiting;
        internal int PendingResponses;
        internal int DeferredResponses;
        internal Thread RunningThread;
        internal bool InPlace;
        private bool _Yielded;

        public SequenceContext() : this((string)null) { }

        public SequenceContext(string name) : this(null, name) { }

        /// <summary>A context for a sequence that runs as a child of <paramref name="parent"/>.</summary>
        public SequenceContext(SequenceContext parent) : this(parent, null) { }

        private SequenceContext(SequenceContext parent, string name)
        {
            _Parent = parent;
            _Name = name;
            _SyncRoot = parent != null ? parent._SyncRoot : new object();
            _ContextInformation.Name = name;
        }

        public string Name { get { return _Name ?? (_ContextInformation.SequenceFunction != null ? _ContextInformation.SequenceFunction.Method.Name : "Sequence"); } }

        public SequenceContext Parent { get { return _Parent; } }

        /// <summary>Lock shared by a context tree; the runner holds it while a sequence function runs.</summary>
        public object SyncRoot { get { return _SyncRoot; } }

        public ContextInformation ContextInformation { get { return _ContextInformation; } }

        /// <summary>Identifier under which requests of this sequence are answered (see <see cref="CoRoutine.ContinueSequence"/>).</summary>
        public int RequestIdentifier { get { return _RequestIdentifier; } internal set { _RequestIdentifier = value; } }

        /// <summary>Resume position: 0 on the first call, the value given to <see cref="WaitForResponse"/> after a wait; -1 before start.</summary>
        public int ExecutionPosition { get { return _ExecutionPosition; } set { _ExecutionPosition = value; } }

        public SequenceExecutionState ExecutionState { get { return _ExecutionState; } set { _ExecutionState = value; } }

        public object[] SequenceParameters { get { return _SequenceParameters; } set { _SequenceParameters = value ?? new object[0]; } }

        /// <summary>
        /// What the sequence got back. Read by the running sequence straight after <see cref="Yield"/>
        /// (no <see cref="WaitForResponse(int)"/> between, the code goes on in place), it holds the
        /// response to the request before the Yield: when that has not come yet, the sequence waits
        /// for it where it stands.
        /// </summary>
        public ExecutionResult ExecutionResult
        {
            get
            {
                if (_Yielded && Running)
                {
                    lock (_SyncRoot)
                    {
                        _Yielded = false;
                        WaitInPlace();
                        if (PendingResponses > 0)
                        {
                            PendingResponses--;
                        }
                    }
                }
                return _ExecutionResult;
            }
        }

        /// <summary>Set by generated code when a response was already there at the wait.</summary>
        public bool BreakAfterYield { get; set; }

        /// <summary>The result the sequence hands to its parent (null: success without parameters).</summary>
        public AsyncResult SequenceResult { get { return _SequenceResult; } }

        public void PushObject(object value)
        {
            _Objects.Push(value);
        }

        public object PopObject()
        {
            return _Objects.Count > 0 ? _Objects.Pop() : null;
        }

        /// <summary>Marks a point where the sequence gives up control until a response arrives.</summary>
        public void Yield()
        {
            BreakAfterYield = false;
            _Yielded = true;
        }

        /// <summary>
        /// As <see cref="WaitForResponse(int)"/> with the sense turned round: true when the response is
        /// already there (in <see cref="ExecutionResult"/>); false when it must be awaited, the sequence
        /// then resumes at the step after the last of <paramref name="executionPositions"/>.
        /// </summary>
        public bool WaitForResponse(int[] executionPositions)
        {
            int last = (executionPositions != null && executionPositions.Length > 0) ? executionPositions[executionPositions.Length - 1] : _ExecutionPosition;
            return !WaitForResponse(last + 1);
        }

        /// <summary>Advances the resume position by one step (generated code calls it before it sends a request).</summary>
        public void NextStep()
        {
            lock (_SyncRoot)
            {
                _ExecutionPosition++;
            }
        }

        /// <summary>
        /// True when no response is there yet: the position to resume at is stored and the sequence
        /// function must return. False when a response has already arrived: it is in
        /// <see cref="ExecutionResult"/> and the code goes on at once.
        /// </summary>
        public bool WaitForResponse(int nextExecutionPosition)
        {
            lock (_SyncRoot)
            {
                _Yielded = false;
                if (InPlace)
                {
                    WaitInPlace();
                }
                // a response the step gave itself counts only at the wait the sequence was resumed at
                if (DeferredResponses > 0 && _ExecutionPosition == nextExecutionPosition)
                {
                    DeferredResponses--;
                    return false;
                }
                // with a response there the code goes on at once, at the position it would have resumed at
                // (straight-line generated code tests ExecutionPosition after the wait)
                _ExecutionPosition = nextExecutionPosition;
                if (PendingResponses > 0)
                {
                    PendingResponses--;
                    return false;
                }
                Waiting = true;
                return true;
            }
        }

        /// <summary>
        /// Waits for a response (a minute at most), serving the host's pump meanwhile; the caller holds <see cref="SyncRoot"/>.
        /// A response the pump hands over on this thread answers the wait as one from another thread does.
        /// </summary>
        private void WaitInPlace()
        {
            DateTime end = DateTime.Now.AddMilliseconds(60000);
            while (PendingResponses + DeferredResponses == 0 && DateTime.Now < end)
            {
                Monitor.Wait(_SyncRoot, CoRoutine.InPlaceWaitPump == null ? 60000 : 20);
                if (CoRoutine.InPlaceWaitPump != null)
                {
                    CoRoutine.InPlaceWaitPump();
                }
            }
            PendingResponses += DeferredResponses;
            DeferredResponses = 0;
        }

        /// <summary>A new context for a sequence that this sequence calls and waits for.</summary>
        public SequenceContext NewChild()
        {
            return new SequenceContext(this, null);
        }

        /// <summary>Sets the result the finished sequence passes to the sequence that waits for it.</summary>
        public void SetSequenceResult(CoDIAException responseCode, params object[] responseParameters)
        {
            _SequenceResult = new AsyncResult(_RequestIdentifier, responseCode, responseParameters);
        }

        public bool IsDisposed()
        {
            return _Disposed;
        }

        public void Dispose()
        {
            _Disposed = true;
            _Objects.Clear();
        }

        internal void Deliver(AsyncResult result)
        {
            _ExecutionResult.Add(result);
        }

        public override string ToString()
        {
            return string.Format("{0}[{1}]@{2}", Name, _RequestIdentifier, _ExecutionPosition);
        }
    }

    /// <summary>
    /// The sequence runner. <see cref="ExecuteSequence"/> starts a sequence by calling its
    /// function (set in <c>context.ContextInformation.SequenceFunction</c>) on the caller's
    /// thread. When the function returns after <see cref="SequenceContext.WaitForResponse"/>
    /// said "wait", the context is kept under its request identifier;
    /// <see cref="ContinueSequence"/> (called by service clients with the response) or the end of
    /// a child sequence calls the function again at the stored position. A response that comes
    /// before the sequence waits is kept and taken at the next wait; one that the sequence's own
    /// step gives on its thread is taken once the function has returned to wait (or by a wait in
    /// place, or by the wait the sequence was resumed at), as CoDIA delivers it after the step:
    /// generated code that finds its response already there at its first wait stops there
    /// (BreakAfterYield) without its next step. When the function returns
    /// without waiting the sequence is finished: its result goes to the parent and the context is
    /// disposed.
    /// </summary>
    public static class CoRoutine
    {
        /// <summary>Request identifier of no sequence.</summary>
        public const int UndefinedRequestIdentifier = -1;

        /// <summary>Position marker of generated code for "next block"; the runner itself starts at 0.</summary>
        public const int NextExecutionPosition = 0x7FFF;

        private static readonly Dictionary<int, SequenceContext> _Contexts = new Dictionary<int, SequenceContext>();
        private static readonly object _Sync = new object();
        private static int _LastRequestIdentifier;

        /// <summary>Raised when a sequence function throws; the sequence then ends with that error.</summary>
        public static event Action<SequenceContext, Exception> SequenceFailed;

        /// <summary>
        /// When set, a response for a sequence that is not running at that moment is handed to
        /// this dispatcher (for example one that posts to the UI thread), which must call the
        /// given action; the sequence then resumes there. A response that comes while the
        /// sequence is running is still taken at once (on its own thread once it waits). Null: resume
        /// on the caller's thread.
        /// </summary>
        public static Action<Action> ResumeDispatcher;

        /// <summary>
        /// When set, a thread that waits in place for a response calls it every few milliseconds (for
        /// example to serve the UI thread's messages, through which the response may come).
        /// </summary>
        public static Action InPlaceWaitPump;

        /// <summary>Number of sequences started and not yet finished.</summary>
        public static int ActiveSequenceCount
        {
            get { lock (_Sync) { return _Contexts.Count; } }
        }

        /// <summary>A new request identifier, unique in this process.</summary>
        public static int NewRequestIdentifier()
        {
            lock (_Sync)
            {
                _LastRequestIdentifier++;
                if (_LastRequestIdentifier <= 0)
                {
                    _LastRequestIdentifier = 1;
                }
                return _LastRequestIdentifier;
            }
        }

        /// <summary>Starts the sequence of <paramref name="context"/> with the given parameters.</summary>
        public static void ExecuteSequence(SequenceContext context, params object[] parameters)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext");
            }
            if (context.ContextInformation.SequenceFunction == null)
            {
                throw new InvalidOperationException("SequenceContext has no sequence function.");
            }
            lock (context.SyncRoot)
            {
                if (context.Started)
                {
                    throw new InvalidOperationException("Sequence " + context + " is already started.");
                }
                context.Started = true;
                if (context.RequestIdentifier == UndefinedRequestIdentifier)
                {
                    context.RequestIdentifier = NewRequestIdentifier();
                }
                context.SequenceParameters = parameters;
                SequenceImplementationFoundAttribute found = (SequenceImplementationFoundAttribute)Attribute.GetCustomAttribute(
                    context.ContextInformation.SequenceFunction.Method, typeof(SequenceImplementationFoundAttribute));
                context.InPlace = found != null && found.SynchronizationType == SequenceSynchronizationType.InPlace;
                context.ExecutionPosition = context.InPlace ? NextExecutionPosition : 0;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                lock (_Sync)
                {
                    _Contexts[context.RequestIdentifier] = context;
                }
                Run(context);
            }
        }

        /// <summary>
        /// Hands the response of a request to the sequence waiting under <paramref name="requestIdentifier"/>.
        /// An <see cref="AsyncResult"/> is passed as it is; a <see cref="CoDIAException"/> becomes the
        /// response code; anything else becomes the response parameters (an object array as is).
        /// Returns false when no running sequence has this identifier.
        /// </summary>
        public static bool ContinueSequence(int requestIdentifier, object result)
        {
            SequenceContext context;
            lock (_Sync)
            {
                if (!_Contexts.TryGetValue(requestIdentifier, out context))
                {
                    Log.Warn(typeof(CoRoutine).Name, "ContinueSequence: no sequence waits for request " + requestIdentifier);
                    return false;
                }
            }
            AsyncResult asyncResult = ToAsyncResult(requestIdentifier, result);
            Action<Action> dispatcher = ResumeDispatcher;
            if (dispatcher != null && !context.Running)
            {
                dispatcher(() => Resume(context, asyncResult));
            }
            else
            {
                Resume(context, asyncResult);
            }
            return true;
        }

        /// <summary>
        /// Hands a response made of a result code and response parameters to the sequence waiting
        /// under <paramref name="requestIdentifier"/> (an object array given alone is taken as the
        /// parameter list). Returns false when no running sequence has this identifier.
        /// </summary>
        public static bool ContinueSequence(int requestIdentifier, CoDIAException responseCode, params object[] responseParameters)
        {
            return ContinueSequence(requestIdentifier, new AsyncResult(requestIdentifier, responseCode, responseParameters));
        }

        /// <summary>Continues the sequence waiting under <paramref name="requestIdentifier"/> with a success response without parameters.</summary>
        public static bool ContinueSequence(int requestIdentifier)
        {
            return ContinueSequence(requestIdentifier, new AsyncResult(requestIdentifier, CoDIAException.Success));
        }

        /// <summary>True when a sequence with this request identifier is running or waiting.</summary>
        public static bool IsSequenceActive(int requestIdentifier)
        {
            lock (_Sync)
            {
                return _Contexts.ContainsKey(requestIdentifier);
            }
        }

        private static AsyncResult ToAsyncResult(int requestIdentifier, object result)
        {
            AsyncResult asyncResult = result as AsyncResult;
            if (asyncResult != null)
            {
                return asyncResult;
            }
            CoDIAException error = result as CoDIAException;
            if (error != null)
            {
                return new AsyncResult(requestIdentifier, error);
            }
            object[] parameters = result as object[];
            return new AsyncResult(requestIdentifier, CoDIAException.Success, parameters ?? new object[] { result });
        }

        private static void Resume(SequenceContext context, AsyncResult result)
        {
            lock (context.SyncRoot)
            {
                if (context.IsDisposed())
                {
                    return;
                }
                context.Deliver(result);
                if (context.Waiting && !context.Running)
                {
                    context.Waiting = false;
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Resumed;
                    Run(context);
                }
                else if (context.Running && context.RunningThread == Thread.CurrentThread)
                {
                    // given by the sequence's own step: taken once the step has ended
                    context.DeferredResponses++;
                }
                else
                {
                    context.PendingResponses++;
                    Monitor.PulseAll(context.SyncRoot);
                }
            }
        }

        private static void Run(SequenceContext context)
        {
            context.Waiting = false;
            context.Running = true;
            context.RunningThread = Thread.CurrentThread;
            try
            {
                context.ContextInformation.SequenceFunction(context);
            }
            catch (Exception e)
            {
                Log.Error(typeof(CoRoutine).Name, "Sequence " + context + " failed: " + e);
                context.SetSequenceResult(CoDIAException.FromException(e));
                context.Waiting = false;
                Action<SequenceContext, Exception> handler = SequenceFailed;
                if (handler != null)
                {
                    handler(context, e);
                }
            }
            finally
            {
                context.Running = false;
            }
            context.PendingResponses += context.DeferredResponses;
            context.DeferredResponses = 0;
            if (context.Waiting && context.PendingResponses > 0)
            {
                context.PendingResponses--;
                context.Waiting = false;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Resumed;
                Run(context);
            }
            else if (!context.Waiting)
            {
                Finish(context);
            }
        }

        private static void Finish(SequenceContext context)
        {
            lock (_Sync)
            {
                SequenceContext registered;
                if (_Contexts.TryGetValue(context.RequestIdentifier, out registered) && ReferenceEquals(registered, context))
                {
                    _Contexts.Remove(context.RequestIdentifier);
                }
            }
            AsyncResult result = context.SequenceResult ?? new AsyncResult(context.RequestIdentifier, CoDIAException.Success);
            context.Dispose();
            SequenceContext parent = context.Parent;
            if (parent != null && parent.Started && !parent.IsDisposed())
            {
                Resume(parent, result);
            }
        }

        /// <summary>Diagnostic view of the running sequences.</summary>
        public static class Diagnostic
        {
            /// <summary>One line per running or waiting sequence, with its chain of parents.</summary>
            public static string GetSequenceStacks(out int depth)
            {
                StringBuilder text = new StringBuilder();
                depth = 0;
                lock (_Sync)
                {
                    foreach (SequenceContext context in _Contexts.Values)
                    {
                        int level = 0;
                        StringBuilder line = new StringBuilder();
                        for (SequenceContext c = context; c != null; c = c.Parent)
                        {
                            if (level > 0)
                            {
                                line.Append(" <- ");
                            }
                            line.Append(c.ToString());
                            level++;
                        }
                        depth = Math.Max(depth, level);
                        text.AppendLine(line.ToString());
                    }
                }
                return text.ToString();
            }
        }
    }
}

namespace CoDIA.Infrastructure.AsynchronousExecution.Implementation
{
    /// <summary>Function the runner calls for a sequence (the generated <c>_Proxy_</c> method).</summary>
    public delegate void SequenceFunction(SequenceContext context);

    /// <summary>Marks a method written as a sequence (the source the sequence proxies are generated from).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class SequenceAttribute : Attribute
    {
        public SequenceAttribute() : this(SequenceSynchronizationType.None) { }

        public SequenceAttribute(SequenceSynchronizationType synchronizationType)
        {
            SynchronizationType = synchronizationType;
        }

        public SequenceSynchronizationType SynchronizationType { get; private set; }
    }

    /// <summary>Marks the generated proxy of a sequence.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class SequenceImplementationFoundAttribute : Attribute
    {
        public SequenceImplementationFoundAttribute() : this(SequenceSynchronizationType.None) { }

        public SequenceImplementationFoundAttribute(SequenceSynchronizationType synchronizationType)
        {
            SynchronizationType = synchronizationType;
        }

        public SequenceSynchronizationType SynchronizationType { get; private set; }
    }

    /// <summary>Thrown by a sequence function called before its sequence was started.</summary>
    [Serializable]
    public class ExecutionNotStartedException : InvalidOperationException
    {
        public ExecutionNotStartedException() : base("Sequence execution is not started.") { }
    }

    /// <summary>Thrown by a sequence function called again after its sequence finished.</summary>
    [Serializable]
    public class ExecutionFinishedException : InvalidOperationException
    {
        public ExecutionFinishedException() : base("Sequence execution is already finished.") { }
    }
}
