/*
 * Connects the comparison view, the function execution client, the connection observer and the
 * port to the main state machine, in both directions. Events from the panel, the client and the
 * observer are turned into signals for the state machine. The state machine then calls back into
 * the internal Process and Sequence methods as its actions. Three fields carry the state between
 * those calls: the input mode for each dataset, a file array kept at the same indexes, and the
 * handle of the running compare. Progress and finished notifications are checked against that
 * handle, and ConfirmShutDown detaches every handler that shutdown removes and resets all three.
 */
using System;
using System.IO;

using CoDIA.BasicDataTypes;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine
{
    /// <summary>
    /// Actions of state machine.
    /// </summary>
    internal class MainStateMachineActionLayer
    {
        /// <summary>
        /// Target of every SendAndExecuteSignal call; the state machine decides what each signal
        /// does and may call back into this class.
        /// </summary>
        private MainStateMachine _MainStateMachine;

        /// <summary>
        /// One input mode per dataset; null until the first input mode selection arrives, so no
        /// selection is ready before that.
        /// </summary>
        private EDatasetSelectionType[] _DatasetsSelection;
        /// <summary>
        /// Kept at the same indexes as _DatasetsSelection; only File entries are read. It is
        /// recreated, all null, on every input mode change, so earlier file picks are dropped.
        /// </summary>
        private FileInfo[] _SelectedFiles;

        /// <summary>
        /// Handle of the compare started by Sequence_StartCompare; null while no compare was
        /// started successfully. Progress and finished events with any other handle are ignored.
        /// </summary>
        private FunctionInstanceHandle _FunctionHandle;

        private IComparisonGuiPanel _GuiPanel;

        /// <summary>
        /// Its CanCommunicate value decides whether Online datasets count as ready.
        /// </summary>
        private ConnectionStateObserver _ConnectionStateObserver;
        /// <summary>
        /// Writes configuration changes and the result timestamp through the port's data access
        /// server.
        /// </summary>
        private BoDatasetWriter _BoDatasetWriter;

        private IFunctionExecutionServer _FunctionExecutionServer;
        private FunctionExecutionClient _FunctionExecutionClient;
        private DtmUserInterfacePort _ControlPort;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="mainStateMachine">Reference to main state machine where actions are called.</param>
        /// <param name="guiPanel">Reference to view user control.</param>
        /// <param name="functionExecutionServer">Function execution server. Used for event notification from view.</param>
        /// <param name="functionExecutionClient">Function execution client. Used for execute functions on back end.</param>
        public MainStateMachineActionLayer(MainStateMachine mainStateMachine, 
                                           IComparisonGuiPanel guiPanel,
                                           DtmUserInterfacePort controlPort,
                                           IFunctionExecutionServer functionExecutionServer, 
                                           FunctionExecutionClient functionExecutionClient)
        {
            // All five references are required; later code dereferences them without further
            // checks.
            DbC.RequireParameterNotNull(this, mainStateMachine, guiPanel, controlPort);
            DbC.RequireParameterNotNull(this, functionExecutionClient, functionExecutionServer);

            _MainStateMachine = mainStateMachine;
            _ControlPort = controlPort;

            _GuiPanel = guiPanel;

            _FunctionExecutionClient = functionExecutionClient;
            _FunctionExecutionServer = functionExecutionServer;

            // The handler is attached before observation starts, so a change reported as soon as
            // observation starts still reaches this class.
            _ConnectionStateObserver = new ConnectionStateObserver();
            _ConnectionStateObserver.Initialize(controlPort.BaseSubscriptionServer,
                                                controlPort.BaseSubscriptionClient);
            _ConnectionStateObserver.ConnectionStateChanged += new ConnectionStateObserver.ConnectionStateChangeDelegate(_ConnectionStateObserver_ConnectionStateChanged);
            _ConnectionStateObserver.Sequence_StartObserveConnectionState(null);

            // Built on the port's data access server; used by both panel handlers that write
            // values back to the port.
            _BoDatasetWriter = new BoDatasetWriter(controlPort.BoDataAccessServer);

            // Deactivation requests arrive with a request id that resumes a waiting coroutine
            // sequence.
            controlPort.DeactivatePort += new DtmUserInterfacePort.DeactivatePortDelegate(_ControlPort_DeactivatePort);

            _FunctionExecutionClient.FunctionFinished += new FunctionExecutionClient.FunctionFinishedEventHandler(FunctionExecutionClient_FunctionFinished);
            _FunctionExecutionClient.Progress += new FunctionExecutionClient.ProgressEventHandler(FunctionExecutionClient_Progress);

            // The panel starts from the configuration already held by the port.
            _GuiPanel.SetComparisonConfiguration(controlPort.ComparisonConfiguration, 
                                                 BoDatasetMemberId.Configuration);
            _GuiPanel.CancelButtonPressed += new EventHandler(_GuiPanel_CancelButtonPressed);
            _GuiPanel.CompareButtonPressed += new EventHandler(_GuiPanel_CompareButtonPressed);
            _GuiPanel.InputModeSelectionChanged += new InputModeSelectionEventHandler(_GuiPanel_InputModeSelectionChanged);
            _GuiPanel.OnComparisonConfigurationChanged += new ComparisonConfigurationChangedHandler(_GuiPanel_OnComparisonConfigurationChanged);

            (_GuiPanel as IComparisonPrintDataProvider).DisplayDataChanged += new PublishDisplayDataEventHandler(MainStateMachineActionLayer_DisplayDataChanged);

            _GuiPanel.FileSelection += new FileSelectionEventHandler(_GuiPanel_FileSelection);
            _GuiPanel.Closing += new EventHandler(_GuiPanel_Closing);

            // All three start cleared: no selection is ready and no notification handle can match
            // yet.
            _DatasetsSelection = null;
            _SelectedFiles = null;
            _FunctionHandle = null;

            // No compare is running when the layer is built.
            _ControlPort.IsCompareActive = false;
        }


        /// <summary>
        /// Stop executing.
        /// At this point dbc post condition can check if all is cleaned up.
        /// </summary>
        internal void Sequence_ShutDownWhileReadingData(SequenceContext context)
        {
            // The proxy is handed to the coroutine runner, which calls it and later re-enters it
            // at the position stored in the context.
            SequenceFunction theSequenceImplementation = new SequenceFunction(Sequence_ShutDownWhileReadingData_Proxy_5282eb4f);
            // A null context starts a fresh sequence; a disposed one cannot be restarted.
            if (context == null)
            {
                context = new SequenceContext();
            }
            else if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // The context remembers which function to resume when the response to the cancel
            // request arrives.
            context.ContextInformation.SequenceFunction = theSequenceImplementation;
            CoRoutine.ExecuteSequence(context);
        }

        /// <summary>
        /// Entry point used by the coroutine runner; it re-enters the implementation at the stored position.
        /// </summary>
        [SynchronousExecutionAllowed()]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_ShutDownWhileReadingData_Proxy_5282eb4f(SequenceContext context)
        {
            // Only forwards to the implementation, which branches on the context's execution
            // position.
            Sequence_ShutDownWhileReadingData_Impl_5282eb4f(context);
        }

        /// <summary>
        /// Resumable two-step sequence: step 0 asks the server to cancel the current compare, and
        /// step 1 performs the shutdown. If WaitForResponse says the sequence must wait, the method
        /// returns and is re-entered at step 1 later; otherwise BreakAfterYield is set and step 1
        /// runs at once.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_ShutDownWhileReadingData_Impl_5282eb4f(SequenceContext context)
        {
            // A negative position means the runner has not started this sequence.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch(context.ExecutionPosition)
            {
                case 0:
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                    // Cancels the compare identified by _FunctionHandle; the request id ties the
                    // response back to this context.
                    _FunctionExecutionServer.CancelRequest(context.RequestIdentifier, 
                                                           _FunctionHandle);
                    context.Yield();

                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    else
                    {
                        context.BreakAfterYield = true;
                    }
                }
                
                    // C# forbids falling through cases, so the jump makes step 1 run directly when
                    // no wait is needed.
                    goto case 1;

                case 1:
                    // Shutdown goes ahead whatever the cancel result; case 1 never reads it.
                    ConfirmShutDown();
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    // Any position past 1 means the sequence already ran to the end.
                    throw new ExecutionFinishedException();
            }
        }

        /// <summary>
        /// Reverses the constructor's event wiring, stops connection observation and resets the
        /// selection and handle state. Removal works with new delegate instances because delegates
        /// compare equal when target and method match. The port is released only if it is waiting
        /// for deactivation.
        /// </summary>
        internal void ConfirmShutDown()
        {
            _FunctionExecutionClient.FunctionFinished   -= new FunctionExecutionClient.FunctionFinishedEventHandler(FunctionExecutionClient_FunctionFinished);
            _FunctionExecutionClient.Progress           -= new FunctionExecutionClient.ProgressEventHandler(FunctionExecutionClient_Progress);

            _GuiPanel.CancelButtonPressed               -= new EventHandler(_GuiPanel_CancelButtonPressed);
            _GuiPanel.CompareButtonPressed              -= new EventHandler(_GuiPanel_CompareButtonPressed);

            _GuiPanel.InputModeSelectionChanged -= new InputModeSelectionEventHandler(_GuiPanel_InputModeSelectionChanged);

            _GuiPanel.FileSelection                     -= new FileSelectionEventHandler(_GuiPanel_FileSelection);
            _GuiPanel.Closing                           -= new EventHandler(_GuiPanel_Closing);

            _ConnectionStateObserver.ConnectionStateChanged -= new ConnectionStateObserver.ConnectionStateChangeDelegate(_ConnectionStateObserver_ConnectionStateChanged);
            // A null context starts a new stop sequence in the observer.
            _ConnectionStateObserver.Sequence_StopObserveConnectionState(null);

            // After this, SelectionDataIsReady returns false and late notifications no longer
            // match a stored handle.
            _DatasetsSelection = null;
            _SelectedFiles = null;
            _FunctionHandle = null;

            // Only a pending deactivation is continued; otherwise IsCompareActive is left as it
            // was.
            if (_ControlPort.IsWaitingForDeactivation)
            {
                _ControlPort.IsCompareActive = false;
                _ControlPort.ContinuePortDeactivate();
            }
        }

        /// <summary>
        /// Process back end compare progress notification (signal) and forward it to the view.
        /// </summary>
        /// <param name="handle">Function handle of compare function instance. Progress event of different function instance handles are discared.</param>
        /// <param name="percent">Progress in percent. Maximum 100.</param>
        /// <param name="message">Progress message to display on view.</param>
        internal void ProgressNotification(FunctionInstanceHandle handle, 
                                           UInt32 percent, 
                                           String message)
        {
            // Percent must lie in 0..100; the raw client event does no such check.
            DbC.RequireParameterNotNull(this, handle, message);
            DbC.Require(this, percent <= 100, "Percent cannot be greater 100.");

            // The client event forwards progress for every handle, so filtering happens here;
            // other function instances never reach the panel.
            if (handle == _FunctionHandle)
            {
                _GuiPanel.ProgressNotification(percent, message);
            }
        }

        /// <summary>
        /// Forward connection state change backward to state machine.
        /// </summary>
        internal void ProcessConnectionStateChangedBackward()
        {
            // Called after a connection change; if, for example, an Online dataset can no longer
            // communicate, readiness fails and ConnectionLost is sent.
            if (!SelectionDataIsReady())
            {
                _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                                                                           this,
                                                                           Signals.SequenceSignals.MainStateMachine.ConnectionLost));
            }
        }

        /// <summary>
        /// Forward connection state change forward to state machine.
        /// </summary>
        internal void ProcessConnectionStateChangedForward()
        {
            // Mirror of the backward case: once every dataset is usable again, SelectionIsReady is
            // sent.
            if (SelectionDataIsReady())
            {
                _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                                                                           this,
                                                                           Signals.SequenceSignals.MainStateMachine.SelectionIsReady));
            }
        }

        /// <summary>
        /// Send selection complete signal to main state machine.
        /// </summary>
        internal void ProcessFileSelectionChange(int datasetIndex, FileInfo file)
        {
            DbC.RequireParameterNotNull(this, file);
            // An input mode selection must come first, since it creates both arrays.
            DbC.RequireMemberNotNull(this, _DatasetsSelection, _SelectedFiles);
            // The index must be below the array length; for two datasets only 0 and 1 pass.
            DbC.Require(this, _SelectedFiles.Length > datasetIndex);

            // Existence of the file is not checked here but in SelectionDataIsReady on each
            // evaluation.
            _SelectedFiles[datasetIndex] = file;

            // Example: modes {File, Online}; after a file that exists is stored at index 0 and the
            // observer can communicate, SelectionIsReady is sent.
            if (SelectionDataIsReady())
            {
                _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, 
                                                                           this, 
                                                                           Signals.SequenceSignals.MainStateMachine.SelectionIsReady));
            }
        }

        /// <summary>
        /// Process input (dataset provider) changes.
        /// </summary>
        /// <param name="datasetsSelection">Selected input modes.</param>
        internal void ProcessInputModeSelectionChange(EDatasetSelectionType[] datasetsSelection)
        {
            // The array is stored by reference, not copied.
            _DatasetsSelection = datasetsSelection;

            if (datasetsSelection != null)
            {
                // A fresh array resets all file picks to null, so File entries must be picked
                // again. Example: {Offline, Offline} is ready at once, while {File, Offline} waits
                // for a file.
                _SelectedFiles = new FileInfo[_DatasetsSelection.Length];
            }
            else
            {
                // With no modes there is nothing to compare, so readiness stays false.
                _SelectedFiles = null;
            }

            if (SelectionDataIsReady())
            {
                _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, 
                                                                           this, 
                                                                           Signals.SequenceSignals.MainStateMachine.SelectionIsReady));
            }
        }

        /// <summary>
        /// Configures and starts compare function.
        /// </summary>
        internal void Sequence_StartCompare(SequenceContext context)
        {
            // Same pattern as the shutdown sequence: the proxy is registered in the context and
            // run by the coroutine runner.
            SequenceFunction theSequenceImplementation = new SequenceFunction(Sequence_StartCompare_Proxy_e7031dba);
            // A null context starts a fresh sequence; a disposed one cannot be restarted.
            if (context == null)
            {
                context = new SequenceContext();
            }
            else if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = theSequenceImplementation;
            CoRoutine.ExecuteSequence(context);
        }

        /// <summary>
        /// Entry point used by the coroutine runner; it re-enters the implementation at the stored position.
        /// </summary>
        [SynchronousExecutionAllowed()]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_StartCompare_Proxy_e7031dba(SequenceContext context)
        {
            // Only forwards to the implementation, which branches on the context's execution
            // position.
            Sequence_StartCompare_Impl_e7031dba(context);
        }

        /// <summary>
        /// Step 0 builds the comparison parameters and invokes the back-end compare function; step
        /// 1 evaluates the response. The response decides the stored handle and the port's compare
        /// flag.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_StartCompare_Impl_e7031dba(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

                    FunctionExecutionClientData.InvokeFunctionResponse invokeFunctionResponse ;
                    FunctionIdentifier functionIdentifier;
                    ComparisonParameters comparisonParameters;
                    int datasetIndex;
                    DatasetMetaInformation[] datasets;

                    // One metadata entry per dataset, at the same index as the selection; a mode
                    // other than File, Offline or Online would leave its entry null.
                    datasets = new DatasetMetaInformation[_DatasetsSelection.Length];

                    for (datasetIndex = 0; datasetIndex < _DatasetsSelection.Length; datasetIndex++)
                    {
                        if (_DatasetsSelection[datasetIndex] ==  EDatasetSelectionType.File)
                        {
                            // The file comes from ProcessFileSelectionChange; SelectionDataIsReady
                            // only reports ready when every File entry holds an existing file.
                            datasets[datasetIndex] = new FileDatasetMetaInformation(
                                DatasetMetaInformation.EDatasetType.File,
                                _SelectedFiles[datasetIndex]);
                        }
                        else if (_DatasetsSelection[datasetIndex] == EDatasetSelectionType.Offline)
                        {
                            datasets[datasetIndex] = new DatasetMetaInformation(
                                DatasetMetaInformation.EDatasetType.Offline);
                        }
                        else if (_DatasetsSelection[datasetIndex] == EDatasetSelectionType.Online)
                        {
                            datasets[datasetIndex] = new DatasetMetaInformation(
                                DatasetMetaInformation.EDatasetType.Online);
                        }
                    }
                    comparisonParameters = new ComparisonParameters(datasets);

                    // The back-end function is addressed by this string identifier; the request id
                    // lets the response resume this sequence.
                    functionIdentifier = new FunctionIdentifier("CMP_StartCompare");
                    _FunctionExecutionServer.InvokeFunctionRequest(context.RequestIdentifier, 
                                                                   functionIdentifier, 
                                                                   comparisonParameters);
                    // If WaitForResponse says the sequence must wait, the method returns and is
                    // re-entered at step 1; otherwise BreakAfterYield is set and step 1 runs
                    // directly.
                    context.Yield();

                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    else
                    {
                        context.BreakAfterYield = true;
                    }

                    
                    goto case 1;

                case 1:
                    // On success the response carries the handle of the new compare instance;
                    // later progress and finished events are matched against it.
                    if (context.ExecutionResult.IsSuccessful())
                    {
                        invokeFunctionResponse = context.ExecutionResult.Result as FunctionExecutionClientData.InvokeFunctionResponse;
                        _FunctionHandle = invokeFunctionResponse.FunctionHandle;
                        // Tells the port a compare is running; ProcessComparisonFinished clears it
                        // again, and ConfirmShutDown clears it during deactivation.
                        _ControlPort.IsCompareActive = true;
                    }
                    else
                    {
                        // A failed start is reported as a comparison error and leaves no handle,
                        // so stray notifications are ignored.
                        _MainStateMachine.SendAndExecuteSignal(new SignalContainer(
                            0, 
                            this, 
                            Signals.SequenceSignals.MainStateMachine.ComparisonError));

                        _FunctionHandle = null;
                    }

                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    // Any position past 1 means the sequence already ran to the end.
                    throw new ExecutionFinishedException();
            }
        }

        /// <summary>
        /// Process cancel button.
        /// </summary>
        internal void Sequence_ProcessCancelButtonPressed(SequenceContext context)
        {
            // Same pattern as the other sequences: the proxy is registered in the context and run
            // by the coroutine runner.
            SequenceFunction theSequenceImplementation = new SequenceFunction(Sequence_ProcessCancelButtonPressed_Proxy_807dabba);
            // A null context starts a fresh sequence; a disposed one cannot be restarted.
            if (context == null)
            {
                context = new SequenceContext();
            }
            else if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = theSequenceImplementation;
            CoRoutine.ExecuteSequence(context);
        }

        /// <summary>
        /// Entry point used by the coroutine runner; it re-enters the implementation at the stored position.
        /// </summary>
        [SynchronousExecutionAllowed()]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_ProcessCancelButtonPressed_Proxy_807dabba(SequenceContext context)
        {
            // Only forwards to the implementation, which branches on the context's execution
            // position.
            Sequence_ProcessCancelButtonPressed_Impl_807dabba(context);
        }

        /// <summary>
        /// Step 0 sends a cancel request for the running compare and step 1 ends the sequence. If
        /// WaitForResponse says the sequence must wait, the method returns and is re-entered at
        /// step 1.
        /// </summary>
        [SynchronousExecutionAllowed()]
        private void Sequence_ProcessCancelButtonPressed_Impl_807dabba(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

                    // Cancel is only valid while a compare handle is stored.
                    DbC.RequireMemberNotNull(this, _FunctionHandle);
                    _FunctionExecutionServer.CancelRequest(context.RequestIdentifier, _FunctionHandle);
                    context.Yield();

                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    else
                    {
                        context.BreakAfterYield = true;
                    }
                    goto case 1;

                case 1:
                    // Whatever the cancel result, the sequence finishes here and leaves
                    // _FunctionHandle and IsCompareActive unchanged.
                    context.ExecutionResult.IsSuccessful();
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    throw new ExecutionFinishedException();
            }
        }

        /// <summary>
        /// Handle comparison finished notification.
        /// </summary>
        internal void ProcessComparisonFinished(CoDIAException result, FunctionInstanceHandle handle, ComparisonTreeContainer comparisonTree)
        {
            // Only the compare started by this layer is processed; results of other instances are
            // dropped.
            if (handle == _FunctionHandle)
            {
                // The flag is cleared before either signal, so the state machine sees the port as
                // idle when it reacts.
                _ControlPort.IsCompareActive = false;

                if (result.IsSuccess())
                {
                    // The tree is handed to the panel before the success signal is sent.
                    _GuiPanel.DisplayComparisonResult(comparisonTree);
                    _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, 
                                                                               this, 
                                                                               Signals.SequenceSignals.MainStateMachine.ComparisonSuccess));
                }
                else
                {
                    _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                                                                               this,
                                                                               Signals.SequenceSignals.MainStateMachine.ComparisonError));
                }
            }
        }

        /// <summary>
        /// Passes the state machine's new state to the panel so it can adapt its display.
        /// </summary>
        internal void SignalNewState(EGuiState state)
        {
            _GuiPanel.SignalStateMachineTransition(state);
        }

        /// <summary>
        /// Ready means both arrays exist, each File entry holds a file that exists and each Online
        /// entry can communicate; Offline entries are always ready. An empty selection array
        /// passes, since the loop body never runs. Example: {File, Online} with the file deleted
        /// gives false. Once false, later entries cannot set it back.
        /// </summary>
        private bool SelectionDataIsReady()
        {
            bool readyToStart = true;
            if ((_DatasetsSelection != null) && (_SelectedFiles != null))
            {
                for (int datasetIndex = 0; datasetIndex < _DatasetsSelection.Length; datasetIndex++)
                {
                    if(_DatasetsSelection[datasetIndex] ==  EDatasetSelectionType.File)
                    {
                        if ((_SelectedFiles[datasetIndex] == null) ||
                            ((_SelectedFiles[datasetIndex] != null) &&
                             !_SelectedFiles[datasetIndex].Exists))
                        {
                            readyToStart = false;
                        }
                    }

                    if (_DatasetsSelection[datasetIndex] == EDatasetSelectionType.Online)
                    {
                        if (!_ConnectionStateObserver.CanCommunicate)
                        {
                            readyToStart = false;
                        }
                    }
                }
            }
            else
            {
                // With no input modes or no file array, nothing can be compared.
                readyToStart = false;
            }

            return readyToStart;
        }

        /// <summary>
        /// Forward signal into state machine.
        /// </summary>
        private void _GuiPanel_CancelButtonPressed(object sender, EventArgs e)
        {
            // Panel events only become signals; the state machine decides which action method
            // runs.
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, this, Signals.UserInterface.CancelButtonPressed));
        }

        /// <summary>
        /// Forward signal into state machine.
        /// </summary>
        private void _GuiPanel_CompareButtonPressed(object sender, EventArgs e)
        {
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, this, Signals.UserInterface.CompareButtonPressed));
        }

        /// <summary>
        /// Forward signal into state machine.
        /// </summary>
        private void _GuiPanel_InputModeSelectionChanged(EDatasetSelectionType[] datasetsSelection)
        {
            // The selected modes travel as signal data to the input mode action.
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, 
                                                                       this, 
                                                                       Signals.UserInterface.InputSelectionChanged, 
                                                                       datasetsSelection));
        }

        /// <summary>
        /// Set value in out port.
        /// </summary>
        private void _GuiPanel_OnComparisonConfigurationChanged(object sender, BoDatasetMemberId memberId, Object value)
        {
            // Each configuration change starts its own write sequence; a null context creates a
            // new one.
            _BoDatasetWriter.Sequence_Write(null, memberId, value);
        }

        /// <summary>
        /// Set compare result in out port.
        /// </summary>
        private void MainStateMachineActionLayer_DisplayDataChanged(ComparisonTreeContainer displayData, bool showOnlyDifferences)
        {
            // Only a fresh timestamp is written; Environment.TickCount is the millisecond count
            // since system start as a 32-bit int, so it wraps around. The display data and the
            // flag are not written.
            _BoDatasetWriter.Sequence_Write(null, BoDatasetMemberId.CmpResultTimestamp, Environment.TickCount);
        }

        /// <summary>
        /// Handle file selection change.
        /// </summary>
        private void _GuiPanel_FileSelection(int datasetIndex, FileInfo file)
        {
            // Index and file travel as signal data to ProcessFileSelectionChange.
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, 
                                                                       this,
                                                                       Signals.UserInterface.FileSelectionChanged,
                                                                       datasetIndex, 
                                                                       file));
        }

        /// <summary>
        /// Handle close event and forward signal into state machine.
        /// </summary>
        private void _GuiPanel_Closing(object sender, EventArgs e)
        {
            // Closing the panel becomes a shutdown preparation signal for the state machine.
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0, this, Signals.Module.MainStateMachine.PrepareToShutdown));
        }

        /// <summary>
        /// Handle function finished.
        /// </summary>
        private void FunctionExecutionClient_FunctionFinished(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
        {
            DbC.RequireParameterNotNull(this, result);
            DbC.RequireParameterNotNull(this, functionHandle);

            if (functionHandle != null)
            {
                // Finished events of other function instances are dropped; the result is passed as
                // a ComparisonTreeContainer, or null if it is another type.
                if (functionHandle == _FunctionHandle)
                {
                    _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                        this,
                        Signals.DatasetComparisonPort.DatasetComparisonService.ComparisonFinishedNotification,
                        result, 
                        functionHandle,
                        functionResult as ComparisonTreeContainer));
                }
            }
        }

        /// <summary>
        /// Handle progress notification.
        /// </summary>
        private void FunctionExecutionClient_Progress(FunctionInstanceHandle handle, LocalizedStringValue text, uint percent)
        {
            // Progress is forwarded for every handle; ProgressNotification filters by the stored
            // handle.
            DbC.RequireParameterNotNull(this, handle, percent, text);

            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                this,
                Signals.DatasetComparisonPort.DatasetComparisonService.ProgressNotification,
                handle,
                percent,
                text));
        }

        private void _ControlPort_DeactivatePort(int requestId)
        {
            // Resumes the coroutine sequence registered under the request id.
            CoRoutine.ContinueSequence(requestId);
        }

        /// <summary>
        /// The event carries no data; readiness is re-evaluated in
        /// ProcessConnectionStateChangedForward and Backward, which read CanCommunicate through
        /// SelectionDataIsReady.
        /// </summary>
        private void _ConnectionStateObserver_ConnectionStateChanged()
        {
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(0,
                                                                       this,
                                                                       Signals.SequenceSignals.MainStateMachine.ConnectionStatusChanged));
        }
    }
}
