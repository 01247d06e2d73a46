/*
 * Declares a job, which collects tasks through AddTask and reports progress and status through
 * events, and the worker that queues and starts jobs. The binary-transfer and function-execution
 * servers build a job from request data and call EnqueueJob and then ExecuteNextJob. They cancel a
 * job through CancelJob with the session id it was created under.
 */
using System;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// Defines interface of Job for handling of service requests
    /// </summary>
    public interface ICaJob
    {
        event ProgressChangedDelegate ProgressChanged;
        event StatusChangedDelegate StatusChanged;

        CaJobRequestData RequestData { get; }

        CaBinaryTransferResponseData ResponseData { get; }
        CoDIAException GetFirstError();
        void OverrideFirstError(CoDIAException errorMsg);
        bool IsFinished { get; }
        Guid SessionId { get; set; }
        CaStatus Status { get; }
        CaResult Result { get; }

        void Abort();
        void Cancel();
        void Continue();
        void Execute();
        void Pause();
        void Dispose();
        bool AddTask(ICaTask task, bool isEndOfTransferTaskNecessary);
        void SetAllErrorsInFirst();
    }

    public interface ICaJobWorker
    {
        uint JobFinishedNextJobExecuteDelayMs { get; set; }
        CaJobQueue JobQueue { get; }
        ICaJob CurrentJob { get; }
        CaServiceEnvironment ServiceEnvironment { get; }
        LORVINOR.CoDIA.Interface.Port.IServiceSessionManager ServiceSessionManager { get;}

        /// <summary>
        /// The binary-transfer server sends the client a queue-position notification only when the
        /// returned index is zero or more.
        /// </summary>
        int EnqueueJob(ICaJob job);
        bool ExecuteNextJob();
        /// <summary>
        /// Both servers call this only after finding a non-empty session id and destroying that
        /// session.
        /// </summary>
        ICaJob CancelJob(Guid sessionId);
        void AbortJobs();
        void DeactivatePort();
    }
}
