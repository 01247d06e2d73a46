/*
 * Holds the services and clients the main port's jobs use and manages the adapter's own connection
 * to the device through the transaction management server. Opening and closing each run as a
 * two-step sequence: the request is sent, and once the answer is read the handle, flags and lock
 * reference are updated under syncRoot. The opening, closing and reopen flags keep an open and a
 * close from running at the same time and chain a reopen after a close. A Connected state from the
 * device model, or a main port that is still active, leads to reopening. Notifications of the
 * transaction client are filtered to the own connection and passed on as the System* events; while
 * deactivating, a finished open or close leads to a close and then to the main port's
 * DeactivatePort.
 */
using System;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.Communication;
using CoDIA.Services.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Infrastructure.Base.TimerService;
using PrireLin.CommAdapter.Base.Ports;
using PrireLin.DataTypes.Helper;
using PrireLin.Services.Implementations.Clients;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// Everything the jobs of the adapter's main port work with: the services the main port
    /// requires (transaction management, data access and parameter-block transfer of the
    /// communication queue manager, the device model's subscription service) with the clients
    /// that receive their answers, the adapter's own connection to the device (open, close,
    /// handle, lock reference), the connection state the device model publishes, a timer for
    /// delays and the byte order of the device.
    /// </summary>
    public class CaServiceEnvironment : IDisposable
    {
        /// <summary>
        /// All three notifications carry the connection handle they concern; the enabled
        /// notification may carry null when communication is enabled while the adapter has no
        /// connection open.
        /// </summary>
        public delegate void SystemClosingNotificationDelegate(ConnectionHandle handle);
        public delegate void SystemEnabledNotificationDelegate(ConnectionHandle handle);
        public delegate void SystemAbortedNotificationDelegate(ConnectionHandle handle);

        /// <summary>The device announced that the connection is closing.</summary>
        public event SystemClosingNotificationDelegate SystemClosingNotificationEvent;
        /// <summary>The adapter's connection is open (or communication was enabled).</summary>
        public event SystemEnabledNotificationDelegate SystemEnabledNotificationEvent;
        /// <summary>The connection was aborted.</summary>
        public event SystemAbortedNotificationDelegate SystemAbortedNotificationEvent;

        /// <summary>
        /// Guards the connection handle, the lock reference and the opening, closing and reopen
        /// flags; events and sequences are started outside the lock.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Dispose sets this to null, and every use below checks for null first, so a sequence that
        /// ends after Dispose does not call into the port.
        /// </summary>
        private CommAdapterMainPort mainPort;
        private string portAlias;

        /// <summary>
        /// Clients that receive the answers of the services; only the transaction management client
        /// has handlers attached, and only through its property setter.
        /// </summary>
        private CaTransactionManagementClient caTransactionManagementClient;
        private DataAccessClient caDataAccessClient;
        private BaseSubscriptionClient dmBaseSubscriptionClient;
        private CaParameterBlockDataTransferClient caParameterBlockDataTransferClient;

        /// <summary>
        /// Servers that requests are sent to; while the transaction management server is null,
        /// OpenConnection and CloseConnection return without doing anything.
        /// </summary>
        private IDataAccessServer cmDataAccessServer;
        private IBaseSubscriptionServer dmBaseSubscriptionServer;
        private IParameterBlockDataTransferServer dmParameterBlockDataTransferServer;
        private ITransactionManagementServer cmTransactionManagementServer;

        /// <summary>
        /// Stays Unknown until the device model publishes a state through the ConnectionState
        /// setter.
        /// </summary>
        private EConnectionState connectionState = EConnectionState.Unknown;
        /// <summary>
        /// Null while no connection is open; set by the open sequence and cleared by the close
        /// sequence or by an abort of this very handle.
        /// </summary>
        private ConnectionHandle connHandle;
        private string lockReference;
        /// <summary>
        /// True from OpenConnection until the open answer is read, and from CloseConnection until
        /// the close answer is read.
        /// </summary>
        private bool connIsOpening;
        private bool connIsClosing;
        /// <summary>
        /// Asks the end of the close sequence to open the connection again.
        /// </summary>
        private bool reopenAfterClose;
        private bool weAreAtDeactivating;

        /// <summary>
        /// Null until SetDelayRequestParameter is called; DelayRequest then falls back to the
        /// default application server.
        /// </summary>
        private ITimerServer timerServer;
        private string moduleName = string.Empty;
        /// <summary>
        /// Created once and shared by every user of BigBitConverter.
        /// </summary>
        private readonly EndianBitConverter bigBitConverter = EndianBitConverter.CreateForBigEndian();

        /// <summary>
        /// Only the main port is kept; services and clients are set afterwards through the
        /// properties, and no connection is opened before the transaction management server is set.
        /// </summary>
        public CaServiceEnvironment(CommAdapterMainPort mainPort)
        {
            this.mainPort = mainPort;
        }

        #region Services and clients

        public string PortAlias
        {
            get { return portAlias; }
            set { portAlias = value; }
        }

        /// <summary>
        /// Client of the transaction management service; its notifications of the device
        /// (connection closing or aborted, communication enabled) are passed on as the System*
        /// notifications when they concern the adapter's connection.
        /// </summary>
        public CaTransactionManagementClient CaTransactionManagementClient
        {
            get { return caTransactionManagementClient; }
            // The old client is detached first, so a replaced client no longer raises System*
            // notifications; setting null, as Dispose does, only detaches.
            set
            {
                if (caTransactionManagementClient != null)
                {
                    caTransactionManagementClient.ConnectionClosingNotificationEvent -= OnConnectionClosingNotification;
                    caTransactionManagementClient.ConnectionAbortedNotificationEvent -= OnConnectionAbortedNotification;
                    caTransactionManagementClient.CommunicationEnabledNotificationEvent -= OnCommunicationEnabledNotification;
                }
                caTransactionManagementClient = value;
                if (caTransactionManagementClient != null)
                {
                    caTransactionManagementClient.ConnectionClosingNotificationEvent += OnConnectionClosingNotification;
                    caTransactionManagementClient.ConnectionAbortedNotificationEvent += OnConnectionAbortedNotification;
                    caTransactionManagementClient.CommunicationEnabledNotificationEvent += OnCommunicationEnabledNotification;
                }
            }
        }

        public DataAccessClient CaDataAccessClient
        {
            get { return caDataAccessClient; }
            set { caDataAccessClient = value; }
        }

        public BaseSubscriptionClient DmBaseSubscriptionClient
        {
            get { return dmBaseSubscriptionClient; }
            set { dmBaseSubscriptionClient = value; }
        }

        public CaParameterBlockDataTransferClient CaParameterBlockDataTransferClient
        {
            get { return caParameterBlockDataTransferClient; }
            set { caParameterBlockDataTransferClient = value; }
        }

        /// <summary>Data access of the communication queue manager (device parameters).</summary>
        public IDataAccessServer CmDataAccessServer
        {
            get { return cmDataAccessServer; }
            set { cmDataAccessServer = value; }
        }

        /// <summary>Subscription service of the device model (connection state).</summary>
        public IBaseSubscriptionServer DmBaseSubscriptionServer
        {
            get { return dmBaseSubscriptionServer; }
            set { dmBaseSubscriptionServer = value; }
        }

        /// <summary>Parameter-block transfer (optional: null when not connected).</summary>
        public IParameterBlockDataTransferServer DmParameterBlockDataTransferServer
        {
            get { return dmParameterBlockDataTransferServer; }
            set { dmParameterBlockDataTransferServer = value; }
        }

        /// <summary>Transaction management of the communication queue manager.</summary>
        public ITransactionManagementServer CmTransactionManagementServer
        {
            get { return cmTransactionManagementServer; }
            set { cmTransactionManagementServer = value; }
        }

        /// <summary>The device sends multi-byte values big-endian.</summary>
        public EndianBitConverter BigBitConverter
        {
            get { return bigBitConverter; }
        }

        #endregion

        #region Connection

        /// <summary>
        /// Connection state as the device model last published it. When the device model reports
        /// its connection up (Connected) and the adapter has none of its own, the adapter opens
        /// one (a Closed state makes the main port reopen it).
        /// </summary>
        public EConnectionState ConnectionState
        {
            get { return connectionState; }
            // Every value is stored; an open is started only for Connected with no handle and no
            // open or close under way. For example, Connected arriving while a close runs starts
            // nothing here; the end of that close decides whether to reopen.
            set
            {
                connectionState = value;
                if (value == EConnectionState.Connected && connHandle == null && !connIsOpening && !connIsClosing)
                {
                    OpenConnection();
                }
            }
        }

        /// <summary>The adapter's own connection (null while closed).</summary>
        public ConnectionHandle ConnHandle
        {
            get { return connHandle; }
        }

        public bool ExistConnHandle
        {
            get { return connHandle != null; }
        }

        public string LockReference
        {
            get { return lockReference; }
        }

        public bool ConnIsOpening
        {
            get { return connIsOpening; }
        }

        public bool ConnIsClosing
        {
            get { return connIsClosing; }
        }

        /// <summary>Set while the main port deactivates: a closed connection is then not reopened.</summary>
        public bool WeAreAtDeactivating
        {
            get { return weAreAtDeactivating; }
            set { weAreAtDeactivating = value; }
        }

        /// <summary>
        /// Opens the adapter's connection to the device. An open connection is closed first and
        /// opened again (the device model reported it closed). When it is open, the main port
        /// tries its next job.
        /// </summary>
        public void OpenConnection()
        {
            // Decisions are taken under the lock, and the close or open sequence is started after
            // leaving it.
            bool closeFirst = false;
            lock (syncRoot)
            {
                // An open already under way, a deactivation or a missing server makes the call a
                // no-op, and no flag is set.
                if (connIsOpening || weAreAtDeactivating || cmTransactionManagementServer == null)
                {
                    return;
                }
                // A close is running: only the reopen is noted, and the end of that close calls
                // OpenConnection again.
                if (connIsClosing)
                {
                    reopenAfterClose = true;
                    return;
                }
                // An existing connection is closed with a reopen noted; connIsOpening is not set
                // here, so the OpenConnection called at the end of the close passes the first
                // check.
                if (connHandle != null)
                {
                    reopenAfterClose = true;
                    closeFirst = true;
                }
                else
                {
                    connIsOpening = true;
                }
            }
            if (closeFirst)
            {
                CloseConnection();
                return;
            }
            // connIsOpening was set under the lock, so a second call before the answer returns at
            // the first check.
            Sequence_OpenConnection(null);
        }

        /// <summary>
        /// Closes the adapter's connection. When it is closed, it is opened again (as the main
        /// port does on a Closed state) unless the port is deactivating; then the port's
        /// deactivation goes on.
        /// </summary>
        public void CloseConnection()
        {
            ConnectionHandle handle;
            lock (syncRoot)
            {
                // Nothing to close, a close already running, or no server: return. The handle is
                // copied under the lock so the request names the connection current at this
                // moment.
                if (connIsClosing || connHandle == null || cmTransactionManagementServer == null)
                {
                    return;
                }
                connIsClosing = true;
                handle = connHandle;
            }
            Sequence_CloseConnection(null, handle);
        }

        /// <summary>Lets go of the lock reference of the connection (the lock went with it).</summary>
        public void ReleaseLockReference()
        {
            lockReference = null;
        }

        /// <summary>
        /// Callers here pass null, so each open gets a new context named for logging.
        /// </summary>
        private void Sequence_OpenConnection(SequenceContext context)
        {
            if (context == null)
            {
                context = new SequenceContext("CaServiceEnvironment.OpenConnection");
            }
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_OpenConnection_Impl);
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        private void Sequence_OpenConnection_Impl(SequenceContext context)
        {
            // Only positions 0 and 1 are valid; a sequence not started or already past position 1
            // throws.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            // Position 0 sends the request with the context's request identifier; when
            // WaitForResponse(1) returns true the method returns here, otherwise BreakAfterYield
            // is set and the code goes straight on to read the result.
            if (context.ExecutionPosition == 0)
            {
                Log.Notice(this, "open connection");
                cmTransactionManagementServer.OpenConnectionRequest(context.RequestIdentifier);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            // The handle is the first response parameter when it is a ConnectionHandle; a failed
            // result, no parameters or another type leave it null.
            ConnectionHandle handle = null;
            if (context.ExecutionResult.IsSuccessful())
            {
                object[] parameters = context.ExecutionResult.Result.ResponseParameters;
                handle = parameters.Length > 0 ? parameters[0] as ConnectionHandle : null;
            }
            // A failed open still clears connIsOpening, so a later Connected state or
            // OpenConnection call can try again; nothing here retries.
            lock (syncRoot)
            {
                connIsOpening = false;
                connHandle = handle;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;

            if (handle == null)
            {
                Log.Warn(this, "open connection failed: " + context.ExecutionResult.Result.ResponseCode.Message);
                return;
            }
            Log.Notice(this, "connection open: " + handle);
            // The event is copied to a local so a handler removed between the check and the call
            // cannot cause a null call.
            SystemEnabledNotificationDelegate enabled = SystemEnabledNotificationEvent;
            if (enabled != null)
            {
                enabled(handle);
            }
            // A deactivation that began during the open closes the new connection at once; the end
            // of that close calls DeactivatePort.
            if (weAreAtDeactivating)
            {
                CloseConnection();
                return;
            }
            // Only a successful open that is not followed by a deactivation lets the main port go
            // on with its next job.
            if (mainPort != null)
            {
                mainPort.ExecuteNextJob();
            }
        }

        private void Sequence_CloseConnection(SequenceContext context, ConnectionHandle handle)
        {
            if (context == null)
            {
                context = new SequenceContext("CaServiceEnvironment.CloseConnection");
            }
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_CloseConnection_Impl);
            // The handle travels as the sequence parameter and is read back at position 0 as
            // SequenceParameters[0].
            CoRoutine.ExecuteSequence(context, new object[] { handle });
        }

        private void Sequence_CloseConnection_Impl(SequenceContext context)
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
                Log.Notice(this, "close connection");
                cmTransactionManagementServer.CloseConnectionRequest(context.RequestIdentifier, (ConnectionHandle)context.SequenceParameters[0]);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            // A failed close is only logged; the state below is reset as if the connection had
            // closed.
            if (!context.ExecutionResult.IsSuccessful())
            {
                Log.Warn(this, "close connection: " + context.ExecutionResult.Result.ResponseCode.Message);
            }
            bool reopen;
            lock (syncRoot)
            {
                connIsClosing = false;
                connHandle = null;
                lockReference = null;
                // Reopen when it was asked for or the main port is still active. For example, an
                // active port whose connection closes gets reopen true and calls OpenConnection
                // below; while deactivating, OpenConnection would return at once anyway.
                reopen = reopenAfterClose || (mainPort != null && mainPort.IsActive);
                reopenAfterClose = false;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;

            // Deactivation takes precedence over any reopen: the port's deactivation goes on and
            // no open is started.
            if (weAreAtDeactivating)
            {
                if (mainPort != null)
                {
                    mainPort.DeactivatePort();
                }
                return;
            }
            if (reopen)
            {
                OpenConnection();
            }
        }

        /// <summary>
        /// A notification counts as own for a null handle, while no own connection exists, or for
        /// an equal handle; with own handle A, a notification for B is ignored.
        /// </summary>
        private bool IsOwnConnection(ConnectionHandle handle)
        {
            ConnectionHandle own = connHandle;
            return handle == null || own == null || handle.Equals(own);
        }

        private void OnConnectionClosingNotification(ConnectionHandle handle)
        {
            if (!IsOwnConnection(handle))
            {
                return;
            }
            SystemClosingNotificationDelegate closing = SystemClosingNotificationEvent;
            if (closing != null)
            {
                closing(handle);
            }
        }

        private void OnConnectionAbortedNotification(ConnectionHandle handle, CommunicationManagementService.AbortResponseParameters parameters)
        {
            if (!IsOwnConnection(handle))
            {
                return;
            }
            lock (syncRoot)
            {
                // Only an abort of exactly the own handle clears it; a null handle passes the
                // filter but clears nothing.
                if (handle != null && handle.Equals(connHandle))
                {
                    connHandle = null;
                    lockReference = null;
                }
            }
            SystemAbortedNotificationDelegate aborted = SystemAbortedNotificationEvent;
            if (aborted != null)
            {
                aborted(handle);
            }
        }

        private void OnCommunicationEnabledNotification()
        {
            SystemEnabledNotificationDelegate enabled = SystemEnabledNotificationEvent;
            if (enabled != null)
            {
                // The current handle is passed, which is null while the adapter has no connection.
                enabled(connHandle);
            }
        }

        #endregion

        #region Delay

        /// <summary>Where delays are asked for: the timer of the port's application server, under the module's name.</summary>
        public void SetDelayRequestParameter(ApplicationServer applicationServer, string moduleName)
        {
            // The application server serves as the timer, and a null module name is stored as
            // empty so DelayRequest never passes null.
            timerServer = applicationServer;
            this.moduleName = moduleName ?? string.Empty;
        }

        /// <summary>
        /// Answers the sequence waiting under <paramref name="requestId"/> after
        /// <paramref name="delay"/>.
        /// </summary>
        public void DelayRequest(int requestId, TimeSpan delay)
        {
            // Without SetDelayRequestParameter the default application server's timer answers the
            // delay.
            ITimerServer timer = timerServer ?? ApplicationServer.Default;
            timer.DelayRequest(requestId, moduleName, delay);
        }

        #endregion

        public void Dispose()
        {
            // Set through the property so the handlers on the old client are detached; the other
            // fields and the events are only cleared.
            CaTransactionManagementClient = null;
            caDataAccessClient = null;
            dmBaseSubscriptionClient = null;
            caParameterBlockDataTransferClient = null;
            cmDataAccessServer = null;
            dmBaseSubscriptionServer = null;
            dmParameterBlockDataTransferServer = null;
            cmTransactionManagementServer = null;
            SystemClosingNotificationEvent = null;
            SystemEnabledNotificationEvent = null;
            SystemAbortedNotificationEvent = null;
            mainPort = null;
        }
    }
}
