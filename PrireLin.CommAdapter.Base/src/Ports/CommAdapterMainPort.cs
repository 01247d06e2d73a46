/*
 * Runs device communication jobs one at a time for a port. Jobs are enqueued from outside, and
 * ExecuteNextJob starts the head of the queue only while no job runs and the connection is neither
 * opening nor closing. OnCurrentJobStatusChanged then reports the outcome to the owning client
 * session, closes the connection and tries the next job. On activation the port registers with the
 * transaction management server and subscribes to the connection state: it reopens the connection
 * when the state reports Closed and aborts all jobs when it turns Changed, Unknown or Closing.
 * Request/response steps are resumable sequences: an entry method builds a SequenceContext, a
 * proxy unpacks parameters, and the Impl method sends at position 0, suspends, and handles the
 * response at position 1. currentJob, jobIsFinished and the finish time plus pause are shared
 * between starting, finishing, cancelling and aborting, and deactivation aborts jobs before
 * closing the connection or unsubscribing and unregistering.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.BasicDataTypes;

using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.Communication;
using CoDIA.Services.Application.Communication.TransactionManagementService;

using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Services.Application.Communication;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;

using LORVINOR.CoDIA.Base.BO.Common.Port;

using PrireLin.DataTypes;
using PrireLin.DataTypes.EC.Helper;
using PrireLin.DataTypes.Implementations;
using PrireLin.Services.Implementations.Clients;
using PrireLin.DataTypes.Enumerations;

using PrireLin.CommAdapter.Base.Services;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;


namespace PrireLin.CommAdapter.Base.Ports
{
    /// <summary>
    /// Declares the services this port needs under two aliases. A base subscription server comes
    /// from the device model alias, and data access and transaction management servers come from
    /// the queue manager alias. The parameter block transfer server is optional, and
    /// InitializingServices fetches it with an extra true argument to match. GetServiceClient
    /// creates the matching client for each of these four service types.
    /// </summary>
    [RequiredService("DeviceModelAlias", typeof(IBaseSubscriptionServer))]
    [OptionallyRequiredService("CommunicationQueueManagerPortAlias", typeof(IParameterBlockDataTransferServer))]
    [RequiredService("CommunicationQueueManagerPortAlias", typeof(IDataAccessServer))]
    [StaticMainPort]
    [RequiredService("CommunicationQueueManagerPortAlias", typeof(ITransactionManagementServer))]
    
    public class CommAdapterMainPort : MainPort, ICaJobWorker
    {
        /// <summary>
        /// Serves two purposes. It is the request queue key for the unsubscribe/unregister pair,
        /// and its hash code is the client reference of the connection state subscription.
        /// OnSubscriptionConnectionState drops published data whose reference differs from that
        /// hash code.
        /// </summary>
        private const string UnSubScribeAndUnRegisterRequest = "UnSubScribeAndUnRegisterRequest";

        /// <summary>
        /// Subscription id taken from a successful subscribe response and passed to
        /// UnsubscribeRequest; it stays 0 until a subscribe succeeds.
        /// </summary>
        int SubscribeResponseIdentifier = 0;

        /// <summary>
        /// Created in the constructor and set to null in Disposing; most members dereference it, so
        /// they are meant for use between those two points.
        /// </summary>
        protected CaServiceEnvironment serviceEnvironment = null;      
        /// <summary>
        /// Jobs waiting to run: EnqueueJob appends, ExecuteNextJob dequeues, and CancelJob and
        /// AbortJob remove entries by session id.
        /// </summary>
        private CaJobQueue jobQueue = new CaJobQueue();
        /// <summary>
        /// The running job. It is set when ExecuteNextJob dequeues it and set back to null after
        /// Dispose once its Finished status is handled, so it is null while idle.
        /// </summary>
        private ICaJob currentJob;

        /// <summary>
        /// Minimum pause after a finished job before the next may start. It is overwritten only by
        /// a job's nextJobDelayMS request argument or the property setter, so one job's value
        /// carries over to later jobs.
        /// </summary>
        private uint jobFinishedNextJobExecuteDelayMs = 0;
        /// <summary>
        /// Time the last job finished. Its initial MinValue, and the reset to MinValue after a
        /// cancelled job, make ExecuteJobDelayIsNeeded false.
        /// </summary>
        private DateTime jobFinishedTime = DateTime.MinValue;
        /// <summary>
        /// Gate for ExecuteNextJob. It is false from the moment a job is dequeued until that job's
        /// Finished status is handled, so a second job is not started meanwhile.
        /// </summary>
        private bool jobIsFinished = true;
        /// <summary>
        /// Set to true when the unsubscribe-and-unregister sequence starts and never cleared in
        /// this class, so DeactivatePort starts that sequence at most once.
        /// </summary>
        private bool unSubScribeAndUnRegisterRequest = false;

        /// <summary>
        /// Appends a job and returns the new queue length, or returns -1 for null without touching
        /// the queue. It does not start the job, so callers must call ExecuteNextJob afterwards.
        /// </summary>
        public int EnqueueJob(ICaJob job)
        {
            if (job != null)
            {
                JobQueue.Enqueue(job);
                return JobQueue.Count;
            }
            return -1;
        }

        /// <summary>
        /// Starts the head of the queue and returns true only when all of these hold: no job is
        /// running, the environment exists, a connection handle exists, the connection is neither
        /// opening nor closing, and a job is queued. Every other case returns false and leaves the
        /// queue unchanged.
        /// </summary>
        public virtual bool ExecuteNextJob()
        {
            Logger.MethodEnter(this, string.Format("{0} jobcount act: {1}", MethodBase.GetCurrentMethod().Name, JobQueue.Count));
            Log.Notice(this, string.Format("ready to start job: {0}, ExistConnHandle:{1}, ConnIsClosedCurrently:{2}, ConnIsOpenedCurrently:{3}", jobIsFinished, serviceEnvironment.ExistConnHandle, serviceEnvironment.ConnIsClosing, serviceEnvironment.ConnIsOpening));
            if (jobIsFinished && serviceEnvironment != null)
            {
                if (serviceEnvironment.ExistConnHandle)
                {
                    // A connection in the middle of opening or closing blocks the start; this
                    // method schedules no retry for that case.
                    if (serviceEnvironment.ConnIsClosing || serviceEnvironment.ConnIsOpening)
                    {
                        return false;
                    }
                    if (JobQueue.ExistNextJob)
                    {
                        lock (JobQueue)
                        {
                            // If the post-job pause has not elapsed, a delay sequence of a fixed
                            // 1000 ms starts instead, and it calls ExecuteNextJob again after its
                            // response. Example: with a 500 ms pause and a job finished at
                            // 10:00:00.000, a call at 10:00:00.300 retries at about 10:00:01.300,
                            // when the check passes.
                            if (ExecuteJobDelayIsNeeded)
                            {
                                Sequence_DelayNextJobExecute(null, 1000);
                                return false;
                            }
                            else
                            {
                                // Cleared before dequeuing, so any ExecuteNextJob call made while
                                // this job runs, including the one from the delay sequence,
                                // returns false.
                                jobIsFinished = false;
                                lock (currentJob = JobQueue.Dequeue())
                                {
                                    // The session id is checked here because it is the key for
                                    // every client notification sent for this job, from
                                    // NotifyJobStarted onwards.
                                    DbC.Assert(this, CurrentJob.Status == CaStatus.Initialized, "CurrentJob isn't on initialized - start isn't possible!");
                                    DbC.Assert(this, CurrentJob.SessionId != Guid.Empty, "current job has no invokeId!");
                                    NotifyJobStarted(currentJob.SessionId);

                                    // The handlers are attached before Execute, so status and
                                    // progress changes raised during Execute already reach this
                                    // port; the Finished branch detaches them again.
                                    CurrentJob.ProgressChanged += new ProgressChangedDelegate(OnCurrentJobProgressChanged);
                                    CurrentJob.StatusChanged += new StatusChangedDelegate(OnCurrentJobStatusChanged);
                                    CurrentJob.Execute();
                                }
                                return true;
                            }
                        }
                    }
                }
                
            }
            return false;
        }

        /// <summary>
        /// Forwards job progress to the session owner as a value out of 100. It does so only while
        /// the current job is Initialized or Running and still has a session id; once a job is
        /// cancelled or aborted its id is empty and progress is dropped.
        /// </summary>
        protected void OnCurrentJobProgressChanged(CaServiceEnvironment jobEnvironment, UInt32 value, String message)
        {
            if (CurrentJob != null)
            {
                if (CurrentJob.Status == CaStatus.Initialized || CurrentJob.Status == CaStatus.Running)
                {
                    if (CurrentJob.SessionId != Guid.Empty)
                    {
                        Logger.WriteInfo(this, "Progress: {0}, {1}", value, message);
                        NotifyJobProgressChanged(CurrentJob.SessionId, value, 100);
                    }
                }
            }
        }

        /// <summary>
        /// An aborted connection aborts every queued and running job, putting the given text into
        /// each job's first error.
        /// </summary>
        private void OnSystemAbortedNotification(ConnectionHandle handle)
        {
            string msg = string.Format("{0}, connhandle={1}", MethodBase.GetCurrentMethod().Name, (handle == null ? "null" : handle.ToString()));
            Logger.MethodEnter(this, msg);
            AbortJobs("connection aborted");
        }

        /// <summary>
        /// Only logged; an enabled connection does not start jobs by itself here.
        /// </summary>
        private void OnSystemEnabledNotification(ConnectionHandle handle)
        {
            string msg = string.Format("{0}, connhandle={1}", MethodBase.GetCurrentMethod().Name, (handle == null ? "null" : handle.ToString()));
            Logger.MethodEnter(this, msg);
        }

        /// <summary>
        /// Same handling as an aborted connection, with a different error text.
        /// </summary>
        private void OnSystemClosingNotification(ConnectionHandle handle)
        {
            string msg = string.Format("{0}, connhandle={1}", MethodBase.GetCurrentMethod().Name, (handle == null ? "null" : handle.ToString()));
            Logger.MethodEnter(this, msg);
            AbortJobs("connection closed");
        }

        /// <summary>
        /// Central completion path, driven by the running job's StatusChanged event. On Finished it
        /// reports the result to the session owner, records the finish time for the post-job pause
        /// and disposes the job. It then closes the connection or continues deactivation, and tries
        /// the next job. On Cancelling or Aborting it only stops progress forwarding.
        /// </summary>
        protected void OnCurrentJobStatusChanged(CaServiceEnvironment jobEnvironment, CaStatus status)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            CaBinaryTransferResponseData resultDataListClone;

            string result = "-";
            // Reading Result can throw; the failure is only logged and "-" is kept for the log
            // line.
            try
            {
                result = CurrentJob.Result.ToString();
            }catch(Exception e)
            {
                Log.Error(this, MethodBase.GetCurrentMethod().Name, e);
            }
            Logger.WriteInfo(this, "CommAdapterBase.Job_StatusChanged to: {0},    Result: {1}", status, result);

            switch (status)
            {
                case CaStatus.Finished:
                    // A cancelled or aborted job has an empty session id, so it gets no final
                    // progress message.
                    if (CurrJobExist && CurrentJob.SessionId != Guid.Empty)
                    {
                        Logger.WriteInfo(this, "Progress: 100, CurrStatusFinished");
                        NotifyJobProgressChanged(CurrentJob.SessionId, 100, 100);
                    }

                    try
                    {
                        // Detaching runs inside try, so a failure here is logged and does not stop
                        // the remaining finish handling.
                        CurrentJob.ProgressChanged -= new ProgressChangedDelegate(OnCurrentJobProgressChanged);
                        CurrentJob.StatusChanged -= new StatusChangedDelegate(OnCurrentJobStatusChanged);
                    }
                    catch (Exception exc)                       
                    {
                        Log.Error(this, MethodBase.GetCurrentMethod().Name, exc);
                    }

                    switch (CurrentJob.Result)
                    {
                        case (CaResult.Success):
                        case (CaResult.Warning):
                            // An empty session id means CancelJob or AbortJob already detached the
                            // job from its client, so nothing is sent.
                            if (CurrentJob.SessionId == Guid.Empty)
                            {
                                Logger.WriteInfo(this, "result: " + CurrentJob.Result + ", actual job has no invokeId anymore");
                            }
                            else
                            {                                
                                // A histo ROM result followed by an event list result is merged:
                                // the event list data is set on the histo ROM data, and
                                // SetAllErrorsInFirst runs before the list is cloned.
                                if (CurrentJob.ResponseData.Count == 2 && CurrentJob.ResponseData[0] is CaBinaryTransferResultDataHistoRom && CurrentJob.ResponseData[1] is CaBinaryTransferResultDataEventList)
                                {
                                    ConcentrateHistoromDataWithEvents((CaBinaryTransferResultDataHistoRom)CurrentJob.ResponseData[0], (CaBinaryTransferResultDataEventList)CurrentJob.ResponseData[1]);

                                    // due to some core-bug, while cloning the Error-Property with more than one CaBinaryTransferResultData, the errors must added to first destination
                                    CurrentJob.SetAllErrorsInFirst();
                                }

                                // The client receives a clone rather than the job's own response
                                // data; the job itself is disposed further down in this method.
                                // The assert checks that the clone equals the original.
                                resultDataListClone = (CaBinaryTransferResponseData)CurrentJob.ResponseData.Clone();
                                DbC.Assert(this, CurrentJob.ResponseData.Equals(resultDataListClone), "Cloned dataObject isn't complete.");                                

                                Logger.WriteInfo(this, "CommAdapterBase.Job_StatusChanged transmit 'datas' ");
                                // Only Success and Warning results read a new pause from their
                                // request arguments; Error results keep the previous pause.
                                SetNextJobDelayBasedOnRequestData();
                                NotifyJobCompleted(CurrentJob.SessionId, resultDataListClone);
                            }
                            break;

                        case (CaResult.Error):
                        case (CaResult.None):
                            if (CurrentJob.SessionId == Guid.Empty)
                            {
                                Logger.WriteInfo(this, "result: " + CurrentJob.Result + ", actual job has no invokeId anymore");
                            }
                            else
                            {
                                // For Error or None, the data is still delivered as a completion
                                // when the histo ROM part has no error (null or Success). For
                                // example, a failed event list with a good histo ROM completes
                                // with both parts. Any other failure sends NotifyJobFailed with
                                // the job's first error.
                                bool resultDataHistoRomIsComplete = false;
                                if (CurrentJob.ResponseData.Count == 2 && CurrentJob.ResponseData[0] is CaBinaryTransferResultDataHistoRom && CurrentJob.ResponseData[1] is CaBinaryTransferResultDataEventList)
                                {
                                    if (CurrentJob.ResponseData[0].Error == null || CurrentJob.ResponseData[0].Error == CoDIAException.Success)
                                    {
                                        resultDataHistoRomIsComplete = true;
                                    }

                                    // due to some core-bug, while cloning the Error-Property with more than one CaBinaryTransferResultData, the errors must added to first destination
                                    CurrentJob.SetAllErrorsInFirst();
                                }
                                if (resultDataHistoRomIsComplete)
                                {
                                    ConcentrateHistoromDataWithEvents((CaBinaryTransferResultDataHistoRom)CurrentJob.ResponseData[0], (CaBinaryTransferResultDataEventList)CurrentJob.ResponseData[1]);

                                    resultDataListClone = (CaBinaryTransferResponseData)CurrentJob.ResponseData.Clone();
                                    DbC.Assert(this, CurrentJob.ResponseData.Equals(resultDataListClone), "Cloned dataObject isn't complete.");                                    
                                    Logger.WriteInfo(this, "CommAdapterBase.Job_StatusChanged transmit 'datas with failure' ");
                                    NotifyJobCompleted(CurrentJob.SessionId, resultDataListClone);
                                }
                                else
                                {
                                    Logger.WriteInfo(this, "CommAdapterBase.Job_StatusChanged transmit 'failure' ");
                                    NotifyJobFailed(CurrentJob.SessionId, CurrentJob.GetFirstError());
                                }
                            }
                            break;

                        // A cancelled job sends nothing from this method; CancelJob has already
                        // cleared its session id and returned the job to its caller.
                        case (CaResult.Canceled):
                            jobFinishedTime = DateTime.MinValue;  // event while current job is canceled, the next job shouldn't be delayed
                            break;
                    }

                    //it's possible that one client get notification of all jobs, so the results can be provide before, here its setable
                    if (CurrentJob.Result != CaResult.Canceled)
                    {
                        jobFinishedTime = DateTime.Now;
                    }

                    // Marked finished before ExecuteNextJob is called below, because that method
                    // refuses to start anything while jobIsFinished is false.
                    jobIsFinished = true;
                    currentJob.Dispose();
                    currentJob = null;

                    // While the port is active, each finished job closes the connection unless its
                    // state is already Closed; a later published Closed state reopens it in
                    // OnSubscriptionConnectionState. During deactivation, teardown continues
                    // through DeactivatePort instead.
                    if (IsActive && serviceEnvironment.ConnectionState != EConnectionState.Closed)
                    {//circular muss man aufpassen!!
                        serviceEnvironment.CloseConnection();
                    }
                    else if (serviceEnvironment.WeAreAtDeactivating)
                    {//circular muss man aufpassen!!
                        DeactivatePort();
                    }

                    // Tried right away, but it returns false if the environment reports the
                    // connection as opening or closing at this point.
                    ExecuteNextJob();                                    
                    break;

                case CaStatus.Cancelling:
                case CaStatus.Aborting:
                    // Only progress forwarding stops; the status handler stays attached so the
                    // later Finished status is still handled.
                    CurrentJob.ProgressChanged -= new ProgressChangedDelegate(OnCurrentJobProgressChanged);
                    break;
            }
        }

        /// <summary>
        /// Reads the nextJobDelayMS argument of the current job's request into the pause. A missing
        /// argument keeps the previous value, and any exception while reading is swallowed with the
        /// same effect.
        /// </summary>
        private void SetNextJobDelayBasedOnRequestData()
        {
            try
            {
                if (CaArguments.ExistArgument(null, CurrentJob.RequestData.RequestData.Arguments, "nextJobDelayMS"))
                {
                    jobFinishedNextJobExecuteDelayMs = CaArguments.GetUInt32Value(null, CurrentJob.RequestData.RequestData.Arguments, "nextJobDelayMS");
                }
            }
            catch{}
        }

        /// <summary>
        /// Sets the histo ROM result's EventListData to the event list result's data, so the first
        /// element carries both.
        /// </summary>
        private static void ConcentrateHistoromDataWithEvents(CaBinaryTransferResultDataHistoRom hrdata, CaBinaryTransferResultDataEventList eldata)
        {
            hrdata.HistoRomData.EventListData = eldata.EventListData;
        }                        

        #region Properties
        /// <summary>
        /// True while now is before the finish time plus the pause. Example: finished at
        /// 12:00:00.000 with 2000 ms gives true until 12:00:02.000. With MinValue as the finish
        /// time it is false for any uint pause, since even the largest adds under fifty days.
        /// </summary>
        bool ExecuteJobDelayIsNeeded
        {
            get { 
                return jobFinishedTime.AddMilliseconds(jobFinishedNextJobExecuteDelayMs).Ticks > DateTime.Now.Ticks;
            }
            
        }
        protected bool CurrJobExist {
            get { return CurrentJob != null; }
        }

        /// <summary>
        /// True when there is no current job or when the current job reports IsFinished.
        /// </summary>
        protected bool CurrJobIsFinished
        {
            get {
                if (CurrJobExist && !CurrentJob.IsFinished)
                {
                    return false;
                }
                return true;
            }
        }

        protected bool ConnHandleExist
        {
            get { return serviceEnvironment != null && serviceEnvironment.ExistConnHandle; }
        }

        public CaServiceEnvironment ServiceEnvironment
        {
            get { return serviceEnvironment; }
        }

        public CaJobQueue JobQueue
        {
            get { return jobQueue; }
        }

        public ICaJob CurrentJob
        {
            get { return currentJob; }
        }

        /// <summary>
        /// A value set here stays until it is set again or a later successful job's nextJobDelayMS
        /// argument overwrites it.
        /// </summary>
        public uint JobFinishedNextJobExecuteDelayMs
        {
            get { return jobFinishedNextJobExecuteDelayMs; }
            set { jobFinishedNextJobExecuteDelayMs = value; }
        }
        #endregion

        /// <summary>
        /// Creates the service environment bound to this port and hooks its connection
        /// notifications, which Disposing unhooks. A missing stream decoder only logs an error, and
        /// construction continues.
        /// </summary>
        public CommAdapterMainPort() : base() 
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            serviceEnvironment = new CaServiceEnvironment(this); 	

            if (!CaCurveInvoke.ExistsEHStreamDecoderFacade)
            {
                string msg = string.Format("{0} or {1} doesn't exist in current directory, uncompressed curvedata transfer is just possible.", "EHStreamDecoderFacade.dll", "EH_StreamDecoder.dll");                
                Logger.WriteError(this, null, msg);
            }

            serviceEnvironment.SystemClosingNotificationEvent += new CaServiceEnvironment.SystemClosingNotificationDelegate(OnSystemClosingNotification);
            serviceEnvironment.SystemEnabledNotificationEvent += new CaServiceEnvironment.SystemEnabledNotificationDelegate(OnSystemEnabledNotification);
            serviceEnvironment.SystemAbortedNotificationEvent += new CaServiceEnvironment.SystemAbortedNotificationDelegate(OnSystemAbortedNotification);
        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus the port alias stored on the
        /// environment.
        /// </summary>
        public CommAdapterMainPort(bool supportLockDataset, String portAlias)
            : this() 
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            serviceEnvironment.PortAlias = portAlias;
        }
        #region SequenceUI RegisterRequestAndSubscribe

        /// <summary>
        /// Runs on activation. Position 0 adds a RegisterRequest queue entry, sends the register
        /// request and suspends if WaitForResponse says to wait. Otherwise it falls through to the
        /// response part in the same call. The response part removes the entry, asserts success and
        /// starts the connection state subscription.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_RegisterRequestAndSubscribe_Impl_f06bf9d2(SequenceContext context)
        {
            // A position below 0 means the sequence was never started, and a position above 1
            // means it already finished; both are errors in every sequence of this class.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
                   	        
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;	
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                /* SendRequest (sequence position 1 of 1) */
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                base.AddRequestToQueue("RegisterRequest");
                serviceEnvironment.CmTransactionManagementServer.RegisterRequest(context.RequestIdentifier);
                // When WaitForResponse returns true the method returns here, and the response
                // handling below runs on a later step.
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            base.RemoveRequestFromQueue("RegisterRequest");

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            DbC.Assert(this, context.ExecutionResult.IsSuccessful(), context.ExecutionResult.Result.ResponseCode.Message + ", RegisterRequest failed.");

            SubscribeParameterConnectionInfo();

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;	
        }

        /// <summary>
        /// Proxy registered as the sequence function; each coroutine step calls it, and it forwards
        /// to the Impl method.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        private void Sequence_RegisterRequestAndSubscribe_Proxy_f06bf9d2(SequenceContext context)
        {
            object[] executionParameters = context.SequenceParameters;
            Sequence_RegisterRequestAndSubscribe_Impl_f06bf9d2(context);
        }
        /// <summary>
        /// Entry point. A null context gets a fresh one, a disposed context is refused, and the
        /// coroutine runner starts the proxy with no parameters.
        /// </summary>
        private void Sequence_RegisterRequestAndSubscribe(SequenceContext context)
        {
            SequenceFunction sequenceImplementation = new SequenceFunction(Sequence_RegisterRequestAndSubscribe_Proxy_f06bf9d2);
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed." +
                    " Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceImplementation;

            object[] parameters = new object[]{
	           };

            CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion
        #region Sequence UnRegisterRequest

        /// <summary>
        /// Sends the unregister request as the last teardown step. A failed response is only
        /// logged. The UnSubScribeAndUnRegisterRequest entry added by the unsubscribe sequence is
        /// removed here, so it stays queued until unregistration answers.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_UnRegisterRequest_Impl_483897c3(SequenceContext context)
        {
            object returnValue = null;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            // On resume, the value pushed before suspending is popped again, keeping the context's
            // object stack balanced across steps.
            if (context.ExecutionPosition != 0)
            {
                returnValue = context.PopObject();
            }
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                /* SendRequest (sequence position 1 of 1) */

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                serviceEnvironment.CmTransactionManagementServer.UnregisterRequest(context.RequestIdentifier);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(returnValue);
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            if (!context.ExecutionResult.IsSuccessful())
            {
                Logger.WriteError(this, null, "Sequence_UnRegisterRequest: {0}, UnRegisterRequest failed.", context.ExecutionResult.Result.ResponseCode.Message);
            }
            
            base.RemoveRequestFromQueue(UnSubScribeAndUnRegisterRequest);

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowedAttribute]
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        private void Sequence_UnRegisterRequest_Proxy_483897c3(SequenceContext context)
        {
            object[] executionParameters = context.SequenceParameters;
            Sequence_UnRegisterRequest_Impl_483897c3(context);
        }
        private void Sequence_UnRegisterRequest(SequenceContext context)
        {
            SequenceFunction sequenceImplementation = new SequenceFunction(Sequence_UnRegisterRequest_Proxy_483897c3);
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed." +
                    " Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceImplementation;

            object[] parameters = new object[]{
	           };

            CoRoutine.ExecuteSequence(context, parameters);
        }

        #endregion
        #region SubscribeCommunicationState

        /// <summary>
        /// Subscribes to CommunicationInformation.ConnectionState with the hash code of
        /// UnSubScribeAndUnRegisterRequest as client reference, so published updates can be matched
        /// in OnSubscriptionConnectionState.
        /// </summary>
        private void SubscribeParameterConnectionInfo()
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            DataReference[] cIConnectionState = new DataReference[1];
            cIConnectionState[0] = new DataReference(new DataObjectReferenceValue("CommunicationInformation.ConnectionState"), UnSubScribeAndUnRegisterRequest.GetHashCode());

            Sequence_SubscribeParameter(null, cIConnectionState);
        }

        /// <summary>
        /// Handles published connection state updates. Only data[0] is read, and only when its
        /// client reference matches the one set in SubscribeParameterConnectionInfo.
        /// </summary>
        void OnSubscriptionConnectionState(int subscriptionId, SubscriptionData[] data)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            if (UnSubScribeAndUnRegisterRequest.GetHashCode() != data[0].ClientReference)
            {
                return;
            }
            
            // The published value is stored on the environment before acting on it, so checks
            // elsewhere, such as the Closed test after a finished job, see the new state.
            serviceEnvironment.ConnectionState = (EConnectionState)data[0].Value.BoxedValue;
            Logger.WriteInfo(this,"subscripted ConnectionState: " + serviceEnvironment.ConnectionState);
            switch (serviceEnvironment.ConnectionState)
            {
                // Changed, Unknown and Closing abort every job and release the lock reference.
                // When the config attribute ConnectionStateChanged2NotConnectedAndBreak is the
                // string "true", DbC.Fail is called first.
                case EConnectionState.Changed:
                case EConnectionState.Unknown:
                case EConnectionState.Closing:
                    if (GetConfigAttribute("ConnectionStateChanged2NotConnectedAndBreak") == "true")
                    {
                        DbC.Fail(this, "Connection State: " + serviceEnvironment.ConnectionState.ToString());
                    }
                    AbortJobs("connection state changed to: " + serviceEnvironment.ConnectionState);
                    ServiceEnvironment.ReleaseLockReference();
                    break;
                    
                // Closed reopens the connection; this is how the connection closed after a
                // finished job is opened again while the port is active.
                case EConnectionState.Closed:
                    ServiceEnvironment.OpenConnection();
                    break;
            }
        }
        #endregion
        #region SequenceUnsubcribeCommunicationStateAndUnRegister
        

        /// <summary>
        /// Teardown sequence. It marks teardown as started, adds the
        /// UnSubScribeAndUnRegisterRequest queue entry and sends an unsubscribe for
        /// SubscribeResponseIdentifier. On the response it detaches the Published handler without
        /// checking the result and starts the unregister sequence, which removes the queue entry.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_UnsubcribeParameterAndUnRegister_Impl_b49021ff(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                /* SendRequest (sequence position 1 of 1) */
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                this.unSubScribeAndUnRegisterRequest = true;
                                   
                base.AddRequestToQueue(UnSubScribeAndUnRegisterRequest);

                serviceEnvironment.DmBaseSubscriptionServer.UnsubscribeRequest(context.RequestIdentifier, SubscribeResponseIdentifier);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
                
            serviceEnvironment.DmBaseSubscriptionClient.Published -= new BaseSubscriptionClient.PublishedEventHandler(OnSubscriptionConnectionState);

            Sequence_UnRegisterRequest(null);

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowedAttribute]
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        private void Sequence_UnsubcribeParameterAndUnRegister_Proxy_b49021ff(SequenceContext context)
        {
            object[] executionParameters = context.SequenceParameters;
            Sequence_UnsubcribeParameterAndUnRegister_Impl_b49021ff(context);
        }
        public void Sequence_UnsubcribeParameterAndUnRegister(SequenceContext context)
        {
            SequenceFunction sequenceImplementation = new SequenceFunction(Sequence_UnsubcribeParameterAndUnRegister_Proxy_b49021ff);
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed." +
                    " Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceImplementation;

            object[] parameters = new object[]{
	           };

            CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion
        #region Sequence SubscribeParameter(DataReference[] data)

        /// <summary>
        /// Sends a subscribe request for the given references under a queue entry keyed by the
        /// request identifier. On success it keeps the subscription id for later unsubscription,
        /// attaches the Published handler and opens the connection. Otherwise it sets the state to
        /// Unknown, aborts all jobs and reports the response code through DbC.Fail.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_SubscribeParameter_Impl_e2b12a17(SequenceContext context, DataReference[] data)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                /* SendRequest (sequence position 1 of 1) */

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                base.AddRequestToQueue("SubscribeRequestId: " + context.RequestIdentifier);                    
                
                serviceEnvironment.DmBaseSubscriptionServer.SubscribeRequest(context.RequestIdentifier, data);
                context.Yield();

                // Before suspending, the data array is written back to SequenceParameters[0],
                // where the proxy reads it on the next step.
                if (context.WaitForResponse(1))
                {
                    ((object[])context.SequenceParameters)[0] = data;
                    return;
                }
                context.BreakAfterYield = true;
            }

            base.RemoveRequestFromQueue("SubscribeRequestId: " + context.RequestIdentifier);
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            // Both a successful result and the SubscribeResponse type are required, since the
            // subscription id is read from that type.
            if (context.ExecutionResult.Result.IsSuccessful() && context.ExecutionResult.Result is BaseSubscriptionClientData.SubscribeResponse)
            {
                SubscribeResponseIdentifier = ((BaseSubscriptionClientData.SubscribeResponse)context.ExecutionResult.Result).SubscriptionId;
                serviceEnvironment.DmBaseSubscriptionClient.Published += new BaseSubscriptionClient.PublishedEventHandler(OnSubscriptionConnectionState);                        
                // The state is published on its next change only: until then the adapter opens its own connection.
                serviceEnvironment.OpenConnection();
            }
            else
            {
                serviceEnvironment.ConnectionState = EConnectionState.Unknown;
                AbortJobs("unkown communication state");
                DbC.Fail(this, "Subscribe request failed", context.ExecutionResult.Result.ResponseCode);
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;	
        }

        [SynchronousExecutionAllowedAttribute]
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        private void Sequence_SubscribeParameter_Proxy_e2b12a17(SequenceContext context)
        {
            object[] executionParameters = context.SequenceParameters;
            Sequence_SubscribeParameter_Impl_e2b12a17(context, (DataReference[])executionParameters[0]);
        }
        /// <summary>
        /// Entry point; the DataReference array travels as the single sequence parameter.
        /// </summary>
        private void Sequence_SubscribeParameter(SequenceContext context, DataReference[] data)
        {
            SequenceFunction sequenceImplementation = new SequenceFunction(Sequence_SubscribeParameter_Proxy_e2b12a17);
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed." +
                    " Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceImplementation;

            object[] parameters = new object[]{
	                data
	           };

            CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion

        #region Services
        /// <summary>
        /// Cancels by session id without notifying the client. A running job is told to Cancel and
        /// its session id cleared, so its later Finished status sends nothing. A queued job is
        /// removed and its id cleared. Returns that job, or null for an empty id or an unknown
        /// session.
        /// </summary>
        public ICaJob CancelJob(Guid sessionId)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            ICaJob dataCpy = null;

            if (sessionId == Guid.Empty)
                return dataCpy;

            Logger.WriteInfo(this, "cancel job with sessionID: {0}", sessionId);

            if (CurrentJob != null)
            {
                if (CurrentJob.SessionId.Equals(sessionId))
                {
                    CurrentJob.Cancel();
                    CurrentJob.SessionId = Guid.Empty;
                    dataCpy = CurrentJob;

                    Logger.WriteInfo(this, "current job is set on cancel.");
                    return dataCpy;
                }
            }

            if (JobQueue.Contains(sessionId))
            {
                dataCpy = JobQueue.Remove(sessionId);
                dataCpy.SessionId = Guid.Empty;
                Logger.WriteInfo(this, "queued job with sessionId: {0} canceled.", sessionId);
            }
            return dataCpy;
        }

        /// <summary>
        /// call the virtual method AbortJobs
        /// </summary>
        public void AbortJobs()
        {
            AbortJobs(null);
        }

        /// <summary>
        /// abort all jobs and overwrite the reason-parameter in the class CaBinaryTransferResultData by inset the errorMsg as CoDIAException in first error-place
        /// </summary>
        public void AbortJobs(String errorMsg)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            try
            {
                // The queue is walked over a clone because AbortJob removes each job from the real
                // queue, and queued jobs are aborted before the current one. A non-null message
                // becomes each job's first error. The client notification is sent by AbortJob with
                // its own fixed text. An exception is logged and skips the remaining aborts.
                Queue jobQueueCpy = (Queue)JobQueue.Clone();
                foreach (ICaJob dataObj in jobQueueCpy)
                {
                    if (errorMsg != null)
                    {                        
                        dataObj.OverrideFirstError(new CoDIAException(errorMsg));
                    }
                    AbortJob(dataObj.SessionId);
                }

                if(CurrentJob != null)
                {
                    if (errorMsg != null)
                    {
                        currentJob.OverrideFirstError(new CoDIAException(errorMsg));
                    }
                    AbortJob(currentJob.SessionId);
                }
            }
            catch (Exception exc)
            {
                Log.Error(this, MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Aborts one job by session id. A running job gets Abort and stays current until its
        /// Finished status, while a queued job is removed. Either way the client gets
        /// NotifyJobFailed with a fixed interruption message. Empty ids return null, and unknown
        /// ids are logged as errors and return null.
        /// </summary>
        public ICaJob AbortJob(Guid sessionId)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);

            ICaJob dataCpy = null;
            if(sessionId == Guid.Empty)
                return dataCpy;

            Logger.WriteInfo(this, "abort job with sessionId: {0}", sessionId);

            if (CurrJobExist && CurrentJob.SessionId == sessionId)
            {
                CurrentJob.Abort();
                dataCpy = CurrentJob;

                Logger.WriteInfo(this, "current job is set on aborting");
            }
            else if (JobQueue.Contains(sessionId))
            {
                dataCpy = JobQueue.Remove(sessionId);
                Logger.WriteInfo(this, "queued job {0} aborted.", sessionId);
            }
            else
            {
                Logger.WriteError(this, null, "job {0} not existend - remove isn't possible", sessionId);
            }

            if (dataCpy != null)
            {
                // The notification uses the session id before it is cleared on the next line;
                // clearing it keeps the Finished handler from sending a completion afterwards.
                NotifyJobFailed(dataCpy.SessionId, new CoDIAException("Reading has been stopped, because connection was interrupted."));
                dataCpy.SessionId = Guid.Empty;
            }

            return dataCpy;
        }

        #region Sequence DelayNextJobExecute

        /// <summary>
        /// Waits nMilliseconds through the environment's DelayRequest, then calls ExecuteNextJob.
        /// Without an environment it finishes at once and no retry happens. Before suspending, the
        /// TimeSpan is pushed and the millisecond value written back to SequenceParameters[0], so
        /// the resumed step can pop one and the proxy can read the other.
        /// </summary>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_DelayNextJobExecute_Impl_3d8cea27(SequenceContext context, uint nMilliseconds)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;	
            TimeSpan time = TimeSpan.Zero;
            if (context.ExecutionPosition != 0)
            {
                time = (TimeSpan)context.PopObject();
            }
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                Logger.MethodEnterSeqRequest(this, string.Format("{0} next job, will delayed with: {1} ms.", MethodBase.GetCurrentMethod().Name, nMilliseconds));                    

                time = TimeSpan.FromMilliseconds(nMilliseconds);                    
                if (serviceEnvironment == null)
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                base.AddRequestToQueue("DelayNextJobRequest");
                serviceEnvironment.DelayRequest(context.RequestIdentifier, time);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(time);
                    ((object[])context.SequenceParameters)[0] = nMilliseconds;
                    return;
                }
                context.BreakAfterYield = true;
            }

            base.RemoveRequestFromQueue("DelayNextJobRequest");
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
                
            Logger.WriteInfo(this, "is delayed.");                    
            ExecuteNextJob();

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;	
        }

        [SynchronousExecutionAllowedAttribute]
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        private void Sequence_DelayNextJobExecute_Proxy_3d8cea27(SequenceContext context)
        {
            object[] executionParameters = (object[])context.SequenceParameters;
            Sequence_DelayNextJobExecute_Impl_3d8cea27(context, (UInt32)executionParameters[0]);
        }
        public void Sequence_DelayNextJobExecute(SequenceContext context, uint nMilliseconds)
        {
            SequenceFunction sequenceImplementation = new SequenceFunction(Sequence_DelayNextJobExecute_Proxy_3d8cea27);
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed." +
                    " Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceImplementation;
            
            object[] parameters = new object[]
	          {
	                nMilliseconds
	           };

            CoRoutine.ExecuteSequence(context, parameters);
        }

        #endregion

        /// <summary>
        /// For each of the four declared service types, creates a fresh client, stores it on the
        /// environment and returns it; any other type goes to the base class. A second request for
        /// the same type replaces the stored client.
        /// </summary>
        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedServiceType)
        {
            Log.Notice(this,string.Format("MethodEnter: GetServiceClient of portalias: {0}, service type: {1}",portAliasName,requestedServiceType));
            DbC.RequireNotDisposed(this, _disposed);            
            IAbstractClient client = null;

            if (requestedServiceType == typeof(ITransactionManagementServer))
            {
                serviceEnvironment.CaTransactionManagementClient = new CaTransactionManagementClient();
                client = serviceEnvironment.CaTransactionManagementClient;
            }
            else if(requestedServiceType == typeof(IDataAccessServer))
            {
                serviceEnvironment.CaDataAccessClient = new DataAccessClient();
                client = serviceEnvironment.CaDataAccessClient;
            }
            else if(requestedServiceType == typeof(IBaseSubscriptionServer))
            {
                serviceEnvironment.DmBaseSubscriptionClient = new BaseSubscriptionClient();
                client = serviceEnvironment.DmBaseSubscriptionClient;
            }
            else if(requestedServiceType == typeof(IParameterBlockDataTransferServer))
            {
                serviceEnvironment.CaParameterBlockDataTransferClient = new CaParameterBlockDataTransferClient();
                client = serviceEnvironment.CaParameterBlockDataTransferClient;
            }

            if (client != null)
            {
                return client;
            }
            return base.GetServiceClient(portAliasName, requestedServiceType);
        }
        #endregion

        #region StateFunctions
        /// <summary>
        /// Lifecycle states with nothing to do here finalize at once, passing -1 when the callback
        /// has no request id and the given id otherwise.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            base.FinalizeState(-1);
        }

        /// <summary>
        /// Looks up the servers named in the class attributes. The parameter block server is
        /// fetched with an extra true argument, matching its OptionallyRequiredService attribute.
        /// The data access and subscription servers are also assigned to the inherited fields
        /// deviceModelAccessServer and deviceModelSubscriptionServer.
        /// </summary>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);
            serviceEnvironment.CmDataAccessServer = requiredServices.GetService("CommunicationQueueManagerPortAlias", typeof(IDataAccessServer)) as IDataAccessServer;
            deviceModelAccessServer = serviceEnvironment.CmDataAccessServer;
            
            serviceEnvironment.DmBaseSubscriptionServer = requiredServices.GetService("DeviceModelAlias", typeof(IBaseSubscriptionServer)) as IBaseSubscriptionServer;
            deviceModelSubscriptionServer = serviceEnvironment.DmBaseSubscriptionServer;

            serviceEnvironment.DmParameterBlockDataTransferServer = requiredServices.GetService("CommunicationQueueManagerPortAlias", typeof(IParameterBlockDataTransferServer), true) as IParameterBlockDataTransferServer;
            serviceEnvironment.CmTransactionManagementServer = requiredServices.GetService("CommunicationQueueManagerPortAlias", typeof(ITransactionManagementServer)) as ITransactionManagementServer;
            base.FinalizeState(-1);
        }

        public override void Inactive()
        {
            base.FinalizeState(-1);
        }

        public override void Activating(int requestId)
        {
            base.FinalizeState(requestId);
        }

        /// <summary>
        /// Passes ApplicationServer and ModuleName to the environment for delay requests, then
        /// starts registration and subscription. The state is finalized right away, without waiting
        /// for those responses.
        /// </summary>
        public override void Active()
        {
            Logger.MethodEnter(this, MethodBase.GetCurrentMethod().Name);

            ServiceEnvironment.SetDelayRequestParameter(ApplicationServer, ModuleName);
            Sequence_RegisterRequestAndSubscribe(null);
            base.FinalizeState(-1);
        }

        /// <summary>
        /// Marks deactivation and aborts all jobs. It tears down now only if the connection is not
        /// mid-open or mid-close. Otherwise teardown is left to later calls, such as the Finished
        /// handler, which calls DeactivatePort while WeAreAtDeactivating is set.
        /// </summary>
        public override void Deactivating(int requestId)
        {
            serviceEnvironment.WeAreAtDeactivating = true;
            AbortJobs("connection aborted");

            if (!serviceEnvironment.ConnIsOpening && !serviceEnvironment.ConnIsClosing)
            {
                DeactivatePort();
            }            
            base.FinalizeState(requestId);
        }

        /// <summary>
        /// Tears down one step per call. With a connection handle it only closes the connection.
        /// Without one it starts unsubscribe and unregister, unless that has already been started.
        /// </summary>
        public void DeactivatePort()
        {
            if (serviceEnvironment.ConnHandle != null)
            {
                serviceEnvironment.CloseConnection();
            }
            else if (unSubScribeAndUnRegisterRequest)
            {
                // unsubscribing and unrgisterRequest already works
            }
            else
            {
                Sequence_UnsubcribeParameterAndUnRegister(null);
            }
        }

        public override void Stopping(int requestId)
        {
            base.FinalizeState(requestId);
        }

        public override void Stopped()
        {
            base.FinalizeState(-1);
        }
        /// <summary>
        /// Unhooks the notifications hooked in the constructor, disposes the environment and sets
        /// it to null before finalizing.
        /// </summary>
        public override void Disposing(int handle)
        {
            // dispose managed and unmanaged ressources
            if (serviceEnvironment != null)
            {
                serviceEnvironment.SystemClosingNotificationEvent -= new CaServiceEnvironment.SystemClosingNotificationDelegate(OnSystemClosingNotification);
                serviceEnvironment.SystemEnabledNotificationEvent -= new CaServiceEnvironment.SystemEnabledNotificationDelegate(OnSystemEnabledNotification);
                serviceEnvironment.SystemAbortedNotificationEvent -= new CaServiceEnvironment.SystemAbortedNotificationDelegate(OnSystemAbortedNotification);
                serviceEnvironment.Dispose();
                serviceEnvironment = null;
            }
            base.FinalizeState(handle);
        }
        #endregion



        #region Notification and Response to clients

        /// <summary>
        /// Each notification looks up the session's owning server and dispatches by its type.
        /// Binary transaction servers get started, progress, complete and failed messages. Function
        /// execution servers get progress and one finished message: Success with data, or the
        /// reason with null. Any other owner leads to DbC.Fail.
        /// </summary>
        private void NotifyJobProgressChanged(Guid jobSessionId, uint current, uint max)
        {
            IAbstractServer serviceServer = ServiceSessionManager.GetSessionOwner(jobSessionId);
            if (serviceServer is CaBinaryTransactionServer)
            {
                ((CaBinaryTransactionServer)serviceServer).SendToClientProgressChangedNotification(jobSessionId, current, max);
            }
            else if (serviceServer is CaFunctionExecutionServer)
            {
                ((CaFunctionExecutionServer)serviceServer).SendToClientProgressChangedNotification(jobSessionId, current, max);
            }
            else
            {
                DbC.Fail(this, "NotImplementedException", new NotImplementedException());
            }
        }

        private void NotifyJobCompleted(Guid jobSessionId, CaBinaryTransferResponseData resultDataListClone)
        {
            IAbstractServer serviceServer = ServiceSessionManager.GetSessionOwner(jobSessionId);
            if (serviceServer is CaBinaryTransactionServer)
            {
                ((CaBinaryTransactionServer)serviceServer).SendToClientCompleteNotification(jobSessionId, 0, resultDataListClone);
            }
            else if (serviceServer is CaFunctionExecutionServer)
            {
                ((CaFunctionExecutionServer)serviceServer).SendToClientFinishedNotification(jobSessionId, CoDIAException.Success, resultDataListClone);
            }
            else
            {
                DbC.Fail(this, "NotImplementedException", new NotImplementedException());
            }
        }

        private void NotifyJobFailed(Guid jobSessionId, CoDIAException reason)
        {
            IAbstractServer serviceServer = ServiceSessionManager.GetSessionOwner(jobSessionId);
            if (serviceServer is CaBinaryTransactionServer)
            {
                ((CaBinaryTransactionServer)serviceServer).SendToClientFailedNotification(jobSessionId, reason);
            }
            else if (serviceServer is CaFunctionExecutionServer)
            {
                ((CaFunctionExecutionServer)serviceServer).SendToClientFinishedNotification(jobSessionId, reason, null); 
            }
            else
            {
                DbC.Fail(this, "NotImplementedException", new NotImplementedException());
            }
        }

        private void NotifyJobStarted(Guid jobSessionId)
        {
            // Function execution owners get no start message, while owners of any other type still
            // lead to DbC.Fail.
            IAbstractServer serviceServer = ServiceSessionManager.GetSessionOwner(jobSessionId);
            if (serviceServer is CaBinaryTransactionServer)
            {
                ((CaBinaryTransactionServer)serviceServer).SendToClientStartedNotification(jobSessionId);
            }
            else if (serviceServer is CaFunctionExecutionServer)
            {
                // send nothing
            }
            else
            {
                DbC.Fail(this, "NotImplementedException", new NotImplementedException());
            }
        }
        #endregion
    }
}
