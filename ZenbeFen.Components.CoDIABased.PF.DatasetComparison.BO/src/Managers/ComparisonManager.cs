/*
 * Runs a comparison of two or more device datasets for a function-execution client and builds a
 * tree of menus and parameters in which each parameter carries a master value and a slave value.
 * CompareDatasets checks the request, answers it with a fresh handle and starts the Compare
 * sequence. Every Sequence_X method binds a proxy and runs it through CoRoutine. The proxy unpacks
 * an object array into a typed implementation, which yields at each asynchronous request and
 * reports through SetSequenceResult. The tree is built by recursive GetMenuSubTreeItems sequences
 * over EDD menu items and file datasets. Per-comparison state (_Client, _CurrentComparisonHandle,
 * the progress counters and the device identity fields) is shared by these sequences and cleared
 * by Reset.
 */
using System;
using System.Collections;
using System.Text;
using System.Resources;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.DataAccess;

using EH.DeviceModel.DataAccess.Data;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources;

using CoDIA.Extension.BasicDataTypes.BasicLists;

using Implementation = CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;
using BinaryHeader = EH.DeviceModel.DataAccess.Data.BinaryHeader;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	partial class ComparisonManager
	{
		/// <summary>
		/// Occurs when the comparison has been completed.
		/// </summary>
		public event System.EventHandler OnComparisonCompleted;

		private readonly int _OnlineParameterReadAtOnceCount = 10;
		/// <summary>
		/// Share of the 0–100 progress range kept back for the compare phase. In single-bar mode
		/// reader_ProgressChanged squeezes all reading progress into the remaining 90 percent.
		/// </summary>
		private readonly int _CompareProgressAmountInPercent = 10;
		/// <summary>
		/// Created in the constructor, started by InitializeConnectionStateObserver and stopped by
		/// ShutDown. It is handed to every EddDatasetReader that Sequence_GetEDDMenuObjects
		/// creates.
		/// </summary>
		private ConnectionStateObserver _ConnectionStateObserver;
		/// <summary>
		/// Built once in the constructor from the "UploadWithBlockDataTransfer" attribute. It is
		/// null when that attribute is missing or empty, and then Sequence_GetEDDMenuObjects never
		/// starts block transfer, even when usePBDT is true.
		/// </summary>
		private readonly ParameterBlockDataTransferConfiguration _ParameterBlockDataTransferConfiguration;
		private ModuleMainPort _ModuleMainPort = null;
        /// <summary>
        /// Client of the comparison request now running. CompareDatasets sets it from the signal
        /// sender, Reset clears it, and it receives the function response, cancel responses and
        /// every progress notification.
        /// </summary>
        IFunctionExecutionClient _Client = null;
        /// <summary>
        /// One cancel manager shared with every reader. The abort methods signal it, and Reset
        /// re-arms it for the next comparison.
        /// </summary>
        CancelActionsManager _CancelActionsManager = null;
		/// <summary>
		/// Handle sent back with the function response. AbortComparison honours an abort only when
		/// the handle in the request compares equal to this one with ==.
		/// </summary>
		FunctionInstanceHandle _CurrentComparisonHandle = null;

		/// <summary>
		/// Number of dataset records in the current request, at least two once CompareDatasets
		/// accepts it. It is the divisor and the step total in progress reporting.
		/// </summary>
		int _DatasetCount = 0;
		/// <summary>
		/// Datasets whose reading has finished. It picks the step number and the base of the scaled
		/// progress value in reader_ProgressChanged.
		/// </summary>
		int _DatasetsAlreadyRead = 0;
		/// <summary>
		/// Text shown with each progress notification. Sequence_ReadDatasetFromFile appends ": "
		/// and the file name to it.
		/// </summary>
		string _CurrentProgressMessageString = string.Empty;

		/// <summary>
		/// Device identity read from offline data by Sequence_ReadDeviceInformation, and null after
		/// Reset. The label and enum lookups for a file use offline data only when the file's
		/// manufacturer, ID and revision equal these fields.
		/// </summary>
		string _Manufacturer;
		string _DeviceID;
		string _DeviceRev;
		string _DDRev;
		/// <summary>
		/// Name mapping handed to every FileDataset this class loads. It is an empty table when no
		/// mapping file is configured, so it is never null after construction.
		/// </summary>
		Hashtable _NameMapping;
        #region Constructors and Destructors
		/// <summary>
		/// Builds the manager around its port. The port is required because every configuration
		/// attribute, resource string and service comes from it.
		/// </summary>
		internal ComparisonManager(ModuleMainPort moduleMainPort)
		{
			DbC.RequireParameterNotNull(this, moduleMainPort);

            _ModuleMainPort = moduleMainPort;
            // The cancel manager must exist before Reset runs, because Reset calls its Reset
            // method.
            _CancelActionsManager = new CancelActionsManager();
            _ConnectionStateObserver = new ConnectionStateObserver( );

            // Reset runs after the cancel manager is created, so that the comparison fields start
            // from the same values a later Reset would set.
            Reset();

            // NameMappingFile reads the configuration attribute on every access. The null and
            // empty checks here decide whether a mapping file is read or an empty table is used.
            if(this.NameMappingFile != null && this.NameMappingFile != string.Empty)
            {
                CoDIA.Extension.Frameworks.DataObjects.Framework.NameMapping.ReadMapping readMapping = new CoDIA.Extension.Frameworks.DataObjects.Framework.NameMapping.ReadMapping();
                _NameMapping = readMapping.ReadNameMapping(this.NameMappingFile);
            }
            else
            {
                _NameMapping = new Hashtable();
            }

			// An empty or missing block-transfer attribute leaves the configuration null.
			// ParameterBlockDataTransferConfiguration then returns null, and readers work without
			// block transfer.
			string parameterBlockDataTransferConfig = _ModuleMainPort.GetConfigAttribute("UploadWithBlockDataTransfer");
			if (parameterBlockDataTransferConfig != null && parameterBlockDataTransferConfig != String.Empty)
			{
				_ParameterBlockDataTransferConfiguration = new ParameterBlockDataTransferConfiguration(parameterBlockDataTransferConfig);
			}
			else{
				_ParameterBlockDataTransferConfiguration = null;
			}
        }

		/// <summary>
		/// Stops the observation that InitializeConnectionStateObserver started. Passing null makes
		/// the sequence create its own context.
		/// </summary>
		internal void ShutDown()
		{
			_ConnectionStateObserver.Sequence_StopObserveConnectionState(null);
		}

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        /// The service must carry both a subscription server and a subscription client. Initialize
        /// has to come before Sequence_StartObserveConnectionState, so the observer knows where to
        /// subscribe before it starts.
        /// </summary>
        internal void InitializeConnectionStateObserver( DataAccessRequiredService onlineDataAccessRequiredService )
        {
            DbC.RequireMemberNotNull( this, _ConnectionStateObserver );
            DbC.RequireParameterNotNull( this, onlineDataAccessRequiredService );
            DbC.RequireParameterNotNull( this, onlineDataAccessRequiredService.BaseSubscriptionServer );
            DbC.RequireParameterNotNull( this, onlineDataAccessRequiredService.BaseSubscriptionClient );
            _ConnectionStateObserver.Initialize( onlineDataAccessRequiredService.BaseSubscriptionServer, onlineDataAccessRequiredService.BaseSubscriptionClient );
            _ConnectionStateObserver.Sequence_StartObserveConnectionState( null );
        }

        /// <summary>
        /// Clears all per-comparison state so that the next CompareDatasets starts clean. The name
        /// mapping and the block-transfer configuration are kept, because they come from
        /// configuration.
        /// </summary>
        internal void Reset()
		{
			Log.Debug( this, "ComparisonManager reset" );

            _Client = null;
            // Re-arms the shared cancel manager, so a cancel from an earlier comparison does not
            // stop readers of the next one.
            _CancelActionsManager.Reset();

			_CurrentComparisonHandle = null;
			_DatasetCount = 0;
			_DatasetsAlreadyRead = 0;
			_CurrentProgressMessageString = string.Empty;

			// Clearing the identity means file label and enum lookups fall back to file data until
			// Sequence_ReadDeviceInformation reads the identity again.
			_DeviceID = null;
			_DeviceRev = null;
			_DDRev = null;
			_Manufacturer = null;
		}

        #endregion Methods

        #region Sequence
        /// <summary>
        /// Entry point for a compare request. It checks the arguments, answers the caller once
        /// (with an error or with Success and the handle) and, only on Success, starts the Compare
        /// sequence. The request's first argument must be ComparisonParameters.
        /// </summary>
        internal void CompareDatasets( SignalContainer signalContainer )
		{
			DbC.RequireParameterNotNull( this, signalContainer );

			// The sender must be a FunctionExecutionProvidedService. This check lies outside the
			// try below, so a failure here is not turned into an
			// InvalidComparisonParametersException response.
			FunctionExecutionProvidedService functionExecutionService = signalContainer.Sender as FunctionExecutionProvidedService;
			DbC.RequireParameterNotNull( this, functionExecutionService, "Invalid signal sender is found." );
			_Client = functionExecutionService.Client;

			// The handle is created before the arguments are checked, so that even the error
			// response below carries a handle.
			_CurrentComparisonHandle = new ComparisonHandle();

			ComparisonParameters comparisonParameters = null;
			DatasetMetaInformation[] datasetRecords = null;
			// Any exception in this block is handled by the catch: an empty argument list, an
			// argument of another type, a null record array, or fewer than two records when the
			// check throws. For example, a request with one record has Length 1 and fails the
			// check.
			try
			{
				comparisonParameters = signalContainer.Arguments[0] as ComparisonParameters;
				DbC.RequireParameterNotNull( this, comparisonParameters );
				datasetRecords = comparisonParameters.DatasetRecord;
				DbC.Require( this, datasetRecords.Length >= 2, "Too few dataset records for comparison." );
				_DatasetCount = datasetRecords.Length;
			}
			catch(Exception sourceException)
			{
				// On bad arguments the user sees an internal-error message, and the caller gets an
				// InvalidComparisonParametersException that wraps the cause. OnComparisonCompleted
				// is then raised so listeners know no comparison is running, and the method
				// returns without starting one.
				LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_InternalError));
				this.Sequence_SendErrorMessage(null, message);

				_Client.InvokeFunctionResponse( signalContainer.SignalIdentifier, new InvalidComparisonParametersException(sourceException), _CurrentComparisonHandle );

				if( this.OnComparisonCompleted != null ) { this.OnComparisonCompleted( this, System.EventArgs.Empty ); }
				return;
			}

			// Success and the handle go out before the comparison starts, so the caller can use
			// the handle for progress and abort while the sequence runs.
			_Client.InvokeFunctionResponse( signalContainer.SignalIdentifier, CoDIAException.Success, _CurrentComparisonHandle );

			// Start comparison
			Sequence_Compare( null, signalContainer, datasetRecords );

		}

        /// <summary>
        /// Handles an abort request whose first argument is the handle of the comparison to stop. A
        /// matching handle gets a Success cancel response followed by the cancel signal. Any other
        /// handle gets an error message and an InvalidComparisonHandleException.
        /// </summary>
        internal void AbortComparison( SignalContainer signalContainer )
        {
            DbC.RequireParameterNotNull( this, signalContainer );

            FunctionInstanceHandle handle = signalContainer.Arguments[0] as FunctionInstanceHandle;
            DbC.RequireParameterNotNull( this, handle );

            // This is the == operator on FunctionInstanceHandle. After Reset
            // _CurrentComparisonHandle is null, so every abort then takes the error branch.
            if( handle == _CurrentComparisonHandle )
            {
                // The cancel response is sent before the readers are signalled. Readers see the
                // cancel through the shared manager and end with a canceled result.
                _Client.CancelResponse( signalContainer.SignalIdentifier, CoDIAException.Success, handle );

                _CancelActionsManager.Cancel();
            }
            else
            {
                LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_AbortHandleError));
                this.Sequence_SendErrorMessage(null, message);
                // _Client is null when no comparison is running, for example after Reset, so the
                // client of the abort's own sender is used instead. The response carries the
                // current handle, not the one from the request.
                IFunctionExecutionClient client = _Client != null ? _Client : (signalContainer.Sender as FunctionExecutionProvidedService).Client;
                client.CancelResponse( signalContainer.SignalIdentifier, new InvalidComparisonHandleException(), _CurrentComparisonHandle );
            }
        }

		/// <summary>
		/// Used during shutdown. It only signals the shared cancel manager, ignores its argument
		/// and sends no cancel response.
		/// </summary>
		internal void AbortComparisonDuringShutdown(SignalContainer signalContainer)
		{
            _CancelActionsManager.Cancel();
		}

		/// <summary>
		/// Compare
		/// </summary>
        void Sequence_Compare( SequenceContext context, SignalContainer signalContainer, DatasetMetaInformation[] datasetRecords )
		{
			// Every Sequence_X wrapper here does the same four steps. It binds the proxy as the
			// sequence function, reuses the passed context or creates one when it is null, rejects
			// a disposed context, and hands the arguments as an object array to
			// CoRoutine.ExecuteSequence. The proxy casts the array back by position, so the order
			// here must match the casts in the proxy.
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_Compare_Proxy_a279d1ba);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { signalContainer, datasetRecords });
		}

		/// <summary>
		/// Proxy function for Compare sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_Compare_Proxy_a279d1ba(SequenceContext context)
		{
			// Unpacks the array built by Sequence_Compare: the signal container first, then the
			// dataset records.
			object[] parameters = context.SequenceParameters;
			Sequence_Compare_Impl_a279d1ba(context, (SignalContainer)parameters[0], (DatasetMetaInformation[])parameters[1]);
		}


		/// <summary>
		/// Takes both datasets as object and dispatches on their runtime types to the typed
		/// GetMenuSubTreeItems overloads. The result is the node array of whichever overload ran.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, object masterDataset, object slaveDataset )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_7b19441e);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { masterDataset, slaveDataset });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_7b19441e(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_7b19441e(context, parameters[0], parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_7b19441e( SequenceContext context, object masterDataset, object slaveDataset )
		{
			// The master decides the shape of the tree. It must be an EDDMenuDataItem or a
			// FileDataset. A slave given as an EDD menu is first flattened into a variable array
			// by FlattenEddMenu, because the typed overloads match slave values by name, not by
			// menu position.
			if(masterDataset is EDDMenuDataItem && slaveDataset is EDDVariableDataItem[])
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as EDDMenuDataItem, slaveDataset as EDDVariableDataItem[]);
			}
			else if(masterDataset is EDDMenuDataItem && slaveDataset is EDDMenuDataItem)
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as EDDMenuDataItem, this.FlattenEddMenu(slaveDataset as EDDMenuDataItem));
			}
			else if(masterDataset is EDDMenuDataItem && slaveDataset is FileDataset)
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as EDDMenuDataItem, slaveDataset as FileDataset);
			}
			else if(masterDataset is FileDataset && slaveDataset is FileDataset)
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as FileDataset, slaveDataset as FileDataset);
			}
			else if(masterDataset is FileDataset && slaveDataset is EDDVariableDataItem[])
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as FileDataset, slaveDataset as EDDVariableDataItem[]);
			}
			else if(masterDataset is FileDataset && slaveDataset is EDDMenuDataItem)
			{
				Sequence_GetMenuSubTreeItems(context.NewChild(), masterDataset as FileDataset, this.FlattenEddMenu(slaveDataset as EDDMenuDataItem));
			}
			else
			{
				// Any other pairing, such as a variable array as master, fails the contract check.
				DbC.Fail(this, "Unhandled comparison type.");
			}
			// One Yield is enough, because exactly one typed child sequence was started above.
			context.Yield();

			// Passes on the child's response code and node array unchanged. If the child's
			// parameters are not a ComparisonTreeNode[], the array passed on is null.
			ComparisonTreeNode[] subTreeItems = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
			context.SetSequenceResult(context.ExecutionResult.Result.ResponseCode, subTreeItems);
		}




		/// <summary>
		/// Builds the tree for a file master against an EDD variable slave, one main menu of the
		/// file at a time.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, FileDataset cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_ce279f99);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_ce279f99(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_ce279f99(context, (FileDataset)parameters[0], (EDDVariableDataItem[])parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_ce279f99( SequenceContext context, FileDataset cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			// Runs the per-menu overload for each non-empty main menu name and joins the node
			// arrays in menu order. It stops at the first failure, returns that response code, and
			// keeps the nodes collected so far. For example, with names {"A", "", "B"} two child
			// sequences run. If "B" fails, the result is B's code with only A's nodes.
			CoDIAException result = CoDIAException.Success;
			ArrayList subTreeItems = new ArrayList();

			string[] mainMenuNames = cmpMaster.MainMenuNames;
			// A file without a main menu list fails here before any child sequence starts.
			DbC.RequireMemberNotNull(this, mainMenuNames);

			for(int i = 0; i < mainMenuNames.Length; i++)
			{
				if(mainMenuNames[i] == null || mainMenuNames[i] == string.Empty)
				{
					continue;
				}

				Sequence_GetMenuSubTreeItems(context.NewChild(), mainMenuNames[i], cmpMaster, cmpSlave);
				// Each menu's child sequence must finish before the next one starts, because they
				// all report through the same context.
				context.Yield();

				if(!context.ExecutionResult.IsSuccessful())
				{
					result = context.ExecutionResult.Result.ResponseCode;
					break;
				}

				ComparisonTreeNode[] menuItems = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
				// ArrayList.AddRange throws on null, so a successful child must return a node
				// array.
				subTreeItems.AddRange(menuItems);
			}

			context.SetSequenceResult(result, (ComparisonTreeNode[])subTreeItems.ToArray(typeof(ComparisonTreeNode)));
		}




		/// <summary>
		/// Per-menu step for a file master against an EDD variable slave. The menu name is passed
		/// through the parameter array together with both datasets.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, string menuName, FileDataset cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_c9a91c31);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { menuName, cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_c9a91c31(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_c9a91c31(context, (string)parameters[0], (FileDataset)parameters[1], (EDDVariableDataItem[])parameters[2]);
		}




		/// <summary>
		/// Builds the tree for two file datasets, walking the master's main menus in the same way
		/// as the file/variable overload.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, FileDataset cmpMaster, FileDataset cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_eee2ff58);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_eee2ff58(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_eee2ff58(context, (FileDataset)parameters[0], (FileDataset)parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_eee2ff58( SequenceContext context, FileDataset cmpMaster, FileDataset cmpSlave )
		{
			// Same loop as the file/variable case. Null or empty menu names are skipped, the first
			// failure ends the loop with its code, and the nodes collected so far are returned.
			CoDIAException result = CoDIAException.Success;
			ArrayList subTreeItems = new ArrayList();

			string[] mainMenuNames = cmpMaster.MainMenuNames;
			DbC.RequireMemberNotNull(this, mainMenuNames);

			for(int i = 0; i < mainMenuNames.Length; i++)
			{
				if(mainMenuNames[i] == null || mainMenuNames[i] == string.Empty)
				{
					continue;
				}

				Sequence_GetMenuSubTreeItems(context.NewChild(), mainMenuNames[i], cmpMaster, cmpSlave);
				context.Yield();

				if(!context.ExecutionResult.IsSuccessful())
				{
					result = context.ExecutionResult.Result.ResponseCode;
					break;
				}

				ComparisonTreeNode[] menuItems = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
				subTreeItems.AddRange(menuItems);
			}

			context.SetSequenceResult(result, (ComparisonTreeNode[])subTreeItems.ToArray(typeof(ComparisonTreeNode)));
		}




		/// <summary>
		/// Per-menu step for two file datasets, with the menu name first in the parameter array.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, string menuName, FileDataset cmpMaster, FileDataset cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_1b5e4622);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { menuName, cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_1b5e4622(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_1b5e4622(context, (string)parameters[0], (FileDataset)parameters[1], (FileDataset)parameters[2]);
		}




		/// <summary>
		/// Resolves the label of a file item. The argument order in the array is item name, then
		/// dataset.
		/// </summary>
		void Sequence_GetFileDatasetLabel( SequenceContext context, string itemName, FileDataset fileDataset )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetFileDatasetLabel_Proxy_55c899fc);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { itemName, fileDataset });
		}

		/// <summary>
		/// Proxy function for GetFileDatasetLabel sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetLabel_Proxy_55c899fc(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetFileDatasetLabel_Impl_55c899fc(context, (string)parameters[0], (FileDataset)parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetLabel_Impl_55c899fc( SequenceContext context, string itemName, FileDataset fileDataset )
		{
			// Normalises the name to a ".Label" entry and builds an alternative spelling by adding
			// or removing the "$." prefix. For example, "Foo" becomes "Foo.Label" with alternative
			// "$.Foo.Label", and "$.Foo" becomes "$.Foo.Label" with alternative "Foo.Label".
			if(!itemName.EndsWith(".Label"))
			{
				itemName += ".Label";
			}

			string alternativeItemName = string.Empty;
			if(itemName.StartsWith("$."))
			{
				alternativeItemName = itemName.Remove(0, 2);
			}
			else
			{
				alternativeItemName = "$." + itemName;
			}

			// Tries the normalised name first. A lookup counts only if it succeeds and gives a
			// non-empty string, otherwise the alternative spelling is tried.
			Sequence_GetFileDatasetLabel_Sub(context.NewChild(), itemName, fileDataset);
			context.Yield();

			if(context.ExecutionResult.IsSuccessful() && (context.ExecutionResult.Result.ResponseParameters[0] as string) != string.Empty)
			{
				context.SetSequenceResult(CoDIAException.Success, new object[] { context.ExecutionResult.Result.ResponseParameters[0] });
			}
			else
			{
				Sequence_GetFileDatasetLabel_Sub(context.NewChild(), alternativeItemName, fileDataset);
				context.Yield();

				if(context.ExecutionResult.IsSuccessful() && (context.ExecutionResult.Result.ResponseParameters[0] as string) != string.Empty)
				{
					context.SetSequenceResult(CoDIAException.Success, new object[] { context.ExecutionResult.Result.ResponseParameters[0] });
				}
				else
				{
					// If neither spelling gave a label, the raw file value under the normalised
					// name is used through ToString. The result is Success in every branch.
					context.SetSequenceResult(CoDIAException.Success, new object[] { fileDataset.GetData(itemName).ToString() });
				}
			}
		}




		/// <summary>
		/// Reads one label, trying offline device data first and the file's own data second.
		/// </summary>
		void Sequence_GetFileDatasetLabel_Sub( SequenceContext context, string itemName, FileDataset fileDataset )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetFileDatasetLabel_Sub_Proxy_fcaf9df1);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { itemName, fileDataset });
		}

		/// <summary>
		/// Proxy function for GetFileDatasetLabel_Sub sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetLabel_Sub_Proxy_fcaf9df1(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetFileDatasetLabel_Sub_Impl_fcaf9df1(context, (string)parameters[0], (FileDataset)parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetLabel_Sub_Impl_fcaf9df1( SequenceContext context, string itemName, FileDataset fileDataset )
		{
			string label = string.Empty;
			bool labelRead = false;

			// Offline data is used only when manufacturer, ID and revision of the file all equal
			// those read by Sequence_ReadDeviceInformation. A file from another device would name
			// other objects.
			if(fileDataset.Device_Manufacturer == _Manufacturer && fileDataset.Device_DeviceID == _DeviceID && fileDataset.Device_DeviceRev == _DeviceRev)
			{
				// Requests one data object with client reference 0, so the value is read back at
				// index 0.
				DataReference[] dataReferences = new DataReference[] { new DataReference(new DataObjectReferenceValue(itemName), 0) };
				_ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
				context.Yield();

				if(context.ExecutionResult.IsSuccessful())
				{
					// A failed offline read leaves labelRead false, and the label then comes from
					// the file.
					ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
					label = response.GetValue(0).ToString();
					labelRead = true;
				}
			}

			if(labelRead)
			{
				context.SetSequenceResult(CoDIAException.Success, new object[] { label });
			}
			else
			{
				// The file fallback expects the entry to be a LocalizedStringValue and takes its
				// Value as text.
				LocalizedStringValue fileLabelValue = fileDataset.GetData(itemName) as LocalizedStringValue;
				string fileLabel = fileLabelValue.Value.ToString();
				context.SetSequenceResult(CoDIAException.Success, new object[] { fileLabel });
			}
		}




		/// <summary>
		/// Turns an enum value of a file item into display text. The argument order in the array is
		/// item name, value, then dataset.
		/// </summary>
		void Sequence_GetFileDatasetEnumDisplayValue( SequenceContext context, string itemName, CoDIAValue value, FileDataset fileDataset )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetFileDatasetEnumDisplayValue_Proxy_dc0a66dc);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { itemName, value, fileDataset });
		}

		/// <summary>
		/// Proxy function for GetFileDatasetEnumDisplayValue sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetEnumDisplayValue_Proxy_dc0a66dc(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetFileDatasetEnumDisplayValue_Impl_dc0a66dc(context, (string)parameters[0], (CoDIAValue)parameters[1], (FileDataset)parameters[2]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetFileDatasetEnumDisplayValue_Impl_dc0a66dc( SequenceContext context, string itemName, CoDIAValue value, FileDataset fileDataset )
		{
			string displayValue = string.Empty;
			bool displayValueMapped = false;

			// Uses the same identity gate as the label lookup. Only a file from the same device is
			// mapped through the offline enumeration list.
			if(fileDataset.Device_Manufacturer == _Manufacturer && fileDataset.Device_DeviceID == _DeviceID && fileDataset.Device_DeviceRev == _DeviceRev)
			{
				// Asks for the item's ".EDDEnumerationlist" object with client reference 0.
				DataReference[] dataReferences = new DataReference[] { new DataReference(new DataObjectReferenceValue(itemName + ".EDDEnumerationlist"), 0) };
				_ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
				context.Yield();

				if(context.ExecutionResult.IsSuccessful())
				{
					// The assertion, the list cast and Convert.ToUInt32 all run inside this try.
					// Any exception in the mapping leaves displayValueMapped false and sends the
					// method to the file's own display value.
					try
					{
						ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
						EDDListType enumerationList = response.DataObjects[0].Value as EDDListType;
						DbC.Assert(this, enumerationList != null, "Enumeration List of cannot be null");

						// Bit enums use each matched item's Description text directly. Plain enums
						// treat Description as a key into the module's ResourceManager. The value
						// is converted to UInt32 before the list is asked for its items.
						if(enumerationList is BitEnumItemsList)
						{
							BitEnumItemsList bitEnumItemsList = enumerationList as BitEnumItemsList;
							IBitEnumListItem[] bitEnumItems = bitEnumItemsList.GetItems(Convert.ToUInt32(value.BoxedValue));
							foreach(IBitEnumListItem bitEnumItem in bitEnumItems)
							{
								displayValue += bitEnumItem.Description.ToString();
								displayValue += ", ";
							}
						}
						else if(enumerationList is EnumItemsList)
						{
							EnumItemsList enumItemsList = enumerationList as EnumItemsList;
							IEnumListItem[] enumItems = enumItemsList.GetItems(Convert.ToUInt32(value.BoxedValue));
							foreach(IEnumListItem enumItem in enumItems)
							{
								displayValue += _ModuleMainPort.ResourceManager.GetString(enumItem.Description);
								displayValue += ", ";
							}
						}

						// Each description was followed by ", ", so the last two characters are
						// removed. For example, "Alarm, Warning, " becomes "Alarm, Warning". When
						// no items matched, the text is "---" and still counts as mapped.
						if(displayValue != string.Empty)
						{
							displayValue = displayValue.Remove(displayValue.Length - 2, 2);
						}
						else
						{
							displayValue = "---";
						}
						displayValueMapped = true;
					}
					catch
					{
						displayValueMapped = false;
					}
				}
			}

			if(!displayValueMapped)
			{
				// The fallback is the default text of the file's ".DisplayValue" entry for the
				// item.
				displayValue = (fileDataset.GetData(itemName + ".DisplayValue") as LocalizedStringValue).DefaultText;
			}

			context.SetSequenceResult(CoDIAException.Success, new object[] { displayValue });
		}




		/// <summary>
		/// Builds the tree for an EDD menu master against a flat EDD variable array slave. It
		/// recurses into sub-menus through this same overload.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, EDDMenuDataItem cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_59c6278a);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_59c6278a(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_59c6278a(context, (EDDMenuDataItem)parameters[0], (EDDVariableDataItem[])parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_59c6278a( SequenceContext context, EDDMenuDataItem cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			// Walks the master's children in order. String items are skipped. Sub-menus recurse
			// and become menu nodes only when they yield at least one node. Each variable with a
			// value becomes a parameter node holding two values: master at index 0, slave at index
			// 1. A failed sub-menu stops the walk, and its code is returned with the nodes built
			// so far.
			CoDIAException result = CoDIAException.Success;
			ArrayList subTreeItems = new ArrayList();

			for(int i = 0; i < cmpMaster.ChildDataItems.Length; i++)
			{
				ComparisonTreeNode treeNode = null;

				if(cmpMaster.ChildDataItems[i] is StringDataItem)
				{
					continue;
				}

				if(cmpMaster.ChildDataItems[i] is EDDMenuDataItem)
				{
					EDDMenuDataItem subMenu = cmpMaster.ChildDataItems[i] as EDDMenuDataItem;
					// The recursion runs as a child sequence, and Yield waits for it before its
					// result is read.
					Sequence_GetMenuSubTreeItems(context.NewChild(), subMenu, cmpSlave);
					context.Yield();

					if(!context.ExecutionResult.IsSuccessful())
					{
						result = context.ExecutionResult.Result.ResponseCode;
						break;
					}

					ComparisonTreeNode[] subMenuItems = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
					// Empty sub-menus are dropped, so the tree holds only menus that lead to at
					// least one parameter.
					if(subMenuItems == null || subMenuItems.Length == 0)
					{
						continue;
					}
					treeNode = new ComparisonTreeNodeMenu(cmpMaster.IsValid, subMenu.Label, subMenu.Name, subMenuItems);
				}
				else if(cmpMaster.ChildDataItems[i] is EDDVariableDataItem)
				{
					ComparisonDataValue[] values = new ComparisonDataValue[2];
					EDDVariableDataItem masterItem = cmpMaster.ChildDataItems[i] as EDDVariableDataItem;
					// A master variable without a value gets no node, whatever the slave holds.
					if(masterItem.Value == null)
					{
						continue;
					}

					string masterDisplayValue;
					// An invalid master shows the localized "not valid" text through the boolean
					// constructor with true, instead of a formatted value.
					if(!masterItem.IsValid)
					{
						masterDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid);
						values[0] = new ComparisonDataValue(true, masterDisplayValue);
					}
					else
					{
						// Enum values are formatted by the item's enumeration. Other values are
						// the value and unit joined by a space, so 12.5 with unit "mA" shows as
						// "12.5 mA".
						if(masterItem.IsEnumType)
						{
							masterDisplayValue = masterItem.formatEnumerationValue(masterItem.Value);
						}
						else
						{
							masterDisplayValue = string.Format("{0} {1}", masterItem.Value.ToString(), masterItem.Unit.ToString());
						}
						values[0] = new ComparisonDataValue(masterDisplayValue, masterItem.Value);
					}

					EDDVariableDataItem slaveItem = null;
					// Linear search by Name, so the first slave with the master's name wins. Each
					// variable costs a full pass over the slave array.
					for(int slaveIndex = 0; slaveIndex < cmpSlave.Length; slaveIndex++)
					{
						if(cmpSlave[slaveIndex].Name == masterItem.Name)
						{
							slaveItem = cmpSlave[slaveIndex];
							break;
						}
					}

					string slaveDisplayValue;
					// A slave that is missing, has no value or is not applicable shows "not
					// defined" with false. An invalid slave shows "not valid" with true.
					if(slaveItem == null || slaveItem.Value == null || slaveItem.IsNotApplicable)
					{
						slaveDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotDefined);
						values[1] = new ComparisonDataValue(false, slaveDisplayValue);
					}
					else if(!slaveItem.IsValid)
					{
						slaveDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid);
						values[1] = new ComparisonDataValue(true, slaveDisplayValue);
					}
					else
					{
						if(masterItem.IsEnumType)
						{
							// The slave value is formatted with the master's enumeration, so both
							// columns use the same enum texts.
							slaveDisplayValue = masterItem.formatEnumerationValue(slaveItem.Value);
						}
						else
						{
							slaveDisplayValue = string.Format("{0} {1}", slaveItem.Value.ToString(), slaveItem.Unit.ToString());
						}
						values[1] = new ComparisonDataValue(slaveDisplayValue, slaveItem.Value);
					}

					// The node takes label, name and dynamic flag from the master, so the slave
					// only contributes values.
					treeNode = new ComparisonTreeNodeParameter(masterItem.Label, masterItem.Name, masterItem.IsDynamic, values);
				}

				subTreeItems.Add(treeNode);
			}

			context.SetSequenceResult(result, (ComparisonTreeNode[])subTreeItems.ToArray(typeof(ComparisonTreeNode)));
		}




		/// <summary>
		/// Builds the tree for an EDD menu master against a file dataset slave. Slave values are
		/// read from the file by item name.
		/// </summary>
		void Sequence_GetMenuSubTreeItems( SequenceContext context, EDDMenuDataItem cmpMaster, FileDataset cmpSlave )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetMenuSubTreeItems_Proxy_a22c0adb);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { cmpMaster, cmpSlave });
		}

		/// <summary>
		/// Proxy function for GetMenuSubTreeItems sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Proxy_a22c0adb(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetMenuSubTreeItems_Impl_a22c0adb(context, (EDDMenuDataItem)parameters[0], (FileDataset)parameters[1]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_a22c0adb( SequenceContext context, EDDMenuDataItem cmpMaster, FileDataset cmpSlave )
		{
			// Walks the master's children exactly as the variable-array overload does. The
			// difference is that slave values come from file entries named after the master item.
			CoDIAException result = CoDIAException.Success;
			ArrayList subTreeItems = new ArrayList();

			for(int i = 0; i < cmpMaster.ChildDataItems.Length; i++)
			{
				ComparisonTreeNode treeNode = null;

				if(cmpMaster.ChildDataItems[i] is StringDataItem)
				{
					continue;
				}

				if(cmpMaster.ChildDataItems[i] is EDDMenuDataItem)
				{
					EDDMenuDataItem subMenu = cmpMaster.ChildDataItems[i] as EDDMenuDataItem;
					Sequence_GetMenuSubTreeItems(context.NewChild(), subMenu, cmpSlave);
					context.Yield();

					if(!context.ExecutionResult.IsSuccessful())
					{
						result = context.ExecutionResult.Result.ResponseCode;
						break;
					}

					ComparisonTreeNode[] subMenuItems = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
					if(subMenuItems == null || subMenuItems.Length == 0)
					{
						continue;
					}
					treeNode = new ComparisonTreeNodeMenu(cmpMaster.IsValid, subMenu.Label, subMenu.Name, subMenuItems);
				}
				else if(cmpMaster.ChildDataItems[i] is EDDVariableDataItem)
				{
					ComparisonDataValue[] values = new ComparisonDataValue[2];
					EDDVariableDataItem masterItem = cmpMaster.ChildDataItems[i] as EDDVariableDataItem;
					// A master variable without a value is skipped before the file is read for it.
					if(masterItem.Value == null)
					{
						continue;
					}

					string masterDisplayValue;
					if(!masterItem.IsValid)
					{
						masterDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid);
						values[0] = new ComparisonDataValue(true, masterDisplayValue);
					}
					else
					{
						if(masterItem.IsEnumType)
						{
							masterDisplayValue = masterItem.formatEnumerationValue(masterItem.Value);
						}
						else
						{
							masterDisplayValue = string.Format("{0} {1}", masterItem.Value.ToString(), masterItem.Unit.ToString());
						}
						values[0] = new ComparisonDataValue(masterDisplayValue, masterItem.Value);
					}

					// File entries are addressed as "$." plus the master item's name. The
					// ".Validity" and ".Unit" entries are used below.
					string slaveItemName = "$." + masterItem.Name;
					cmpSlave.GetData(slaveItemName + ".Label");
					CoDIAValue slaveValue = cmpSlave.GetData(slaveItemName);
					CoDIAValue slaveValidity = cmpSlave.GetData(slaveItemName + ".Validity");
					cmpSlave.GetData(slaveItemName + ".Flags");
					cmpSlave.GetData(slaveItemName + ".Base");
					CoDIAValue slaveUnit = cmpSlave.GetData(slaveItemName + ".Unit");

					string slaveDisplayValue;
					// A missing value shows "not defined" with false. Whenever a value exists, the
					// ".Validity" entry must hold a boolean, because it is unboxed directly.
					if(slaveValue == null)
					{
						slaveDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotDefined);
						values[1] = new ComparisonDataValue(false, slaveDisplayValue);
					}
					else if(!(bool)slaveValidity.BoxedValue)
					{
						slaveDisplayValue = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid);
						values[1] = new ComparisonDataValue(true, slaveDisplayValue);
					}
					else
					{
						if(masterItem.IsEnumType)
						{
							// The master's enumeration formats the file value, as in the
							// variable-array overload.
							slaveDisplayValue = masterItem.formatEnumerationValue(slaveValue);
						}
						else
						{
							slaveDisplayValue = string.Format("{0} {1}", slaveValue.ToString(), slaveUnit.ToString());
						}
						values[1] = new ComparisonDataValue(slaveDisplayValue, slaveValue);
					}

					treeNode = new ComparisonTreeNodeParameter(masterItem.Label, masterItem.Name, masterItem.IsDynamic, values);
				}

				// Children that are skipped leave the loop through continue and never reach this
				// check. Any child that is not a string, menu or variable leaves treeNode null and
				// fails here.
				DbC.RequireMemberNotNull(this, treeNode);
				subTreeItems.Add(treeNode);
			}

			context.SetSequenceResult(result, (ComparisonTreeNode[])subTreeItems.ToArray(typeof(ComparisonTreeNode)));
		}





		/// <summary>
		/// Collects every EDD variable under a menu, depth first, into one array keyed by Name. The
		/// first occurrence in child order wins. For example, for [Sub[x, y], x] the x inside Sub
		/// is kept and the later top-level x is dropped.
		/// </summary>
		private EDDVariableDataItem[] FlattenEddMenu(EDDMenuDataItem eddMenuDataItem)
		{
			Hashtable dataContainer = new Hashtable();

			for(int i = 0; i < eddMenuDataItem.ChildDataItems.Length; i++)
			{
				if(eddMenuDataItem.ChildDataItems[i] is   EDDMenuDataItem)
				{
					EDDVariableDataItem[] dataItems = this.FlattenEddMenu(eddMenuDataItem.ChildDataItems[i] as EDDMenuDataItem);
					foreach(EDDVariableDataItem item in dataItems)
					{
						if(!dataContainer.ContainsKey(item.Name))
						{
							dataContainer.Add(item.Name, item);
						}
					}
				}
				else if(eddMenuDataItem.ChildDataItems[i] is   EDDVariableDataItem)
				{
					if(!dataContainer.ContainsKey((eddMenuDataItem.ChildDataItems[i] as EDDVariableDataItem).Name))
					{
						dataContainer.Add((eddMenuDataItem.ChildDataItems[i] as EDDVariableDataItem).Name, eddMenuDataItem.ChildDataItems[i]);
					}
				}
			}

			// The output order follows the Hashtable's key enumeration, not the menu order. This
			// is harmless for the callers here, which match slave items by name.
			EDDVariableDataItem[] flattenedDataItems = new EDDVariableDataItem[dataContainer.Count];

			int index = 0;
			foreach(Object key in dataContainer.Keys)
			{
				flattenedDataItems[index] = dataContainer[key] as EDDVariableDataItem;
				index++;
			}
			return flattenedDataItems;
		}



        /// <summary>
        /// Loads one dataset file. The argument array holds only the file's meta information.
        /// </summary>
        void Sequence_ReadDatasetFromFile( SequenceContext context, FileDatasetMetaInformation fileDatasetInfo )
        {
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_ReadDatasetFromFile_Proxy_3446b85e);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { fileDatasetInfo });
		}

        /// <summary>
        /// Proxy function for ReadDatasetFromFile sequence
        /// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
        void Sequence_ReadDatasetFromFile_Proxy_3446b85e( SequenceContext context )
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadDatasetFromFile_Impl_3446b85e( context, (FileDatasetMetaInformation)parameters[0] );
        }

		[SynchronousExecutionAllowed]
		void Sequence_ReadDatasetFromFile_Impl_3446b85e( SequenceContext context, FileDatasetMetaInformation fileDatasetInfo )
		{
			// Returns the loaded FileDataset together with the result code in every case,
			// including failures.
			Log.Debug(this, "Read file: " + fileDatasetInfo.FullName);
			CoDIAException result = CoDIAException.Success;

			// Appends the file name to the progress text and reports progress 0, so the file being
			// read shows at once.
			_CurrentProgressMessageString = _CurrentProgressMessageString + ": " + fileDatasetInfo.Name;
			reader_ProgressChanged(0, 0, 0, false);

			// The shared name mapping is applied while loading. The protocol is left at its
			// default.
			FileDataset fileDataset = new FileDataset(_NameMapping);
			result = fileDataset.LoadFile(fileDatasetInfo.FullName, default(BinaryHeader.Protocol));

			// Checks run only after a successful load. A file failing the compatibility check, or
			// any file whose type is not Full, shows a comparison-aborted message. The result then
			// becomes ComparisonFailedException, after the message request completes.
			if(result == CoDIAException.Success && !FileIsCompatibleToDTM(fileDataset))
			{
				LocalizedStringValue title = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.CaptionErrorMessage_ComparisonAborted));
				LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_AbortFileMissmatch));
				Sequence_SendErrorMessage(context.NewChild(), title, message);
				context.Yield();

				result = new ComparisonFailedException("Cannot compare file from incompatible device with current DTM");
			}
			else if(result == CoDIAException.Success && fileDataset.FileType != BinaryHeader.FileType.Full)
			{
				LocalizedStringValue title = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.CaptionErrorMessage_ComparisonAborted));
				LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_AbortFileMissmatch));
				Sequence_SendErrorMessage(context.NewChild(), title, message);
				context.Yield();

				result = new ComparisonFailedException("Cannot compare reduced deh file.");
			}

			context.SetSequenceResult(result, new object[] { fileDataset });
		}

		/// <summary>
		/// Gathers the data references for all variables under an EDD menu, recursing into
		/// sub-menus. ChildDataReferences[i] is assumed to belong to ChildDataItems[i]. Duplicates
		/// are removed with ArrayList.Contains, so references count as equal by Equals and keep the
		/// order of first occurrence.
		/// </summary>
		private CoDIA.Services.Application.DataAccess.DataReference[] GetCmpMasterDataReferences(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader.EDDMenuDataItem dataset)
		{
			System.Collections.ArrayList allDataReferences = new System.Collections.ArrayList();

			for(int i = 0; i < dataset.ChildDataItems.Length; i++)
			{
				if ( dataset.ChildDataItems[i] is ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader.EDDVariableDataItem)
				{
					if(!allDataReferences.Contains(dataset.ChildDataReferences[i]))
					{
						allDataReferences.Add(dataset.ChildDataReferences[i]);
					}
				}
				else if ( dataset.ChildDataItems[i] is ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader.EDDMenuDataItem)
				{
					DataReference[] menuDataReferences = this.GetCmpMasterDataReferences(dataset.ChildDataItems[i] as ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader.EDDMenuDataItem);
					for(int childIndex = 0; childIndex < menuDataReferences.Length; childIndex++)
					{
						if(!allDataReferences.Contains(menuDataReferences[childIndex]))
						{
							allDataReferences.Add(menuDataReferences[childIndex]);
						}
					}
				}
			}
			return (DataReference[])allDataReferences.ToArray(typeof(DataReference));
		}


		/// <summary>
		/// Reads an EDD menu through a data access server and returns it as a single root menu.
		/// Progress reporting and block transfer can each be switched on.
		/// </summary>
		void Sequence_GetEDDMenuObjects( SequenceContext context, CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer daserver, DataObjectReferenceValue menuRoot, CoDIA.Services.Application.DataAccess.DataReference[] cmpMasterDataReferences, bool enableProgressEvent, bool usePBDT, ErrorRecorder errorRecorder )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_GetEDDMenuObjects_Proxy_2e88f3f8);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { daserver, menuRoot, cmpMasterDataReferences, enableProgressEvent, usePBDT, errorRecorder });
		}

		/// <summary>
		/// Proxy function for GetEDDMenuObjects sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_GetEDDMenuObjects_Proxy_2e88f3f8(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_GetEDDMenuObjects_Impl_2e88f3f8(context, (CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer)parameters[0], (DataObjectReferenceValue)parameters[1], (CoDIA.Services.Application.DataAccess.DataReference[])parameters[2], (bool)parameters[3], (bool)parameters[4], (ErrorRecorder)parameters[5]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_GetEDDMenuObjects_Impl_2e88f3f8( SequenceContext context, CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer daserver, DataObjectReferenceValue menuRoot, CoDIA.Services.Application.DataAccess.DataReference[] cmpMasterDataReferences, bool enableProgressEvent, bool usePBDT, ErrorRecorder errorRecorder )
		{
			Log.Debug(this, "Read menu: " + menuRoot);
			DataItemInformation[] dataItems = null;

			// A new reader is created for each call with the configured ParametersCount, the
			// shared cancel manager and the caller's error recorder. An abort therefore reaches
			// it.
			EddDatasetReader reader = new EddDatasetReader(_ModuleMainPort.ResourceManager, daserver, ParametersCount, _CancelActionsManager, errorRecorder);
			reader.Initialize(_ConnectionStateObserver);

			// Block transfer needs both the caller's request and a configuration from the
			// constructor, and it uses the port's block transfer server and client.
			if(usePBDT && ParameterBlockDataTransferConfiguration != null)
			{
				reader.InitializeParameterBlockDataTransfer(ParameterBlockDataTransferConfiguration, _ModuleMainPort.ParameterBlockDataTransferRequiredService.ParameterBlockDataTransferServer, _ModuleMainPort.ParameterBlockDataTransferRequiredService.ParameterBlockDataTransferClient);
			}

			// The handler added here is removed after the read. Both steps depend on the same
			// flag, so a reader never keeps a handler on this manager.
			if(enableProgressEvent)
			{
				reader.ProgressChanged += reader_ProgressChanged;
			}

			// The read runs in its own context built from this one, and Yield waits for it to end.
			SequenceContext readContext = new SequenceContext(context);
			reader.Sequence_ReadDataset(readContext, new DataObjectReferenceValue(menuRoot, new string[0]), cmpMasterDataReferences);
			context.Yield();

			CoDIAException result = context.ExecutionResult.Result.ResponseCode;
			if(result.IsSuccess())
			{
				dataItems = context.ExecutionResult.Result.ToObject() as DataItemInformation[];
				// Normalises the result to one root. A single variable is wrapped in a new menu, a
				// single menu is kept, and several items are all placed under a new menu. An empty
				// result is returned as read.
				if(dataItems.Length == 1)
				{
					if(dataItems[0] is EDDVariableDataItem)
					{
						DataItemInformation variableItem = dataItems[0];
						dataItems[0] = new EDDMenuDataItem(errorRecorder);
						dataItems[0].AddChild(variableItem);
						dataItems[0].SetReadyState();
					}
				}
				else if(dataItems.Length > 1)
				{
					DataItemInformation[] readItems = dataItems;
					dataItems = new DataItemInformation[1];
					dataItems[0] = new EDDMenuDataItem(errorRecorder);
					dataItems[0].SetReadyState();
					foreach(DataItemInformation readItem in readItems)
					{
						dataItems[0].AddChild(readItem);
					}
				}
			}
			else if(result is ReadingCanceledException)
			{
				result = new ComparisonCanceledException();
			}
			else if(result is ReadingAbortedException)
			{
				result = new ComparisonFailedException((result as ReadingAbortedException).Message);
			}

			if(enableProgressEvent)
			{
				reader.ProgressChanged -= reader_ProgressChanged;
			}

			context.SetSequenceResult(result, dataItems);
		}
		#endregion



        #region Event Handling
		/// <summary>
		/// Sends one progress notification for the current comparison, combining reader or file
		/// progress with the dataset counters. _Client must be set, which CompareDatasets ensures
		/// before any sequence runs.
		/// </summary>
		void reader_ProgressChanged( int progressValue, int actualCounter, int totalCount, bool isCanceled )
		{
            DbC.Require( this, progressValue >= 0, "Progress is negative" );
            DbC.Require( this, progressValue <= System.Int32.MaxValue, "Progress is too big" );

			uint unifiedProgressValue;
			string progressMessageString;
			// In multi-step mode the text reads like "Step n of m: text", with n =
			// _DatasetsAlreadyRead + 1 and m = _DatasetCount + 1. The progress value goes on
			// unscaled.
			if(this.UseMultipleProgressInfo)
			{
				// Build ProgressMessage
				StringBuilder sb = new StringBuilder();


				sb.Append(LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.LabelProgressStep));
				sb.AppendFormat(" {0} ", _DatasetsAlreadyRead + 1);
				sb.Append(LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.LabelProgressOf));
				sb.AppendFormat(" {0}: {1}", _DatasetCount + 1, _CurrentProgressMessageString);

				progressMessageString = sb.ToString();

				// Build progressValue
				unifiedProgressValue = (uint)progressValue;
			}
			else
			{
				progressMessageString = _CurrentProgressMessageString;
				// While datasets are still being read, each dataset gets an equal share of 90
				// percent. For example, with 2 datasets, 1 already read and progress 50: 0.9 ×
				// (100 × 1 + 50) / 2 = 67.5, which truncates to 67.
				if(_DatasetsAlreadyRead < _DatasetCount)
				{
					unifiedProgressValue =  (uint)((1.0 - _CompareProgressAmountInPercent / 100.0) *(100 * _DatasetsAlreadyRead + progressValue)/_DatasetCount);
				}
				else
				{
					unifiedProgressValue = (uint)(100 -_CompareProgressAmountInPercent + progressValue * (1.0 - _CompareProgressAmountInPercent / 100.0));
				}
				
			}

			// Restrict to 100 for the progress value
			unifiedProgressValue = Math.Min(unifiedProgressValue,100);

			// Send progress 
            _Client.ProgressNotification( _CurrentComparisonHandle, new LocalizedStringValue(new UnlocalizedString(progressMessageString)), unifiedProgressValue );
		}

		/// <summary>
		/// Adapts a file dataset's 0–100 progress to the reader handler with zero counters. Values
		/// above 100 fail the contract check.
		/// </summary>
		void dataset_ProgressChanged( uint progressValue )
		{
			DbC.Require( this, progressValue <= 100, "Progress from file dataset cannot be greater than 100" );

			reader_ProgressChanged((int)progressValue, 0, 0, false);
		}

		#endregion

        #region Private Methods and Properties
		private bool FileIsCompatibleToDTM(FileDataset dataset)
		{
			return true;
		}

        /// <summary>
        /// Read from configuration on every access. It selects the multi-step progress text in
        /// reader_ProgressChanged.
        /// </summary>
        bool UseMultipleProgressInfo
        {
            get
            {
                return _ModuleMainPort.GetBooleanConfigAttribute("UseMultipleProgressInfo");
            }
        }

		/// <summary>
		/// Root of the offline parameter menu, named by the "Offline" attribute. A new reference is
		/// built on each access.
		/// </summary>
		DataObjectReferenceValue OfflineParametersMenu
		{
			get
			{
				string menuConfigAttribute = _ModuleMainPort.GetConfigAttribute( "Offline" );
				return new DataObjectReferenceValue( menuConfigAttribute );
			}
		}

		/// <summary>
		/// Root of the online parameter menu, named by the "Online" attribute. A new reference is
		/// built on each access.
		/// </summary>
		DataObjectReferenceValue OnlineParametersMenu
		{
			get
			{
				string menuConfigAttribute = _ModuleMainPort.GetConfigAttribute( "Online" );
				return new DataObjectReferenceValue( menuConfigAttribute );
			}
		}
        

		/// <summary>
		/// Configured parameter count passed to each EddDatasetReader.
		/// </summary>
		int ParametersCount
		{
			get
			{
				return _ModuleMainPort.GetInt32ConfigAttribute("ParametersCount");
			}
		}

		/// <summary>
		/// This and the next three properties return configured data object names, not values.
		/// Sequence_ReadDeviceInformation reads the objects they name.
		/// </summary>
		string Device_Manufacturer
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute( "Manufacturer" );
			}
		}

		string Device_DeviceID
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute( "DeviceID" );
			}
		}

		string Device_DeviceRev
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute( "DeviceRev" );
			}
		}

		string Device_DDRev
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute( "DDRev" );
			}
		}

		ParameterBlockDataTransferConfiguration ParameterBlockDataTransferConfiguration
		{
			get{return _ParameterBlockDataTransferConfiguration;}
		}

		/// <summary>
		/// Path of the name-mapping file read in the constructor. Null or empty means no mapping.
		/// </summary>
		string NameMappingFile
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("NameMappingFile");
			}
		}

        /// <summary>
        /// Immutable holder for the five header texts. Any of them may be null when it is not
        /// configured or could not be read.
        /// </summary>
        private class HeaderInformation
		{
			internal readonly string DeviceTag; 
			internal readonly string DeviceName;
			internal readonly string DeviceType;
			internal readonly string DeviceRevision;
			internal readonly string DeviceENP_FwVersion;
			
			internal HeaderInformation(string deviceTag, string deviceName, string deviceType, string deviceRevision, string enpFwVersion)
			{
				this.DeviceTag = deviceTag;
				this.DeviceName = deviceName;
				this.DeviceType = deviceType;
				this.DeviceRevision = deviceRevision;
				this.DeviceENP_FwVersion = enpFwVersion;
			}
		}

		#region New HeaderParameter properties with enum support
		/// <summary>
		/// Each header field has a parameter-name property and an IsEnum flag.
		/// Sequence_ReadHeaderInformation reads only fields with a non-empty name, and maps the
		/// value through the enumeration list when the flag is set.
		/// </summary>
		string Header_DeviceTag_Param
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("HeaderDeviceTag");
			}
		}

		bool Header_DeviceTag_IsEnum
		{
			get
			{
				return _ModuleMainPort.GetBooleanConfigAttribute("HeaderDeviceTagIsEnum");
			}
		}

		string Header_DeviceName_Param
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("HeaderDeviceName");
			}
		}

		bool Header_DeviceName_IsEnum
		{
			get
			{
				return _ModuleMainPort.GetBooleanConfigAttribute("HeaderDeviceNameIsEnum");
			}
		}

		string Header_DeviceType_Param
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("HeaderDeviceType");
			}
		}

		bool Header_DeviceType_IsEnum
		{
			get
			{
				return _ModuleMainPort.GetBooleanConfigAttribute("HeaderDeviceTypeIsEnum");
			}
		}

		string Header_DeviceRevision_Param
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("HeaderDeviceRevision");
			}
		}

		bool Header_DeviceRevision_IsEnum
		{
			get
			{
				return _ModuleMainPort.GetBooleanConfigAttribute("HeaderDeviceRevisionIsEnum");
			}
		}

		string Header_DeviceFwVersion_Param
		{
			get
			{
				return _ModuleMainPort.GetConfigAttribute("HeaderENPFirmwareVersion");
			}
		}

		bool Header_DeviceFwVersion_IsEnum
		{
			get
			{
				return _ModuleMainPort.GetBooleanConfigAttribute("HeaderENPFirmwareVersionIsEnum");
			}
		}

		/// <summary>
		/// Reads the device identity fields from offline data. It takes no arguments, so the array
		/// passed to the coroutine is empty.
		/// </summary>
		void Sequence_ReadDeviceInformation( SequenceContext context )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_ReadDeviceInformation_Proxy_71fef567);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] {  });
		}

		/// <summary>
		/// Proxy function for ReadDeviceInformation sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_ReadDeviceInformation_Proxy_71fef567(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_ReadDeviceInformation_Impl_71fef567(context);
		}

		[SynchronousExecutionAllowed]
		void Sequence_ReadDeviceInformation_Impl_71fef567( SequenceContext context )
		{
			// Client references 0 to 3 tag manufacturer, ID, revision and DD revision. The
			// manufacturer is always requested. Each later field is requested only if all earlier
			// ones are configured. For example, an empty DeviceID leaves only the manufacturer in
			// the request, and the other fields keep their current values.
			ArrayList dataReferences = new ArrayList();
			dataReferences.Add(new DataReference(new DataObjectReferenceValue(Device_Manufacturer), 0));

			bool identificationIncomplete = false;
			if(Device_DeviceID != null && Device_DeviceID != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Device_DeviceID), 1));
			}
			else
			{
				identificationIncomplete = true;
			}

			if(!identificationIncomplete && Device_DeviceRev != null && Device_DeviceRev != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Device_DeviceRev), 2));
			}
			else
			{
				identificationIncomplete = true;
			}

			if(!identificationIncomplete && Device_DDRev != null && Device_DDRev != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Device_DDRev), 3));
			}

			DataReference[] references = (DataReference[])dataReferences.ToArray(typeof(DataReference));
			_ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, references);
			context.Yield();

			// On failure no field changes, so after Reset the identity stays null and file lookups
			// use file data.
			if(context.ExecutionResult.IsSuccessful())
			{
				ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
				foreach(ReadResponseData dataObject in response.DataObjects)
				{
					// Maps each response back to its field by client reference. An unexpected
					// reference fails the contract check.
					switch(dataObject.ClientReference)
					{
						case 0:
							_Manufacturer = dataObject.Value.ToString();
							break;
						case 1:
							_DeviceID = dataObject.Value.ToString();
							break;
						case 2:
							_DeviceRev = dataObject.Value.ToString();
							break;
						case 3:
							_DDRev = dataObject.Value.ToString();
							break;
						default:
							DbC.Fail(this, "Unkown client reference: " + dataObject.ClientReference);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Reads the configured header texts from online or offline data. It always reports Success
		/// with a HeaderInformation.
		/// </summary>
		void Sequence_ReadHeaderInformation( SequenceContext context, bool online )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_ReadHeaderInformation_Proxy_f685c751);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { online });
		}

		/// <summary>
		/// Proxy function for ReadHeaderInformation sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_ReadHeaderInformation_Proxy_f685c751(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_ReadHeaderInformation_Impl_f685c751(context, (bool)parameters[0]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_ReadHeaderInformation_Impl_f685c751( SequenceContext context, bool online )
		{
			// The all-null default is returned when nothing is configured or the read fails.
			HeaderInformation headerInformation = new HeaderInformation(null, null, null, null, null);
			ArrayList dataReferences = new ArrayList();

			// Each configured field gets a fixed client reference from 0 to 4. The switch below
			// uses that reference, not the response order, to assign values.
			if(Header_DeviceTag_Param != null && Header_DeviceTag_Param != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Header_DeviceTag_Param), 0));
			}
			if(Header_DeviceName_Param != null && Header_DeviceName_Param != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Header_DeviceName_Param), 1));
			}
			if(Header_DeviceType_Param != null && Header_DeviceType_Param != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Header_DeviceType_Param), 2));
			}
			if(Header_DeviceRevision_Param != null && Header_DeviceRevision_Param != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Header_DeviceRevision_Param), 3));
			}
			if(Header_DeviceFwVersion_Param != null && Header_DeviceFwVersion_Param != string.Empty)
			{
				dataReferences.Add(new DataReference(new DataObjectReferenceValue(Header_DeviceFwVersion_Param), 4));
			}

			if(dataReferences.Count > 0)
			{
				DataReference[] references = (DataReference[])dataReferences.ToArray(typeof(DataReference));
				// The online flag picks the data access server here and again in
				// Sequence_MapEnumValue, so a header and its enumeration list come from the same
				// source.
				if(online)
				{
					_ModuleMainPort.OnlineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, references);
				}
				else
				{
					_ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, references);
				}
				context.Yield();

				string deviceTag = null;
				string deviceName = null;
				string deviceType = null;
				string deviceRevision = null;
				string deviceFwVersion = null;
				string headerValue = string.Empty;

				if(context.ExecutionResult.IsSuccessful())
				{
					ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
					ReadResponseData[] dataObjects = response.DataObjects;

					for(int i = 0; i < dataObjects.Length; i++)
					{
						ReadResponseData dataObject = dataObjects[i];
						switch(dataObject.ClientReference)
						{
							case 0:
								// An enum field is mapped in a child sequence, and Yield waits for
								// it. The mapping returns an empty string when it fails, so the
								// field is then empty rather than null.
								if(Header_DeviceTag_IsEnum)
								{
									Sequence_MapEnumValue(context.NewChild(), Header_DeviceTag_Param, dataObject.Value, online);
									context.Yield();
									headerValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
								}
								else
								{
									headerValue = dataObject.Value.ToString();
								}
								deviceTag = headerValue;
								break;
							case 1:
								if(Header_DeviceName_IsEnum)
								{
									Sequence_MapEnumValue(context.NewChild(), Header_DeviceName_Param, dataObject.Value, online);
									context.Yield();
									headerValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
								}
								else
								{
									headerValue = dataObject.Value.ToString();
								}
								deviceName = headerValue;
								break;
							case 2:
								if(Header_DeviceType_IsEnum)
								{
									Sequence_MapEnumValue(context.NewChild(), Header_DeviceType_Param, dataObject.Value, online);
									context.Yield();
									headerValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
								}
								else
								{
									headerValue = dataObject.Value.ToString();
								}
								deviceType = headerValue;
								break;
							case 3:
								if(Header_DeviceRevision_IsEnum)
								{
									Sequence_MapEnumValue(context.NewChild(), Header_DeviceRevision_Param, dataObject.Value, online);
									context.Yield();
									headerValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
								}
								else
								{
									headerValue = dataObject.Value.ToString();
								}
								deviceRevision = headerValue;
								break;
							case 4:
								if(Header_DeviceFwVersion_IsEnum)
								{
									Sequence_MapEnumValue(context.NewChild(), Header_DeviceFwVersion_Param, dataObject.Value, online);
									context.Yield();
									headerValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
								}
								else
								{
									headerValue = dataObject.Value.ToString();
								}
								deviceFwVersion = headerValue;
								break;
							default:
								DbC.Fail(this, "Unkown client reference: " + dataObject.ClientReference);
								break;
						}
					}

					// Only a successful read replaces the all-null default. Fields not configured
					// stay null.
					headerInformation = new HeaderInformation(deviceTag, deviceName, deviceType, deviceRevision, deviceFwVersion);
				}
			}

			context.SetSequenceResult(CoDIAException.Success, new object[] { headerInformation });
		}

		/// <summary>
		/// Maps an enum value to display text using the parameter's enumeration list from the
		/// online or offline server. The argument order is name, value, flag.
		/// </summary>
		void Sequence_MapEnumValue( SequenceContext context, string paramName, CoDIAValue value, bool online )
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_MapEnumValue_Proxy_483c2080);

			// Create the per sequence context if not given
			if( context == null )
			{
				context = new SequenceContext();
			}

			// Check, if the passed context is used to execute the sequence again
			if( context.IsDisposed() )
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequenceFunction;

			// Execute the sequence, using the passed context and pass the sequence parameters
			CoRoutine.ExecuteSequence(context, new object[] { paramName, value, online });
		}

		/// <summary>
		/// Proxy function for MapEnumValue sequence
		/// </summary>
		[Implementation.SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		void Sequence_MapEnumValue_Proxy_483c2080(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_MapEnumValue_Impl_483c2080(context, (string)parameters[0], (CoDIAValue)parameters[1], (bool)parameters[2]);
		}

		[SynchronousExecutionAllowed]
		void Sequence_MapEnumValue_Impl_483c2080( SequenceContext context, string paramName, CoDIAValue value, bool online )
		{
			// Formats the text as the file enum lookup does, but with no device-identity gate. An
			// empty string is returned when the read or the mapping fails, since there is no file
			// fallback.
			string displayValue = string.Empty;
			bool displayValueMapped = false;

			DataReference[] dataReferences = new DataReference[] { new DataReference(new DataObjectReferenceValue(paramName + ".EDDEnumerationlist"), 0) };
			if(online)
			{
				_ModuleMainPort.OnlineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
			}
			else
			{
				_ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
			}
			context.Yield();

			if(context.ExecutionResult.IsSuccessful())
			{
				try
				{
					ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
					EDDListType enumerationList = response.DataObjects[0].Value as EDDListType;
					DbC.Assert(this, enumerationList != null, "Enumeration List of cannot be null");

					if(enumerationList is BitEnumItemsList)
					{
						BitEnumItemsList bitEnumItemsList = enumerationList as BitEnumItemsList;
						IBitEnumListItem[] bitEnumItems = bitEnumItemsList.GetItems(Convert.ToUInt32(value.BoxedValue));
						foreach(IBitEnumListItem bitEnumItem in bitEnumItems)
						{
							displayValue += bitEnumItem.Description.ToString();
							displayValue += ", ";
						}
					}
					else if(enumerationList is EnumItemsList)
					{
						EnumItemsList enumItemsList = enumerationList as EnumItemsList;
						IEnumListItem[] enumItems = enumItemsList.GetItems(Convert.ToUInt32(value.BoxedValue));
						foreach(IEnumListItem enumItem in enumItems)
						{
							displayValue += _ModuleMainPort.ResourceManager.GetString(enumItem.Description);
							displayValue += ", ";
						}
					}

					if(displayValue != string.Empty)
					{
						// Removes the trailing ", " after the last description. No matching items
						// gives "---".
						displayValue = displayValue.Remove(displayValue.Length - 2, 2);
					}
					else
					{
						displayValue = "---";
					}
					displayValueMapped = true;
				}
				catch
				{
					displayValueMapped = false;
				}
			}

			if(!displayValueMapped)
			{
				displayValue = string.Empty;
			}

			context.SetSequenceResult(CoDIAException.Success, new object[] { displayValue });
		}

		#endregion
		#endregion
        #region SendErrorMessage

        /// <summary>
        /// Shows an error with the default error caption. The other overloads take their own title,
        /// or append the recorder's text.
        /// </summary>
        void Sequence_SendErrorMessage(SequenceContext context, LocalizedStringValue message)
        {
            Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_SendErrorMessage_Proxy_cae0f274);

            // Create the per sequence context if not given
            if (context == null)
            {
                context = new SequenceContext();
            }

            // Check, if the passed context is used to execute the sequence again
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceFunction;

            // Execute the sequence, using the passed context and pass the sequence parameters
            CoRoutine.ExecuteSequence(context, new object[] { message });
        }

        /// <summary>
        /// Proxy function for SendErrorMessage sequence
        /// </summary>
        [Implementation.SequenceImplementationFound]
        void Sequence_SendErrorMessage_Proxy_cae0f274(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SendErrorMessage_Impl_cae0f274(context, (LocalizedStringValue)parameters[0]);
        }

        /// <summary>
        /// The title is the localized default error caption. Yield waits until the message request
        /// completes.
        /// </summary>
        void Sequence_SendErrorMessage_Impl_cae0f274(SequenceContext context, LocalizedStringValue message)
        {
            LocalizedStringValue title = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.CaptionErrorMessage));
            _ModuleMainPort.MessagingRequiredService.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, title, message);
            context.Yield();
        }

        /// <summary>
        /// Shows an error with a title supplied by the caller, as the file checks in
        /// Sequence_ReadDatasetFromFile do.
        /// </summary>
        void Sequence_SendErrorMessage(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message)
        {
            Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_SendErrorMessage_Proxy_e9c60441);

            // Create the per sequence context if not given
            if (context == null)
            {
                context = new SequenceContext();
            }

            // Check, if the passed context is used to execute the sequence again
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceFunction;

            // Execute the sequence, using the passed context and pass the sequence parameters
            CoRoutine.ExecuteSequence(context, new object[] { title, message });
        }

        /// <summary>
        /// Proxy function for SendErrorMessage sequence
        /// </summary>
        [Implementation.SequenceImplementationFound]
        void Sequence_SendErrorMessage_Proxy_e9c60441(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SendErrorMessage_Impl_e9c60441(context, (LocalizedStringValue)parameters[0], (LocalizedStringValue)parameters[1]);
        }

        void Sequence_SendErrorMessage_Impl_e9c60441(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message)
        {
            _ModuleMainPort.MessagingRequiredService.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, title, message);
            context.Yield();
        }

        /// <summary>
        /// Shows an error with the default caption, followed by the error recorder's collected
        /// message.
        /// </summary>
        void Sequence_SendErrorMessage(SequenceContext context, LocalizedStringValue message, ErrorRecorder errorRecorder)
        {
            Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_SendErrorMessage_Proxy_700a763e);

            // Create the per sequence context if not given
            if (context == null)
            {
                context = new SequenceContext();
            }

            // Check, if the passed context is used to execute the sequence again
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceFunction;

            // Execute the sequence, using the passed context and pass the sequence parameters
            CoRoutine.ExecuteSequence(context, new object[] { message, errorRecorder });
        }

        /// <summary>
        /// Proxy function for SendErrorMessage sequence
        /// </summary>
        [Implementation.SequenceImplementationFound]
        void Sequence_SendErrorMessage_Proxy_700a763e(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SendErrorMessage_Impl_700a763e(context, (LocalizedStringValue)parameters[0], (ErrorRecorder)parameters[1]);
        }

        void Sequence_SendErrorMessage_Impl_700a763e(SequenceContext context, LocalizedStringValue message, ErrorRecorder errorRecorder)
        {
            LocalizedStringValue title = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.CaptionErrorMessage));
            // The recorder's text is added directly after the message with no separator, and the
            // result is wrapped as an unlocalized string.
            LocalizedStringValue fullMessage = new LocalizedStringValue(new UnlocalizedString(message.Value.ToString() + errorRecorder.GetErrorMessage()));
            _ModuleMainPort.MessagingRequiredService.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, title, fullMessage);
            context.Yield();
        }

        /// <summary>
        /// Shows an error with the caller's title plus the recorder's collected message.
        /// </summary>
        void Sequence_SendErrorMessage(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message, ErrorRecorder errorRecorder)
        {
            Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_SendErrorMessage_Proxy_4710745d);

            // Create the per sequence context if not given
            if (context == null)
            {
                context = new SequenceContext();
            }

            // Check, if the passed context is used to execute the sequence again
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = sequenceFunction;

            // Execute the sequence, using the passed context and pass the sequence parameters
            CoRoutine.ExecuteSequence(context, new object[] { title, message, errorRecorder });
        }

        /// <summary>
        /// Proxy function for SendErrorMessage sequence
        /// </summary>
        [Implementation.SequenceImplementationFound]
        void Sequence_SendErrorMessage_Proxy_4710745d(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SendErrorMessage_Impl_4710745d(context, (LocalizedStringValue)parameters[0], (LocalizedStringValue)parameters[1], (ErrorRecorder)parameters[2]);
        }

        void Sequence_SendErrorMessage_Impl_4710745d(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message, ErrorRecorder errorRecorder)
        {
            // Joins message and recorder text with no separator into an unlocalized string. Yield
            // waits for the message request to complete.
            LocalizedStringValue fullMessage = new LocalizedStringValue(new UnlocalizedString(message.Value.ToString() + errorRecorder.GetErrorMessage()));
            _ModuleMainPort.MessagingRequiredService.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, title, fullMessage);
            context.Yield();
        }
        #endregion
   	}
}
