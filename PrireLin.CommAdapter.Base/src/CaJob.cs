using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// One client request worked off on the device: an ordered set of tasks (the transfer
    /// decorators that the job factory creates, one a property set) and, when one of them asks
    /// for it, an end-of-transfer task that runs after them. Tasks run one after the other, the
    /// highest run level first and tasks of one level in the order they were added; each task
    /// reports its status and progress to the job, the job reports its own to its owner (the
    /// adapter's main port). The result data of each task is collected in
    /// <see cref="ResponseData"/> in the order the tasks ran.
    /// </summary>
    public class CaJob : ICaJob
    {
        private readonly object syncRoot = new object();
        private readonly PriorityQueue tasks = new PriorityQueue();
        private readonly List<ICaTask> allTasks = new List<ICaTask>();
        private CaJobRequestData requestData;
        private CaBinaryTransferResponseData responseData;
        private ICaTask currentTask;
        private ICaTask endTask;
        private bool currentIsEndTask;
        private bool endTaskNecessary;
        private Type endOfTransferType;
        private int taskCount;
        private int tasksDone;
        private Guid sessionId;
        private CaStatus status = CaStatus.Initialized;
        private CaResult result = CaResult.None;
        private CaResult endTaskResult = CaResult.None;
        private bool cancelRequested;
        private bool abortRequested;
        private bool paused;
        private bool advancing;
        private bool advanceAgain;
        private CoDIAException firstError;
        private bool disposed;

        public event ProgressChangedDelegate ProgressChanged;
        public event StatusChangedDelegate StatusChanged;

        public CaJob(CaJobRequestData requestData)
        {
            this.requestData = requestData;
            this.sessionId = requestData == null ? Guid.Empty : requestData.SessionId;
            if (requestData != null && requestData.RequestData is CaBinaryTransferRequestDataWrite)
            {
                responseData = new CaBinaryTransferResponseDataWrite();
            }
            else
            {
                responseData = new CaBinaryTransferResponseDataRead();
            }
        }

        #region Properties

        public CaJobRequestData RequestData
        {
            get { return requestData; }
        }

        public CaBinaryTransferResponseData ResponseData
        {
            get { return responseData; }
        }

        public bool IsFinished
        {
            get { return status == CaStatus.Finished; }
        }

        public Guid SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public CaStatus Status
        {
            get { return status; }
        }

        public CaResult Result
        {
            get { return result; }
        }

        /// <summary>Number of tasks added (the end-of-transfer task not counted).</summary>
        public int TaskCount
        {
            get { return taskCount; }
        }

        /// <summary>True when a task added asked for an end-of-transfer task to follow.</summary>
        public bool IsEndOfTransferTaskNecessary
        {
            get { return endTaskNecessary; }
        }

        /// <summary>
        /// Property-set type of the last task added that asked for an end-of-transfer task (null:
        /// none, or a task without property set); the job factory picks the end task by it.
        /// </summary>
        public Type EndOfTransferType
        {
            get { return endOfTransferType; }
        }

        /// <summary>The end-of-transfer task (null when none is set).</summary>
        public ICaTask EndTask
        {
            get { return endTask; }
        }

        /// <summary>The task running now (null before the start and after the end).</summary>
        public ICaTask CurrentTask
        {
            get { return currentTask; }
        }

        #endregion

        #region Building the job

        /// <summary>
        /// Adds a task at the default run level 0.
        /// </summary>
        public bool AddTask(ICaTask task, bool isEndOfTransferTaskNecessary)
        {
            return AddTask(0, task, isEndOfTransferTaskNecessary);
        }

        /// <summary>
        /// Adds a task at run level <paramref name="level"/> (higher levels run first). The flag
        /// tells whether an end-of-transfer task has to follow. Returns false when the task cannot
        /// be added: no task, or the job has already started.
        /// </summary>
        public bool AddTask(int level, ICaTask task, bool isEndOfTransferTaskNecessary)
        {
            if (task == null)
            {
                return false;
            }
            lock (syncRoot)
            {
                if (status != CaStatus.Initialized || disposed)
                {
                    return false;
                }
                tasks.Enqueue(level, task);
                allTasks.Add(task);
                taskCount++;
                if (isEndOfTransferTaskNecessary)
                {
                    endTaskNecessary = true;
                    endOfTransferType = task.RequestData == null ? null : task.RequestData.GetType();
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the end-of-transfer task that runs after all other tasks (it replaces one set
        /// before).
        /// </summary>
        public void SetEndTask(ICaTask task)
        {
            ICaTask old;
            lock (syncRoot)
            {
                if (status != CaStatus.Initialized)
                {
                    throw new InvalidOperationException("The end task of a started job cannot be changed.");
                }
                old = endTask;
                endTask = task;
            }
            if (old != null && !ReferenceEquals(old, task))
            {
                old.Dispose();
            }
        }

        #endregion

        #region Execution

        /// <summary>
        /// Starts the job: the first task is executed; the others follow as each one finishes.
        /// A job without tasks finishes at once with Success.
        /// </summary>
        public void Execute()
        {
            lock (syncRoot)
            {
                if (status != CaStatus.Initialized || disposed)
                {
                    return;
                }
                status = CaStatus.Running;
            }
            Logger.WriteInfo(this, "job {0} starts with {1} task(s){2}.", sessionId, taskCount, endTask != null ? " and an end-of-transfer task" : string.Empty);
            RaiseStatusChanged(CaStatus.Running);
            Advance();
        }

        /// <summary>
        /// Cancels the job: the running task is asked to cancel, the tasks not yet run are
        /// dropped; the job finishes with Canceled when the running task has stopped.
        /// </summary>
        public void Cancel()
        {
            Stop(false);
        }

        /// <summary>
        /// Aborts the job (connection lost, port going down): like <see cref="Cancel"/>, and no
        /// end-of-transfer task is run afterwards.
        /// </summary>
        public void Abort()
        {
            Stop(true);
        }

        /// <summary>Holds the job after the running task: the next one starts on <see cref="Continue"/>.</summary>
        public void Pause()
        {
            lock (syncRoot)
            {
                paused = true;
            }
        }

        public void Continue()
        {
            lock (syncRoot)
            {
                if (!paused)
                {
                    return;
                }
                paused = false;
            }
            Advance();
        }

        private void Stop(bool abort)
        {
            ICaTask running;
            bool notStarted;
            lock (syncRoot)
            {
                if (status == CaStatus.Finished || disposed)
                {
                    return;
                }
                if (abort)
                {
                    abortRequested = true;
                }
                else
                {
                    cancelRequested = true;
                }
                notStarted = status == CaStatus.Initialized;
                status = abort ? CaStatus.Aborting : CaStatus.Cancelling;
                running = currentTask;
            }
            RaiseStatusChanged(abort ? CaStatus.Aborting : CaStatus.Cancelling);
            if (notStarted || running == null)
            {
                Advance();
                return;
            }
            try
            {
                if (abort)
                {
                    running.Abort();
                }
                else
                {
                    running.Cancel();
                }
            }
            catch (Exception e)
            {
                Logger.WriteError(this, running.ResponseData, "stopping the task failed: {0}", e.Message);
            }
        }

        /// <summary>
        /// Moves the job on: when no task runs, the next one is started; when none is left, the
        /// end-of-transfer task, then the job finishes. Re-entrant calls (a task that finishes
        /// inside its own Execute) are turned into a loop.
        /// </summary>
        private void Advance()
        {
            lock (syncRoot)
            {
                if (advancing)
                {
                    advanceAgain = true;
                    return;
                }
                advancing = true;
            }
            try
            {
                bool again;
                do
                {
                    StartNext();
                    lock (syncRoot)
                    {
                        again = advanceAgain;
                        advanceAgain = false;
                        if (!again)
                        {
                            advancing = false;
                        }
                    }
                }
                while (again);
            }
            catch
            {
                lock (syncRoot)
                {
                    advancing = false;
                    advanceAgain = false;
                }
                throw;
            }
        }

        private void StartNext()
        {
            ICaTask next = null;
            bool isEnd = false;
            bool finish = false;
            lock (syncRoot)
            {
                if (disposed || status == CaStatus.Finished || status == CaStatus.Initialized)
                {
                    return;
                }
                if (currentTask != null || (paused && !cancelRequested && !abortRequested))
                {
                    return;
                }
                if (!cancelRequested && !abortRequested && tasks.Count > 0)
                {
                    next = (ICaTask)tasks.Dequeue();
                }
                else if (endTask != null && !abortRequested && !currentIsEndTask && (tasksDone > 0 || !cancelRequested))
                {
                    next = endTask;
                    isEnd = true;
                }
                else
                {
                    finish = true;
                }
                if (next != null)
                {
                    currentTask = next;
                    currentIsEndTask = isEnd;
                }
            }

            if (finish)
            {
                Finish();
                return;
            }

            next.StatusChanged += OnTaskStatusChanged;
            next.ProgressChanged += OnTaskProgressChanged;
            bool started = false;
            try
            {
                Logger.WriteInfo(this, "job {0}: task {1} starts.", sessionId, next.GetType().Name);
                started = next.Execute();
            }
            catch (Exception e)
            {
                Logger.WriteError(this, next.ResponseData, "task {0} failed to start: {1}", next.GetType().Name, e.ToString());
                SetTaskError(next, new CoDIAException(next.GetType().Name + ": " + e.Message, e));
                next.Result = CaResult.Error;
                started = false;
            }
            // A task that did not start and is not running or already finished has nothing
            // left to do: it counts as finished.
            if (!started && ReferenceEquals(currentTask, next) && next.Status != CaStatus.Finished && next.Status != CaStatus.Running)
            {
                TaskFinished(next);
            }
            else if (next.Status == CaStatus.Finished && ReferenceEquals(currentTask, next))
            {
                TaskFinished(next);
            }
        }

        private void OnTaskStatusChanged(CaServiceEnvironment jobEnvironment, CaStatus taskStatus)
        {
            ICaTask task = currentTask;
            if (task == null || taskStatus != CaStatus.Finished || task.Status != CaStatus.Finished)
            {
                return;
            }
            TaskFinished(task);
        }

        /// <summary>Collects the finished task's result and moves on (once a task).</summary>
        private void TaskFinished(ICaTask task)
        {
            bool isEnd;
            lock (syncRoot)
            {
                if (!ReferenceEquals(currentTask, task))
                {
                    return;
                }
                currentTask = null;
                isEnd = currentIsEndTask;
                if (!isEnd)
                {
                    tasksDone++;
                }
            }
            task.StatusChanged -= OnTaskStatusChanged;
            task.ProgressChanged -= OnTaskProgressChanged;

            CaResult taskResult = task.Result;
            if (taskResult == CaResult.Canceled && !cancelRequested && !abortRequested)
            {
                // A task that stopped on its own (no cancel of the job asked for it) failed.
                taskResult = CaResult.Error;
            }
            Logger.WriteInfo(this, "job {0}: task {1} finished, result {2}.", sessionId, task.GetType().Name, taskResult);
            if (isEnd)
            {
                endTaskResult = taskResult;
            }
            else
            {
                CaBinaryTransferResultData data = task.ResponseData;
                if (data != null)
                {
                    if ((taskResult == CaResult.Error || taskResult == CaResult.None) && (data.Error == null || data.Error.IsSuccess()))
                    {
                        data.Error = new CoDIAException(string.Format("{0} ended with result {1}.", task.GetType().Name, taskResult));
                    }
                    responseData.Add(data);
                }
                else if (taskResult == CaResult.Error && firstError == null)
                {
                    firstError = new CoDIAException(task.GetType().Name + " failed.");
                }
                lock (syncRoot)
                {
                    result = Combine(result, taskResult);
                }
                ReportProgress(100, task.GetType().Name + " finished");
            }
            Advance();
        }

        /// <summary>The worse of two results: Canceled over Error over Warning over Success.</summary>
        private static CaResult Combine(CaResult sofar, CaResult next)
        {
            if (next == CaResult.None)
            {
                next = CaResult.Error;
            }
            if (sofar == CaResult.None)
            {
                return next;
            }
            return Rank(next) > Rank(sofar) ? next : sofar;
        }

        private static int Rank(CaResult value)
        {
            switch (value)
            {
                case CaResult.Success: return 1;
                case CaResult.Warning: return 2;
                case CaResult.Error: return 3;
                case CaResult.Canceled: return 4;
                default: return 0;
            }
        }

        private void Finish()
        {
            lock (syncRoot)
            {
                if (status == CaStatus.Finished)
                {
                    return;
                }
                if (cancelRequested || abortRequested)
                {
                    result = CaResult.Canceled;
                }
                else if (result == CaResult.None)
                {
                    // No task at all: nothing to do, done.
                    result = taskCount == 0 ? CaResult.Success : CaResult.Error;
                }
                else if (result == CaResult.Success && endTask != null && (endTaskResult == CaResult.Error || endTaskResult == CaResult.None))
                {
                    // The data is complete; only closing the transfer failed.
                    result = CaResult.Warning;
                }
                status = CaStatus.Finished;
            }
            Logger.WriteInfo(this, "job {0} finished, result {1}.", sessionId, result);
            RaiseStatusChanged(CaStatus.Finished);
        }

        private void OnTaskProgressChanged(CaServiceEnvironment jobEnvironment, uint value, string message)
        {
            ReportProgress(value, message);
        }

        /// <summary>
        /// Maps a task's progress (0..100) into the job's: each task has an equal share, the end
        /// task none.
        /// </summary>
        private void ReportProgress(uint taskValue, string message)
        {
            if (currentIsEndTask)
            {
                return;
            }
            if (taskValue > 100)
            {
                taskValue = 100;
            }
            int count = Math.Max(1, taskCount);
            // tasksDone already counts a task that has just finished, whose own share is then full.
            int done = Math.Min(tasksDone, count);
            uint value = currentTask == null ? (uint)(done * 100 / count) : (uint)((done * 100 + (int)taskValue) / count);
            if (value > 100)
            {
                value = 100;
            }
            ProgressChangedDelegate handler = ProgressChanged;
            if (handler != null)
            {
                handler(requestData == null ? null : requestData.ServiceEnvironment, value, message);
            }
        }

        private void RaiseStatusChanged(CaStatus newStatus)
        {
            StatusChangedDelegate handler = StatusChanged;
            if (handler != null)
            {
                handler(requestData == null ? null : requestData.ServiceEnvironment, newStatus);
            }
        }

        private static void SetTaskError(ICaTask task, CoDIAException error)
        {
            try
            {
                if (task.ResponseData != null && (task.ResponseData.Error == null || task.ResponseData.Error.IsSuccess()))
                {
                    task.ResponseData.Error = error;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Errors

        /// <summary>
        /// The error that describes the job's failure: the one set by
        /// <see cref="OverrideFirstError"/>, else the first error of the tasks' result data, else a
        /// general one when the job did not succeed, else Success.
        /// </summary>
        public CoDIAException GetFirstError()
        {
            if (firstError != null)
            {
                return firstError;
            }
            foreach (CaBinaryTransferResultData data in responseData)
            {
                if (data != null && data.Error != null && !data.Error.IsSuccess())
                {
                    return data.Error;
                }
            }
            if (result == CaResult.Error || result == CaResult.None)
            {
                return new CoDIAException("The transfer failed.");
            }
            if (result == CaResult.Canceled)
            {
                return new CoDIAException("The transfer was canceled.");
            }
            return CoDIAException.Success;
        }

        /// <summary>Makes <paramref name="errorMsg"/> the job's first error (reason of an abort).</summary>
        public void OverrideFirstError(CoDIAException errorMsg)
        {
            firstError = errorMsg;
        }

        /// <summary>
        /// Puts the errors of all result data into the first one (the client reads the first):
        /// when the first has none, it takes the first error found in the others.
        /// </summary>
        public void SetAllErrorsInFirst()
        {
            if (responseData.Count < 2 || responseData[0] == null)
            {
                return;
            }
            CaBinaryTransferResultData first = responseData[0];
            for (int i = 1; i < responseData.Count; i++)
            {
                CaBinaryTransferResultData other = responseData[i];
                if (other == null || other.Error == null || other.Error.IsSuccess())
                {
                    continue;
                }
                if (first.Error == null || first.Error.IsSuccess())
                {
                    first.Error = other.Error;
                }
                else if (!ReferenceEquals(first.Error, other.Error) && first.Error.Message != other.Error.Message)
                {
                    first.Error = new CoDIAException(first.Error.Message + "; " + other.Error.Message);
                }
            }
        }

        #endregion

        /// <summary>Releases the tasks; the result data stays for the owner to read.</summary>
        public void Dispose()
        {
            List<ICaTask> toDispose;
            lock (syncRoot)
            {
                if (disposed)
                {
                    return;
                }
                disposed = true;
                toDispose = new List<ICaTask>(allTasks);
                if (endTask != null)
                {
                    toDispose.Add(endTask);
                }
                allTasks.Clear();
                tasks.Clear();
                currentTask = null;
                endTask = null;
            }
            foreach (ICaTask task in toDispose)
            {
                try
                {
                    task.StatusChanged -= OnTaskStatusChanged;
                    task.ProgressChanged -= OnTaskProgressChanged;
                    task.Dispose();
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(this, "Dispose", e);
                }
            }
            ProgressChanged = null;
            StatusChanged = null;
        }

    }
}
