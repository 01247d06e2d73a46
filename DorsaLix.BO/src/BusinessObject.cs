/*
 * Builds, starts, stops and releases a set of curve-related core managers. Initialize creates them
 * in dependency order from a description file and a schema file, both named by the main port's
 * configuration. Activate starts them and subscribes to UI data, Deactivate stops them, and
 * Dispose releases them. A StartupState field records how far this lifecycle got, and the
 * OperationStateManager, created in the constructor, outlives the other managers so it can report
 * initialization and activation errors. A static, GUID-keyed use list shares one remoting channel
 * among all instances: the first user registers it and the last one to leave unregisters it.
 * Published values for the communication-enabled flag and the language are pushed into the
 * managers and the description model, and a delay request runs as a resumable sequence that
 * forwards to the print manager's port.
 */
using System;
using System.Globalization;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using PrireLin.DataTypes;
using DorsaLix.BO.Calculation;
using DorsaLix.BO.Common;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.CurveTransmitting;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.OperationControl;
using DorsaLix.BO.Printing;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using EH.PCSW.Remoting.Channels.InteropChannel;
using Implementation = CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using Trace = PrireLin.Trace;

namespace DorsaLix.BO
{
    /// <summary>
    /// Callers are expected to run the constructor, then Initialize, Activate, Deactivate and
    /// Dispose; Activate and Deactivate check StartupState instead of assuming that order.
    /// </summary>
    public class BusinessObject : IBusinessObjectBase, System.IDisposable
    {
        /// <summary>
        /// Client references attached to the two UI subscriptions; HandleCommEnabledPublished and
        /// HandleLanguageIdPublished require the published item to carry the matching value.
        /// </summary>
        protected const int UiDataClientRefCommEnabled = 1;
        protected const int UiDataClientRefLanguageId = 2;

        /// <summary>
        /// Empty type whose single static instance is passed as the source object to several log
        /// and trace calls in the remoting channel code.
        /// </summary>
        protected class BusinessObjectStaticLogObj
        {
        }

        protected static BusinessObjectStaticLogObj _LogObj = new BusinessObjectStaticLogObj();

        #region for communication with Mainport
        /// <summary>
        /// Main port given to Initialize; Deactivate queues and dequeues the "BODeactivate" request
        /// on it around the teardown.
        /// </summary>
        private IMainPortBase _MainPort;
        #endregion

        /// <summary>
        /// Initialize moves Created to Initialized or InitializeFailed, Activate moves Initialized
        /// to Activated or ActivateFailed, Deactivate moves Activated and ActivateFailed back to
        /// Initialized, and Dispose resets to Created.
        /// </summary>
        protected enum StartupState
        {
            Created,
            Initialized,
            InitializeFailed,
            Activated,
            ActivateFailed
        }

        protected StartupState _StartupState = StartupState.Created;
        /// <summary>
        /// Exception from a failed Initialize, kept so that a later Activate can report it through
        /// OperationStateManager.SetInitialized.
        /// </summary>
        protected Exception _InitializeError;
        /// <summary>
        /// Exception from the last failed activation; cleared at the start of each activation
        /// attempt from the Initialized state.
        /// </summary>
        protected Exception _ActivateError;
        /// <summary>
        /// Channel shared by all instances; null when none is registered, including after
        /// RegisterRemotingChannel failed.
        /// </summary>
        protected static System.Runtime.Remoting.Channels.IChannel _RemotingChannel = null;
        /// <summary>
        /// GUIDs of the instances currently using the shared channel, used as a reference count: an
        /// empty list means the next StartUsingRemotingChannel registers the channel, and removing
        /// the last GUID unregisters it.
        /// </summary>
        protected static System.Collections.Specialized.StringCollection _RemotingChannelUseCount
            = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// True while this instance counts as a channel user; guards StopUsingRemotingChannel and
        /// the release in Dispose against counting this instance out twice.
        /// </summary>
        protected bool _UsingRemotingChannel;
        /// <summary>
        /// Per-instance key in the shared use list; two live instances add two distinct GUIDs, so
        /// the channel stays registered until both have left.
        /// </summary>
        protected readonly string _RemotingChannelUseGuid = System.Guid.NewGuid().ToString();

        // core objects
        protected DescriptionLoader _DescriptionLoader;
        protected DescriptionModel _DescriptionModel;
        protected TransmissionControl _TransmissionControl;
        protected OperationStateManager _OperationStateManager;
        protected SettingsManager _SettingsManager;
        protected CurveReaderClientManager _CurveReaderClientManager;
        protected DynamicAlgorithmsManager _DynamicAlgorithmsManager;
        protected CurveLoader _CurveLoader;
        protected PersistenceControl _PersistenceControl;
        protected CalculationManager _CalculationManager;
        protected SubscriptionResultDispatcher _SubscriptionDispatcher;
        protected PersistenceProvider _PersistenceProvider;
        protected PrintManager _PrintManager;
        public PrintManager PrintManager
        {
            get { return _PrintManager; }
        }

        /// <summary>
        /// Delegates to the print manager, so this only works between a successful Initialize and
        /// disposal, when _PrintManager is set.
        /// </summary>
        public IResourceManager ResourceManager
        {
            get { return _PrintManager.ResourceManager; }
        }

        // ui interaction services
        protected BaseSubscriptionConsumer _UiDataSubscriptionService;
        protected DataAccessConsumer _UiDataAccessService;
        /// <summary>
        /// Ids returned by the asynchronous subscribe calls; zero means no subscription is held,
        /// and the deactivate methods check for it before unsubscribing.
        /// </summary>
        protected int _CommEnabledSubscriptionId;
        /// <summary>
        /// Last communication-enabled value pushed to the managers; starts as false.
        /// </summary>
        protected bool _CommEnabled;
        protected int _LanguageIdSubscriptionId;
        /// <summary>
        /// Culture last applied to the description model; null until the first language
        /// publication.
        /// </summary>
        protected System.Globalization.CultureInfo _CultureInfo;

        protected PrireLin.BaseLib.CALTEZO.UserInteraction.FunctionExecutionManager _FuncExeManager;
        protected PrireLin.Services.EC.Interfaces.IBoCurveReadingServer _CurveFuncExeReadingServer;
        protected PrireLin.Services.EC.Interfaces.IBoCurveWritingServer _CurveFuncExeWritingServer;

        /// <summary>
        /// Settable from outside; this class only clears these two references when disposing.
        /// </summary>
        public PrireLin.Services.EC.Interfaces.IBoCurveReadingServer CurveFuncExeReadingServer
        {
            get { return _CurveFuncExeReadingServer; }
            set { _CurveFuncExeReadingServer = value; }
        }

        public PrireLin.Services.EC.Interfaces.IBoCurveWritingServer CurveFuncExeWritingServer
        {
            get { return _CurveFuncExeWritingServer; }
            set { _CurveFuncExeWritingServer = value; }
        }

        public DescriptionModel DescriptionModel
        {
            get
            {
                return this._DescriptionModel;
            }
        }

        public TransmissionControl TransmissionControl
        {
            get
            {
                return this._TransmissionControl;
            }
        }

        public OperationStateManager OperationStateManager
        {
            get
            {
                return this._OperationStateManager;
            }
        }

        public SettingsManager SettingsManager
        {
            get
            {
                return _SettingsManager;
            }
        }

        /// <summary>
        /// Exposes the curve reader manager through its interface.
        /// </summary>
        public ICurveReaderClientManager CurveReader
        {
            get
            {
                return _CurveReaderClientManager;
            }
        }

        public DynamicAlgorithmsManager DynamicAlgorithmsManager
        {
            get
            {
                return this._DynamicAlgorithmsManager;
            }
        }

        public CurveLoader CurveLoader
        {
            get
            {
                return _CurveLoader;
            }
        }

        public SubscriptionResultDispatcher SubscriptionDispatcher
        {
            get
            {
                return this._SubscriptionDispatcher;
            }
        }

        public PersistenceControl PersistenceControl
        {
            get
            {
                return this._PersistenceControl;
            }
        }

        public PersistenceProvider PersistenceProvider
        {
            get
            {
                return this._PersistenceProvider;
            }
        }

        /// <summary>
        /// The operation state manager is created here, not in Initialize, so Activate and
        /// Deactivate can report state even when Initialize was never called or failed.
        /// </summary>
        public BusinessObject()
            : base()
        {
            _OperationStateManager = new OperationStateManager();
        }

        /// <summary>
        /// On the finalizer path only the shared remoting-channel release in Dispose(bool) runs,
        /// not the managed teardown.
        /// </summary>
        ~BusinessObject()
        {
            this.Dispose(false);
        }

        #region Function execution
        /// <summary>
        /// CoRoutine
        /// </summary>
        /// <param name="context">SequenceContext</param>
        /// <param name="milliSeconds">Time(msec)</param>
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Impl_5d231ae3( SequenceContext context, [SequenceExecutionParameter]System.TimeSpan milliSeconds )
        {
#line hidden
            // Resumable body of the delay sequence; each call continues at
            // context.ExecutionPosition. A negative position means the sequence was never started
            // and is rejected.
            if( context.ExecutionPosition < 0 )
            {
                throw new Implementation.ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;
#line default
            // Position 0 falls through to 1, so a fresh run and a resumed run execute the same
            // single step.
            switch( context.ExecutionPosition )
            {
                case 0:
#line hidden
#line default
#line hidden
#line default
                    goto case 1;
                // The name "DelayRequest" plus the context's request identifier is queued on the
                // persistence control's main port while the delay is outstanding. It is removed
                // only after the response has arrived.
                case 1:
#line hidden
                    ((PrireLin.BaseLib.CALTEZO.Interfaces.Ports.IPortBase)(_PersistenceControl.MainPort)).AddRequestToQueue( ( "DelayRequest" + context.RequestIdentifier ) );
                    // The delay itself runs on the print manager's port as a child sequence; this
                    // sequence then yields and waits for that child's one response.
                    this._PrintManager.PortBase.Sequence_DelayRequest( context.NewChild(), milliSeconds );
                    context.Yield();
                    // If the response is not there yet, BreakAfterYield makes this call return so
                    // the sequence is resumed later at the same position. The queued request name
                    // stays in place until then.
                    if( context.WaitForResponse( 1 ) == false )
                    {
                        context.BreakAfterYield = true;
                        return;
                    }
                    ( ( PrireLin.BaseLib.CALTEZO.Interfaces.Ports.IPortBase )( _PersistenceControl.MainPort ) ).RemoveRequestFromQueue( ( "DelayRequest" + context.RequestIdentifier ) );
                    // Marking the sequence Finished ends it; any later resume with a position
                    // above 1 throws ExecutionFinishedException.
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                default:
                    if( context.ExecutionPosition > 1 )
                    {
                        throw new Implementation.ExecutionFinishedException();
                    }
#line default
                    break;
#line hidden
            }
#line default
            {
#line hidden
                object[] outputValue = context.SequenceParameters;
#line default
                outputValue[0] = milliSeconds;
#line hidden
            }
#line default
        }
        /// <summary>
        /// Adapter called by the sequence machinery. It unpacks the single TimeSpan that
        /// Sequence_DelayRequest stored in SequenceParameters[0] and runs the body; it is declared
        /// asynchronous-only.
        /// </summary>
        [Implementation.SequenceImplementationFound( SequenceSynchronizationType.AsynchronousOnly )]
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Proxy_5d231ae3( SequenceContext context )
        {
#line hidden
            object[] inputValue = context.SequenceParameters;
            this.Sequence_DelayRequest_Impl_5d231ae3( context, (System.TimeSpan)inputValue[0] );
#line default
        }

        /// <summary>
        /// Public entry point. It wraps the proxy as the context's sequence function, packs the
        /// delay into a one-element parameter array and hands both to CoRoutine.ExecuteSequence. A
        /// null context is replaced by a new one, and a disposed context is rejected because it
        /// cannot be reused.
        /// </summary>
        public void Sequence_DelayRequest( CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, System.TimeSpan milliSeconds )
        {
            Implementation.SequenceFunction seqFunction = new Implementation.SequenceFunction( this.Sequence_DelayRequest_Proxy_5d231ae3 );
            if( context == null )
                context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();

            // Check disposed flag to prevent possible ObjectDisposedException in .NET remoting async call
            if( context.IsDisposed() == true )
                throw new System.ObjectDisposedException( "SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again." );

            context.ContextInformation.SequenceFunction = seqFunction;
#line hidden
            // This layout must match the proxy, which reads index 0 as a TimeSpan.
            object[] inputValue = new object[ 1 ];
            SequenceContext objRef_d9f54d5d59cb4d58b16addbade01e03b = context;
            inputValue[0] = milliSeconds;
            CoRoutine.ExecuteSequence( objRef_d9f54d5d59cb4d58b16addbade01e03b, inputValue );
#line default
        }
        #endregion

        /// <summary>
        /// Builds the core objects in an order that matters, because each manager is constructed
        /// from ones created before it. For example, SettingsManager takes the UI data access
        /// service stored by InitializeUiDataAccess and the CalculationManager built from the
        /// description model. On any failure the state becomes InitializeFailed, the error is
        /// stored for Activate, everything but the operation state manager is disposed, and the
        /// exception is rethrown after DbC.Fail.
        /// </summary>
        public void Initialize(PrireLin.BaseLib.CALTEZO.UserInteraction.FunctionExecutionManager manager, BaseSubscriptionConsumer uiDataSubscriptionConsumer, BaseSubscriptionConsumer onlineParamSubscriptionConsumer, DataAccessConsumer uiDataAccessConsumer, IMainPortBase mainPort, PrireLin.BaseLib.CALTEZO.Ports.ITimerProvider timerProvider, IModuleServiceProvider serviceProvider, IResourceManager resourceManager)
        {
            Log.Notice( this, "MethodEnter: Initialize" );
            try
            {
                DbC.RequireParameterNotNull( this, uiDataSubscriptionConsumer );
                DbC.RequireParameterNotNull( this, onlineParamSubscriptionConsumer );
                DbC.RequireParameterNotNull( this, uiDataAccessConsumer );
                this._MainPort = mainPort;

                // Joins the shared channel before anything else; DisposeAllButOpStateManager
                // leaves it again if a later step fails.
                StartUsingRemotingChannel();

                InitializeUiDataAccess(uiDataSubscriptionConsumer, uiDataAccessConsumer);

                // The dispatcher gets the online-parameter subscription consumer, not the UI one
                // used for communication and language monitoring.
                this._SubscriptionDispatcher = new SubscriptionResultDispatcher();
                this._SubscriptionDispatcher.SetSubscriptionService(onlineParamSubscriptionConsumer);

                // prepare core
                _DescriptionLoader = new DescriptionLoader(_OperationStateManager);
                // The value passed to Load is the SpecificConfigurationFile attribute of the main
                // port configuration.
                string xmlString = GetDescriptionFile(mainPort);
                _DescriptionLoader.Load(xmlString);
                _DescriptionLoader.InitializeDynamicAlgo();
                _DescriptionModel = _DescriptionLoader.DescriptionModel;

                // The schema is read here as text from the file named by
                // SpecificConfigurationSchema and handed to PersistenceControl together with the
                // XML of the loaded description document.
                string xmlSquashString = LoadEcDescriptionSchema(GetDescriptionFileSchema(mainPort));
                _PersistenceControl = new PersistenceControl(_DescriptionLoader.Document.OuterXml, xmlSquashString);
                // MainPort is assigned before Initialize; the delay sequence later queues its
                // requests on this port.
                _PersistenceControl.MainPort = mainPort;
                _PersistenceControl.Initialize(_DescriptionModel, _OperationStateManager, timerProvider, resourceManager);

                _CalculationManager = new CalculationManager(_DescriptionModel);
                _TransmissionControl = new TransmissionControl(_DescriptionModel, _CalculationManager, serviceProvider);
                _SettingsManager = new SettingsManager( _OperationStateManager, _DescriptionModel, _CalculationManager, _SubscriptionDispatcher, _UiDataAccessService );

                this._FuncExeManager = manager;
                // Registers this object with the function execution manager under the name
                // "Envelopecurve"; RemoveFromFuncExeManager undoes this.
                this._FuncExeManager.Initialize("Envelopecurve", this);

                _PersistenceProvider = new PersistenceProvider();
                _PersistenceProvider.Initialize(_OperationStateManager, _DescriptionModel, _PersistenceControl, _SubscriptionDispatcher);

                _CurveReaderClientManager = new CurveReaderClientManager( this._FuncExeManager, _TransmissionControl, _DescriptionModel, _PersistenceControl, _SettingsManager, _CalculationManager, _SubscriptionDispatcher, _PersistenceProvider, this._OperationStateManager, timerProvider );

                _DynamicAlgorithmsManager = new DynamicAlgorithmsManager(_DescriptionModel, _CalculationManager, _SubscriptionDispatcher);

                _CurveLoader = new CurveLoader();
                _CurveLoader.Initialize(_DescriptionModel, _PersistenceControl);

                _PrintManager = new PrintManager( mainPort );
                _PrintManager.Initialize( this, resourceManager, _DescriptionModel, _PersistenceControl, _CurveReaderClientManager );

                // Runs only after both the print manager and the curve reader manager exist; the
                // print manager joins the curve reader's clients under its ToString text.
                _CurveReaderClientManager.AddClient(this._PrintManager.ToString());

                // Reached only when every step succeeded; Activate starts the managers only from
                // this state.
                this._StartupState = StartupState.Initialized;
                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                this._StartupState = StartupState.InitializeFailed;
                this._InitializeError = ex;

                // The operation state manager is kept so that Activate can still report
                // _InitializeError through it.
                DisposeAllButOpStateManager();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message, null);
                DbC.Fail(this, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Suppressing finalization stops the finalizer from running the channel release a second
        /// time through Dispose(false).
        /// </summary>
        public void Dispose()
    	{
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// With disposing true, this releases all managers and references. On both paths it then
        /// removes this instance from the shared channel use list if it is still marked as a user.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if( disposing )
            {
                this._StartupState = StartupState.Created;

                this.DisposeAllButOpStateManager();

                if( this._OperationStateManager != null )
                {
                    _OperationStateManager.Dispose();
                    this._OperationStateManager = null;
                }

                if( _LogObj != null )
                {
                    _LogObj = null;
                }
                this._MainPort = null;

                _CurveFuncExeReadingServer = null;
                _CurveFuncExeWritingServer = null;

                _UiDataAccessService = null;
                _UiDataSubscriptionService = null;
            }

            #region forremotingchannel
            // When disposing is true, DisposeAllButOpStateManager has normally already left the
            // channel through StopUsingRemotingChannel and cleared the flag, so this block mostly
            // matters on the finalizer path. If this GUID is already gone, the block does nothing.
            // For example, with two GUIDs listed, removing this one leaves one, and the channel
            // stays registered.
            if( this._UsingRemotingChannel )
            {
                this._UsingRemotingChannel = false;
                // unregister the remoting channel (after the last user has disposed)
                if( _RemotingChannelUseCount != null
                    && _RemotingChannelUseCount.Count != 0
                    && _RemotingChannelUseCount.Contains( _RemotingChannelUseGuid ) )
                {
                    _RemotingChannelUseCount.Remove( _RemotingChannelUseGuid );
                    if( _RemotingChannelUseCount.Count == 0 )
                    {
                        this.UnregisterRemotingChannel();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Tears down the managers, print manager first, and nulls each one so that repeated calls
        /// and later null checks skip it. It serves both the Initialize failure path and Dispose,
        /// so every step tolerates members that were never created.
        /// </summary>
        protected virtual void DisposeAllButOpStateManager()
        {
            if( this._PrintManager != null )
            {
                _PrintManager.Dispose();
                _PrintManager = null;
            }

            if( this._PersistenceProvider != null )
            {
                _PersistenceProvider.Dispose();
                _PersistenceProvider = null;
            }

            if( this._DynamicAlgorithmsManager != null )
            {
                _DynamicAlgorithmsManager.Dispose();
                _DynamicAlgorithmsManager = null;
            }

            if( this._CurveReaderClientManager != null )
            {
                _CurveReaderClientManager.Dispose();
                _CurveReaderClientManager = null;
            }

            if( this._SettingsManager != null )
            {
                _SettingsManager.Dispose();
                _SettingsManager = null;
            }

            if( this._CurveLoader != null )
            {
                _CurveLoader.Dispose();
                _CurveLoader = null;
            }

            if( this._PersistenceControl != null )
            {
                _PersistenceControl.Dispose();
                _PersistenceControl = null;
            }

            if( this._SubscriptionDispatcher != null )
            {
                // The subscription service is detached before the dispatcher is disposed.
                _SubscriptionDispatcher.ClearSubscriptionService();
                _SubscriptionDispatcher.Dispose();
                _SubscriptionDispatcher = null;
            }

            if( this._DescriptionLoader != null )
            {
                _DescriptionLoader.Dispose();
                _DescriptionLoader = null;
            }

            // The description model came from the loader, so only the reference is dropped.
            _DescriptionModel = null;

            // The channel is left last, after every manager that was built on top of it is gone.
            this.StopUsingRemotingChannel();
        }

        #region RemotingChannel
        // do not call in BODispose()
        protected void StartUsingRemotingChannel()
        {
            Log.Notice( this, "MethodEnter: StartUsingRemotingChannel" );
            try
            {
                if( _RemotingChannelUseCount.Count == 0 )
                {
                    // RegisterRemotingChannel catches its own failures, so the GUID is still added
                    // and the flag set even when no channel could be registered.
                    this.RegisterRemotingChannel();
                }
                this._UsingRemotingChannel = true;
                // another channel using remoting module available
                // increase counter and don't dispose module at this time
                if( !_RemotingChannelUseCount.Contains( _RemotingChannelUseGuid ) )
                {
                    _RemotingChannelUseCount.Add( _RemotingChannelUseGuid );
                }

                LogTrace.Method.TerminateNormally( this, "StartUsingRemotingChannel" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException( this, ex );
                LogTrace.Method.TerminateAbnormal( this, "StartUsingRemotingChannel", ex.Message, null );
                throw;
            }
        }

        /// <summary>
        /// Leaves the shared channel and unregisters it when this instance was the last user.
        /// Returns early when this instance is not a user, and also when the list is already empty,
        /// in which case an error is traced and the flag stays set.
        /// </summary>
        protected void StopUsingRemotingChannel()
        {
            Log.Notice( this, "MethodEnter: StopUsingRemotingChannel" );
            try
            {
                if( _UsingRemotingChannel == false )
                    return;  // nothing to do

                if( _RemotingChannelUseCount.Count == 0 )
                {
                    Trace.Error( this, "Remoting channel use count is zero already" );
                    // critical fault! remoting channel is already closed. We don't need to close it.
                    return;
                }

                this._UsingRemotingChannel = false;
                // is there another channel using remoting module?
                // decrease counter
                if( _RemotingChannelUseCount.Contains( _RemotingChannelUseGuid ) )
                {
                    _RemotingChannelUseCount.Remove( _RemotingChannelUseGuid );
                    if( _RemotingChannelUseCount.Count == 0 )
                    {
                        this.UnregisterRemotingChannel();
                    }
                }
                LogTrace.Method.TerminateNormally( this, "StopUsingRemotingChannel" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException( this, ex );
                LogTrace.Method.TerminateAbnormal( this, "StopUsingRemotingChannel", ex.Message, null );
                throw;
            }
        }

        /// <summary>
        /// Creates and registers the InteropChannel named "EcPersistenceRemoteClient" with interop
        /// client and server formatter sink providers. Failures are traced and leave
        /// _RemotingChannel null instead of propagating.
        /// </summary>
        protected void RegisterRemotingChannel()
        {
            Log.Notice( this, "RegisterRemotingChannel" );
            try
            {
                System.Runtime.Remoting.Channels.IChannel channel;
                System.Collections.Hashtable props = new System.Collections.Hashtable();

                // A channel already registered under this name is stopped and unregistered first,
                // because .NET Remoting does not accept two channels with the same name. A failure
                // there is only traced, and registration still proceeds.
                channel = System.Runtime.Remoting.Channels.ChannelServices.GetChannel("EcPersistenceRemoteClient");

                if (channel != null)
                {
                    try
                    {
                        if (channel is InteropChannel)
                        {
                            (channel as InteropChannel).StopListening(null);
                        }
                        System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
                    }
                    catch (Exception ex)
                    {
                        Trace.CatchedException(this, ex);
                        Trace.Error(_LogObj, "Unable to unregister a remoting channel remainder", ex);
                    }
                }

                props["name"] = "EcPersistenceRemoteClient";

                System.Runtime.Remoting.Channels.IClientChannelSinkProvider clientProvider = new InteropIClientFormatterSinkProvider();
                System.Runtime.Remoting.Channels.IServerChannelSinkProvider serverProvider = new InteropIServerFormatterSinkProvider();

                _RemotingChannel = new InteropChannel(props, clientProvider, serverProvider);

                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(_RemotingChannel);

                Log.Debug( _LogObj, "Remoting channel registered" );
                LogTrace.Method.TerminateNormally( _LogObj, "RegisterRemotingChannel" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException(this, ex);
                // failed to open remoting module channel - abort
                _RemotingChannel = null;
                LogTrace.Method.TerminateAbnormal( _LogObj, "RegisterRemotingChannel", ex.Message, null );
            }
        }

        /// <summary>
        /// Stops and unregisters the shared channel and clears the static reference; with no
        /// channel registered it only logs. Exceptions are traced and not rethrown, so disposal
        /// continues.
        /// </summary>
        protected void UnregisterRemotingChannel()
        {
            Log.Notice( this, "UnregisterRemotingChannel" );
            try
            {
                if( _RemotingChannel == null )
                {
                    Log.Debug( this, "No remoting channel registered" );
                    LogTrace.Method.TerminateNormally( _LogObj, "UnregisterRemotingChannel" );
                    return;
                }

                if (_RemotingChannel is InteropChannel)
                {
                    (_RemotingChannel as InteropChannel).StopListening(null);
                }

                System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel( _RemotingChannel );
                _RemotingChannel = null;
                Log.Debug( _LogObj, "Remoting channel unregistered" );
                LogTrace.Method.TerminateNormally( _LogObj, "UnregisterRemotingChannel" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException(this, ex);
                Trace.Error( _LogObj, ex.Message, ex );
            }
        }
        #endregion

        /// <summary>
        /// Returns the whole text of the schema file. Any read failure raises a HazardousError
        /// incident through the operation state manager and is rethrown, which sends Initialize
        /// down its failure path.
        /// </summary>
        protected virtual string LoadEcDescriptionSchema( string schemaFilePath )
        {
            bool fileexist = false;
            try
            {
                string xmlSquashString;
                using( System.IO.TextReader reader = new System.IO.StreamReader( schemaFilePath ) )
                {
                    xmlSquashString = reader.ReadToEnd();
                    reader.Close();
                }

                return xmlSquashString;
            }
            catch( Exception ex )
            {
                Trace.CatchedException(this, ex);
                PrireLin.DataTypes.EC.Implementations.BoIncident obj;
                // With fileexist false, the incident kind is FailureReadingResourceFile and no
                // file path argument is added.
                if( !fileexist )
                {
                    obj = new PrireLin.DataTypes.EC.Implementations.BoIncident( PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity.HazardousError, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind.FailureReadingResourceFile );
                }
                else
                {
                    if( System.IO.File.Exists( schemaFilePath ) )
                        obj = new PrireLin.DataTypes.EC.Implementations.BoIncident( PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity.HazardousError, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind.FailureOpeningResourceFile );
                    else
                        obj = new PrireLin.DataTypes.EC.Implementations.BoIncident( PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity.HazardousError, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind.ResourceFileNotFound );
                    obj.AddArgument( "FilePath", schemaFilePath );
                }
                obj.Error = ex;
                _OperationStateManager.RaiseIncident( obj );
                throw;
            }
        }

        /// <summary>
        /// Returns the SpecificConfigurationFile attribute, which Initialize passes to
        /// DescriptionLoader.Load. Both the port and the attribute value must be non-null.
        /// </summary>
        protected string GetDescriptionFile(IMainPortBase mainport)
        {
            Log.Notice(this, "EnvelopeCurveBO.GetDescriptionFile, mainport:" + mainport);
            DbC.RequireParameterNotNull(this, mainport);
            string xmlFileName = mainport.GetConfigAttribute("SpecificConfigurationFile");
            DbC.RequireParameterNotNull(this, xmlFileName);
            return xmlFileName;
        }

        /// <summary>
        /// Returns the schema file path from the SpecificConfigurationSchema attribute, with the
        /// same non-null requirements.
        /// </summary>
        protected string GetDescriptionFileSchema(IMainPortBase mainport)
        {
            Log.Notice(this, "EnvelopeCurveBO.GetDescriptionFileSchema, mainport:" + mainport);
            DbC.RequireParameterNotNull(this, mainport);
            string xmlFileName = mainport.GetConfigAttribute("SpecificConfigurationSchema");
            DbC.RequireParameterNotNull(this, xmlFileName);
            return xmlFileName;
        }

        /// <summary>
        /// Undoes the registration made in Initialize; does nothing if Initialize never stored a
        /// manager.
        /// </summary>
        public void RemoveFromFuncExeManager()
        {
            if( this._FuncExeManager != null )
                this._FuncExeManager.Remove( this );
        }

        /// <summary>
        /// Starts the managers, and only from the Initialized state, then reports the outcome
        /// through SetInitialized: null on success, otherwise the error. In Created or
        /// InitializeFailed state it only reports an error. When already Activated or
        /// ActivateFailed it does nothing, so retrying after a failed activation first needs
        /// Deactivate, which resets the state to Initialized.
        /// </summary>
        public void Activate()
        {
            switch (this._StartupState)
            {
                case StartupState.Created:
                    {
                        this._OperationStateManager.SetInitialized(new CoDIAException("Activation in non-initialized state."));
                    } break;
                case StartupState.InitializeFailed:
                    {
                        this._OperationStateManager.SetInitialized(this._InitializeError);
                    } break;
                case StartupState.Activated:
                case StartupState.ActivateFailed:
                    {
                    } break;
                // Reached from Initialized. The communication and language subscriptions are
                // requested through ActivateUiDataAccess before any manager is activated.
                default:
                    {
                        try
                        {
                            this._ActivateError = null;

                            ActivateUiDataAccess();
                            this._TransmissionControl.Activate();
                            this._SettingsManager.AsyncActivateOnConnectionConnected();
                            this._CurveReaderClientManager.Activate();
                            this._DynamicAlgorithmsManager.Activate();
                            this._PersistenceProvider.Activate();
                        }
                        catch (Exception ex)
                        {
                            Trace.CatchedException(this, ex);
                            // The error is reported and rethrown; Deactivate later handles
                            // ActivateFailed by resetting to Initialized and only calling
                            // SetTerminating.
                            this._StartupState = StartupState.ActivateFailed;
                            this._ActivateError = ex;
                            this._OperationStateManager.SetInitialized(this._ActivateError);

                            throw;
                        }

                        // Reached only when every activation call returned; SetInitialized(null)
                        // signals success.
                        this._StartupState = StartupState.Activated;
                        this._OperationStateManager.SetInitialized(null);
                    } break;
            }
        }

        /// <summary>
        /// Stops what Activate started. States before activation only signal terminating, and
        /// ActivateFailed also goes back to Initialized; the Activated path does the full teardown.
        /// </summary>
        public void Deactivate()
        {
            Log.Notice(this, "MethodEnter: Deactivate, state: " + this._StartupState);
            switch (this._StartupState)
            {
                case StartupState.Created:
                case StartupState.Initialized:
                case StartupState.InitializeFailed:
                    {
                        this._OperationStateManager.SetTerminating();
                    } break;
                case StartupState.ActivateFailed:
                    {
                        this._StartupState = StartupState.Initialized;
                        this._OperationStateManager.SetTerminating();
                    } break;
                // The "BODeactivate" request stays queued on the main port for the whole teardown
                // and is removed at its end. The state goes back to Initialized first, so a later
                // Activate can restart.
                case StartupState.Activated:
                default:
                    {
                        // casting is needed because multiple interface inheritance
                        _MainPort.AddRequestToQueue("BODeactivate");
                        this._StartupState = StartupState.Initialized;
                        DeactivateUiDataAccess();
                        this._OperationStateManager.SetTerminating();

                        // The managers are deactivated after UI monitoring is dropped and
                        // terminating is signalled, so published UI values no longer reach them
                        // during shutdown.
                        this._DynamicAlgorithmsManager.Deactivate();
                        this._CurveReaderClientManager.Deactivate();
                        this._SettingsManager.Deactivate();
                        this._PersistenceProvider.Deactivate();
                        this._TransmissionControl.Deactivate();

                        // dispose ui data access because it is not allowed before BusinessObject.Deactivate
                        DisposeUiDataAccess();
                        _MainPort.RemoveRequestFromQueue("BODeactivate");
                    } break;
            }
        }

        #region UI data access
        /// <summary>
        /// Only stores the two services; the subscriptions are made in ActivateUiDataAccess.
        /// </summary>
        protected virtual void InitializeUiDataAccess( BaseSubscriptionConsumer subscriptionService, DataAccessConsumer dataService )
        {
            this._UiDataSubscriptionService = subscriptionService;
            this._UiDataAccessService = dataService;
        }

        /// <summary>
        /// Runs DeactivateUiDataAccess again while the subscription service is still set, and the
        /// zero-id checks make that second pass skip unsubscribing. Afterwards both references are
        /// null, so ActivateUiDataAccess needs a new InitializeUiDataAccess call first.
        /// </summary>
        protected virtual void DisposeUiDataAccess()
        {
            if( this._UiDataSubscriptionService != null )
            {
                DeactivateUiDataAccess();
                this._UiDataSubscriptionService = null;
            }

            if( this._UiDataAccessService != null )
            {
                this._UiDataAccessService = null;
            }
        }

        /// <summary>
        /// The Published handler is attached before subscribing. The subscription ids arrive later,
        /// through the finished handlers.
        /// </summary>
        protected virtual void ActivateUiDataAccess()
        {
            this._UiDataSubscriptionService.Published += new BaseSubscriptionClient.PublishedEventHandler( HandleUiDataPublished );
            ActivateDtmStateMonitoring();
            ActivateLanguageMonitoring();
        }

        protected virtual void DeactivateUiDataAccess()
        {
            this._UiDataSubscriptionService.Published -= new BaseSubscriptionClient.PublishedEventHandler( HandleUiDataPublished );
            DeactivateDtmStateMonitoring();
            DeactivateLanguageMonitoring();
        }

        /// <summary>
        /// Routes a publication by subscription id to the matching handler and ignores other ids.
        /// Any exception raised while handling is traced and not passed back to the subscription
        /// service.
        /// </summary>
        protected virtual void HandleUiDataPublished( int subscriptionId, CoDIA.Services.Application.DataAccess.BaseSubscriptionService.SubscriptionData[] data )
        {
            try
            {
                DbC.RequireParameterNotNull( this, data );
                if( subscriptionId == this._CommEnabledSubscriptionId )
                {
                    HandleCommEnabledPublished( data );
                    return;
                }
                if( subscriptionId == this._LanguageIdSubscriptionId )
                {
                    HandleLanguageIdPublished( data );
                    return;
                }
            }
            catch( Exception ex )
            {
                Trace.CatchedException( this, ex );
            }
        }
        #endregion

        #region DTM state monitoring
        /// <summary>
        /// Subscribes to CommunicationInformation.CommunicationEnabled with client reference
        /// UiDataClientRefCommEnabled. The id is stored only when
        /// HandleSubscribeCommEnabledFinished reports success.
        /// </summary>
        protected virtual void ActivateDtmStateMonitoring()
        {
            DbC.RequireMemberNotNull( this, this._UiDataSubscriptionService );
            DataReference commEnabledReference = new DataReference( new DataObjectReferenceValue( "CommunicationInformation.CommunicationEnabled" ), UiDataClientRefCommEnabled );
            BaseSubscriptionConsumer.SubscribeFinishedHandler finishedHandler = new BaseSubscriptionConsumer.SubscribeFinishedHandler( HandleSubscribeCommEnabledFinished );
            this._UiDataSubscriptionService.Subscribe( new DataReference[] { commEnabledReference }, finishedHandler );
        }

        /// <summary>
        /// Unsubscribes only when an id was stored, then resets it to zero so that a second call
        /// does nothing.
        /// </summary>
        protected virtual void DeactivateDtmStateMonitoring()
        {
            DbC.RequireMemberNotNull( this, this._UiDataSubscriptionService );
            if( this._CommEnabledSubscriptionId != 0 )
            {
                this._UiDataSubscriptionService.Unsubscribe( this._CommEnabledSubscriptionId, null );
                this._CommEnabledSubscriptionId = 0;
            }
        }

        /// <summary>
        /// An unsuccessful subscribe leaves the id at zero, so DeactivateDtmStateMonitoring has
        /// nothing to unsubscribe.
        /// </summary>
        protected virtual void HandleSubscribeCommEnabledFinished( CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse response )
        {
            if( response.IsSuccessful() )
            {
                this._CommEnabledSubscriptionId = response.SubscriptionId;
            }
        }

        /// <summary>
        /// Expects exactly one item with client reference 1 and a BooleanValue. The value is
        /// forwarded only when it changes: starting from false, a publication of true goes to each
        /// non-null manager, and a second true returns early. The null checks let this run while
        /// managers are partly disposed.
        /// </summary>
        protected virtual void HandleCommEnabledPublished( CoDIA.Services.Application.DataAccess.BaseSubscriptionService.SubscriptionData[] data )
        {
            DbC.RequireParameterNotNull( this, data );
            DbC.Require( this, data.Length == 1, "Invalid CommEnabled data array size" );
            DbC.Require( this, data[0].ClientReference == UiDataClientRefCommEnabled, "Invalid CommEnabled data client reference" );
            DbC.Require( this, data[0].Value is BooleanValue, "Invalid CommEnabled data value type" );

            bool commEnabled = ( data[0].Value as BooleanValue ).Value;
            if( commEnabled == this._CommEnabled )
                return;

            this._CommEnabled = commEnabled;

            if( this._PersistenceProvider != null )
                this._PersistenceProvider.SetCommEnabled( this._CommEnabled );
            if( this._SettingsManager != null )
                this._SettingsManager.SetCommEnabled( this._CommEnabled );
            if( this._CurveReaderClientManager != null )
                this._CurveReaderClientManager.SetCommEnabled( this._CommEnabled );
            if( this._DynamicAlgorithmsManager != null )
                this._DynamicAlgorithmsManager.SetCommEnabled( this._CommEnabled );
            if( this._PrintManager != null )
                this._PrintManager.SetCommEnabled( this._CommEnabled );
        }
        #endregion

        #region Language monitoring
        /// <summary>
        /// Same pattern as the communication flag, for EnvironmentInformation.LanguageId with
        /// client reference UiDataClientRefLanguageId.
        /// </summary>
        protected virtual void ActivateLanguageMonitoring()
        {
            DbC.RequireMemberNotNull( this, this._UiDataSubscriptionService );
            DataReference languageIdReference = new DataReference( new DataObjectReferenceValue( "EnvironmentInformation.LanguageId" ), UiDataClientRefLanguageId );
            BaseSubscriptionConsumer.SubscribeFinishedHandler finishedHandler = new BaseSubscriptionConsumer.SubscribeFinishedHandler( HandleSubscribeLanguageIdFinished );
            this._UiDataSubscriptionService.Subscribe( new DataReference[] { languageIdReference }, finishedHandler );
        }

        /// <summary>
        /// Unsubscribes only when an id was stored, and resets it to zero afterwards.
        /// </summary>
        protected virtual void DeactivateLanguageMonitoring()
        {
            DbC.RequireMemberNotNull( this, this._UiDataSubscriptionService );
            if( this._LanguageIdSubscriptionId != 0 )
            {
                this._UiDataSubscriptionService.Unsubscribe( this._LanguageIdSubscriptionId, null );
                this._LanguageIdSubscriptionId = 0;
            }
        }

        /// <summary>
        /// Stores the language subscription id on success; any exception is only traced.
        /// </summary>
        protected virtual void HandleSubscribeLanguageIdFinished( CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse response )
        {
            Log.Notice( this, "MethodEnter: HandleSubscribeLanguageIdFinished" );
            try
            {
                if( response.IsSuccessful() )
                {
                    this._LanguageIdSubscriptionId = response.SubscriptionId;
                }
                LogTrace.Method.TerminateNormally( this, "HandleSubscribeLanguageIdFinished" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException( this, ex );
                LogTrace.Method.TerminateAbnormal( this, "HandleSubscribeLanguageIdFinished", ex.Message, null );
            }
        }

        /// <summary>
        /// Expects one item with client reference 2 holding an ICultureInfoDataType. The first
        /// culture is always applied because _CultureInfo starts as null; later ones are applied
        /// only if they differ. For example, en-US followed by en-US is ignored, while a following
        /// de-DE reaches DescriptionModel.SetCulture. Errors are traced and not rethrown.
        /// </summary>
        protected virtual void HandleLanguageIdPublished( CoDIA.Services.Application.DataAccess.BaseSubscriptionService.SubscriptionData[] data )
        {
            Log.Notice( this, "MethodEnter: HandleLanguageIdPublished" );
            try
            {
                DbC.RequireParameterNotNull( this, data );
                DbC.Require( this, data.Length == 1, "Invalid LanguageId data array size" );
                DbC.Require( this, data[0].ClientReference == UiDataClientRefLanguageId, "Invalid LanguageId data client reference" );
                DbC.Require( this, data[0].Value is ICultureInfoDataType, "Invalid LanguageId data value type" );

                System.Globalization.CultureInfo cultureInfo = ( data[0].Value as ICultureInfoDataType ).Value;
                if( this._CultureInfo != null && cultureInfo.Equals( this._CultureInfo ) )
                    return;

                this._CultureInfo = cultureInfo;
                this._DescriptionModel.SetCulture( this._CultureInfo );
                LogTrace.Method.TerminateNormally( this, "HandleLanguageIdPublished" );
            }
            catch( Exception ex )
            {
                Trace.CatchedException( this, ex );
                LogTrace.Method.TerminateAbnormal( this, "HandleLanguageIdPublished", ex.Message, null );
            }
        }
        #endregion
    }
}
