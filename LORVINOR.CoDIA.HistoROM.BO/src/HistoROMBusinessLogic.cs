using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;

using CoDIA.Extension.DataTypes;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

using CoDIA.BasicDataTypes;

using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.BasicDataTypes.BasicLists;

using LORVINOR.CoDIA.Base.BO.Common;
using LORVINOR.CoDIA.Base.BO.Common.BusinessLogic;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.Base.Common.Presentation.Resources;

using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Port;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;

using LORVINOR.CoDIA.HistoROM.BO.Data.Builder;
using LORVINOR.CoDIA.HistoROM.BO.Data.Processors;
using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using LORVINOR.CoDIA.HistoROM.BO.Printing;

using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;

using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Enumerations;
using LORVINOR.PCSW.Interface.Data.Presentation;

using LORVINOR.PCSW.ComponentLayer;

using PrireLin.Services.Interfaces;
using PrireLin.Services.Implementations.Clients;
using PrireLin.DataTypes.Implementations;

namespace LORVINOR.CoDIA.HistoROM.BO
{
	/// <summary>
	/// The Business Object of the HistoROM device application module.
	/// </summary>
	public partial class HistoROMBusinessLogic : LogicBase, IHistoROMBusinessLogic
	{
		/// <summary>
		/// The name of the Reading-Process.
		/// </summary>
		private const string ReadingProcName = "ReadingProgress";

		/// <summary>
		/// Event fired when the reading of the failure messages of the device has completed.
		/// </summary>
		public event ReadingCompletedEventHandler ReadingCompletedEvent;

		/// <summary>
		/// Delegate of the ProgressChangedEvent
		/// </summary>
		public event ProgressChangedEventHandler ProgressChangedEvent;

		/// <summary>
		/// Is set, if the GUI data are representing the real data (at the moment of leaving the state online). Is reset if one new data are loaded.
		/// </summary>
		private bool isDeactivated = false;

		/// <summary>
		/// The management for all print requests from the GUI.
		/// </summary>
		protected PrintManager printManager;

		/// <summary>
		/// The functionalitity used for interacting with the user (GUI)
		/// </summary>
		private FunctionExecutionManager funcExeManager;

		/// <summary>
		/// The interface from access to the CoDIA data management (main port).
		/// </summary>
		private IMainPort histoRomMainPort;

		/// <summary>
		/// The data container parameter path (in the DM) for this device application module.
		/// </summary>
		private string histoRomDataContainerParameterPath = null;

		/// <summary>
		/// Identifier needed as prefix to parameters to get parameters for enumeration lists with actual language.
		/// </summary>
		private string currentSysConditionUnion = null;

		/// <summary>
		/// Buffer the last error message string.
		/// </summary>
		private string lastErrorMsg;

		/// <summary>
		/// Indicates whether dipose of transaction for progress bar is required or not
		/// </summary>
		private bool progressDisposeRequired;

		/// <summary>
		/// Handles all relevant data
		/// </summary>
		private DataManager dataManager;

		/// <summary>
		/// Needed for misleading ValueChanged events (e.g. after startup)
		/// </summary>
		private bool isReadRunning = false;

		/// <summary>
		/// Used to create clean up. Depends on when the cancel call returns.
		/// </summary>
		private bool isDisposable;

		/// <summary>
		/// The server implementation of the Binary Transaction Service.
		/// </summary>
		private ICaBinaryTransactionServer binaryTransactionServer;

		/// <summary>
		/// The consumer of the binary transaction which will be executed.
		/// </summary>
		private CommAdapterBinaryTransactionConsumer binaryTransactionConsumer;

		/// <summary>
		/// Is set, if BusinessLogick is subscribing.
		/// </summary>
		private bool isSubscribed;

		/// <summary>
		/// Is set, if Areavisibility and enableState may be changed during read.
		/// </summary>
		private bool allowAreaChanges;

		/// <summary>
		/// The last connection state.
		/// </summary>
		private EConnectionState previousState;

		/// <summary>
		/// Count DCs that disables the GUI (False for EnableGUI).
		/// Sometimes the Areas are disabled twice but enabled only once.
		/// This may lead to a disable of the buttons. To prevent this some counting
		/// was introduced. Now the GUI will only be disabled once.
		/// </summary>
		private uint disableGUICount = 0;

		/// <summary>
		/// Used to read the channel configuration from the device.
		/// </summary>
		private GuiDataElementBuilder[] channelConfigurations;

		/// <summary>
		/// Queue to bring multiple channel information sequences in order.
		/// </summary>
		private ArrayList SequenceSetChannelInformationsQueue;

		/// <summary>
		/// Origin of the current read: 0 = none, 1 = started by the GUI, 2 = started by OCP.
		/// </summary>
		private int notStartedByGUI = 0;

		/// <summary>
		/// Gets the data manager.
		/// </summary>
		public DataManager DataManager
		{
			get
			{
				return dataManager;
			}
		}//DataManager

		/// <summary>
		/// Sets the main port.
		/// </summary>
		public IMainPort Mainport
		{
			set
			{
				histoRomMainPort = value;
			}
		}//Mainport

		/// <summary>
		/// Gets the data container parameter path.
		/// </summary>
		public string HistoRomDataContainerParameterPath
		{
			get
			{
				return histoRomDataContainerParameterPath;
			}
		}//HistoRomDataContainerParameterPath

		/// <summary>
		/// Gets the last error message.
		/// </summary>
		public string LastErrorMessage
		{
			get
			{
				return lastErrorMsg;
			}
		}//LastErrorMessage

		/// <summary>
		/// Gets or sets the server implementation of the Binary Transaction Service.
		/// </summary>
		public ICaBinaryTransactionServer BinaryTransactionServer
		{
			get
			{
				return binaryTransactionServer;
			}
			set
			{
				binaryTransactionServer = value;
			}
		}//BinaryTransactionServer

		/// <summary>
		/// Gets or sets the consumer of the binary transaction. The consumer can only be set once.
		/// </summary>
		public CommAdapterBinaryTransactionConsumer BinaryTransactionConsumer
		{
			get
			{
				return binaryTransactionConsumer;
			}
			set
			{
				// The consumer can be set only once; later assignments are ignored, so the
				// handlers are never attached twice.
				if (binaryTransactionConsumer == null)
				{
					binaryTransactionConsumer = value;
					binaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionEnqueuedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionExecutionStartedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionProgressChangedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionFailedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionFailedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionFailedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionCompletedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionCompletedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionCompletedNotificationEvent);
				}//if (binaryTransactionConsumer == null)
			}
		}//BinaryTransactionConsumer

		/// <summary>
		/// Gets whether a read is running.
		/// </summary>
		public bool IsReadRunning
		{
			get
			{
				return isReadRunning;
			}
		}//IsReadRunning

		/// <summary>
		/// Gets or sets whether the transaction has aborted. Always false.
		/// </summary>
		public bool HasAborted
		{
			get
			{
				return false;
			}
			set
			{
			}
		}//HasAborted

		/// <summary>
		/// Gets the print manager.
		/// </summary>
		public IPrintManagerBase PrintManager
		{
			get
			{
				return printManager;
			}
		}//PrintManager

		/// <summary>
		/// Gets the function execution manager.
		/// </summary>
		public FunctionExecutionManager Manager
		{
			get
			{
				return funcExeManager;
			}
		}//Manager

		/// <summary>
		/// Gets whether the business logic has been deactivated.
		/// </summary>
		public bool IsDeactivated
		{
			get
			{
				return isDeactivated;
			}
		}//IsDeactivated

		/// <summary>
		/// Initializes a new instance of the HistorROMBusinessLogic class.
		/// </summary>
		/// <param name="resourceManager">Localization instance to use for this account</param>
		public HistoROMBusinessLogic(IResourceManager resourceManager, string currentSysConditionUnion, string histoRomDataContainerParameterPath, IAccessInfrastructure mainPort): base(resourceManager, mainPort)
		{
			Log.Notice(this, "MethodEnter: HistoROMBusinessLogic");
			DbC.RequireParameterNotNull(this, resourceManager);

			this.currentSysConditionUnion = currentSysConditionUnion;
			this.histoRomDataContainerParameterPath = histoRomDataContainerParameterPath;
			progressDisposeRequired = false;
			isReadRunning = false;
			isDisposable = false;
			lastErrorMsg = string.Empty;
			histoRomMainPort = null;
			dataManager = null;
			printManager = null;
			funcExeManager = null;
			oneClickPrintPortInterface = null;
			guiAccessPortInterface = null;
			binaryTransactionServer = null;
			binaryTransactionConsumer = null;
			isSubscribed = false;
			// Area changes are allowed until a GUI disable turns them off.
			allowAreaChanges = true;
			disableGUICount = 0;
			SequenceSetChannelInformationsQueue = new ArrayList();

			// Starting in Offline makes the first connected state count as a change and read the
			// channel information.
			previousState = EConnectionState.Offline;

			// Empty values are only logged; reads that build paths from them would then use an
			// empty prefix.
			if ((currentSysConditionUnion == string.Empty) || (currentSysConditionUnion == null))
			{
				Log.Warn(this, "currentSysConditionUnion is currently empty. Change that!");
			}//if ((currentSysConditionUnion == string.Empty)...

			if ((histoRomDataContainerParameterPath == string.Empty) || (histoRomDataContainerParameterPath == null))
			{
				Log.Warn(this, "histoRomDataContainerParameterPath is currently empty. Change that!");
			}//if ((histoRomDataContainerParameterPath == string.Empty)...

		}//HistorROMBusinessLogic()

		/// <summary>
		/// Finalize method. Call at GC.
		/// </summary>
		~HistoROMBusinessLogic()
		{
			// The finalizer releases only unmanaged parts; managed members stay untouched.
			Log.Notice(this, "MethodEnter: ~HistoROMBusinessLogic");
			Dispose(false);
		}//~HistoROMBusinessLogic()

		/// <summary>
		/// Completes the paste function from the clipboard.
		/// </summary>
		/// <param name="clipboardData">The clipboard content</param>
		protected override void PasteClipboardFunction(IClipboardContent clipboardData)
		{
			CompleteDirectFunction();
		}//PasteClipboardFunction()

		/// <summary>
		/// Writes a generic data element of a channel into the data management.
		/// </summary>
		/// <param name="clientRequestId">The client request identifier</param>
		/// <param name="referenceId">The reference identifier</param>
		/// <param name="dataElement">The data element to write</param>
		protected override void WriteGenericDataElement(int clientRequestId, string referenceId, IGenericDataElement dataElement)
		{
			DbC.RequireParameterNotNull(this, dataElement);
			DbC.RequireParameterNotNull(this, channelConfigurations);

			// The last two builders are labels without a parameter alias, so only the first Length
			// - 2 are searched.
			for (int i = 0; i < (channelConfigurations.Length - 2); i++)
			{
				if (channelConfigurations[i].ParameterAlias.Equals(dataElement.ParameterAlias))
				{
					GuiDataElementBuilder builder = channelConfigurations[i];
					builder.ClientReference = clientRequestId;
					// The selected key goes through its string form and is decoded back into its
					// own runtime type, which turns it into a CoDIAValue. A null result means it
					// could not be converted.
					TypeDecoder decoder = new CoDIATypeDecoder(((object)dataElement.SelectedKey).ToString());
					CoDIAValue value = decoder.ToType(((object)dataElement.SelectedKey).GetType()) as CoDIAValue;

					// While channel information is being read, a write would be overwritten by the
					// incoming values, so the write is dropped and the function is not completed
					// here.
					if (SequenceSetChannelInformationsQueue.Count != 0)
					{
						// channel information is currently being read
						break;
					}//if (SequenceSetChannelInformationsQueue.Count != 0)

					if (value != null)
					{
						// The connection state is captured here so that OnWriteGenericDataElement
						// can tell whether it changed while the write was in flight; a change
						// makes the write count as failed.
						BeginCaptureState(ConnectionState.GetType(), ConnectionState);

						// Writes while connected go to the device data; otherwise they go to the
						// offline data set.
						if (ConnectionState == EConnectionState.connected)
						{
							CurrentAccessPort.MainPortInterface.Sequence_WriteDataToDM(null, builder.ClientReference, builder.Parameter, value, new CoDIAWriteResultDataHandler(OnWriteGenericDataElement), new object[0]);
						}
						else
						{
							CurrentAccessPort.MainPortInterface.Sequence_WriteDataToOfflineDM(null, builder.ClientReference, builder.Parameter, value, new CoDIAWriteResultDataHandler(OnWriteGenericDataElement), new object[0]);
						}//if ... else
					}//if (value != null)
					else
					{
						// An unconvertible value never reaches the data management, so the
						// function completes right away and the channel shows an error state.
						CompleteDirectFunction();
						builder.SetCommStateData(GenericState.UnknownError);

						if (isSubscribed)
						{
							SendDataContainerToGUI();
							dataManager.SetAllChangedFlags(false);
						}//if (isSubscribed)
					}//if ... else

					break;
				}//if (channelConfigurations[i].ParameterAlias.Equals(dataElement.ParameterAlias))
			}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
		}//WriteGenericDataElement()

		/// <summary>
		/// Called when showing the online help has ended.
		/// </summary>
		/// <param name="filename">The help file</param>
		/// <param name="showHelpFileFailed">Set if showing the help file failed</param>
		/// <param name="ex">The error, if any</param>
		protected override void EndOnlineHelpFunction(string filename, bool showHelpFileFailed, Exception ex)
		{
			Log.Notice(this, "MethodEnter: EndOnlineHelpFunction");

			CompleteDirectFunction();

			if (showHelpFileFailed)
			{
				BoIncident incident = new BoIncident(BoIncidentSeverity.Error, 100);
				incident.Icon = dataManager.GetIncidentIcon(incident.Severity);
				incident.Error = (ex != null) ? ex : new Exception(string.Format(ResourceManager.GetString(BaseTextResources.Errors.ShowHelpFileError), filename));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
				(guiAccessPortInterface as IHistoROMBOGUIAccessPort).UpdateGUIWithHistoromDataContainer(dataManager.HistoROMBoContainer);
				dataManager.SetAllChangedFlags(false);
			}//if (showHelpFileFailed)
		}//EndOnlineHelpFunction()

		/// <summary>
		/// Gets the access port currently in use.
		/// </summary>
		/// <returns>The current access port</returns>
		protected override IAccessInfrastructure GetCurrentAccessPort()
		{
			Log.Notice(this, "MethodEnter: GetCurrentAccessPort");
			IAccessInfrastructure accessPort = guiAccessPortInterface;

			// A read started by OCP (origin 2), or the lack of a GUI port, routes all access
			// through the one-click-print port.
			if ((notStartedByGUI == 2) || (guiAccessPortInterface == null))
			{
				accessPort = oneClickPrintPortInterface;
			}//if ((notStartedByGUI == 2) || ...

			return accessPort;
		}//GetCurrentAccessPort()

		/// <summary>
		/// Called when the connection state has changed.
		/// </summary>
		/// <param name="state">The new connection state</param>
		protected override void OnConnectionStateChanged(EConnectionState state)
		{
			Log.Notice(this, "MethodEnter: OnConnectionStateChanged");
			bool isUpdateRequired = false;

			if (dataManager != null)
			{
				// Only the change into connected reloads channel information; a repeated connected
				// state does nothing, because previousState is compared first.
				if ((previousState != EConnectionState.connected) && (state == EConnectionState.connected))
				{
					dataManager.EnableAreasDependsFromConnectionState(true);
					SetChannelInformation();
					isUpdateRequired = true;
				}
				else if ((previousState == EConnectionState.connected) && (state == EConnectionState.GoingOffline))
				{
					dataManager.EnableAreasDependsFromConnectionState(false);
					isUpdateRequired = true;
				}//if ... else if
			}//if (dataManager != null)

			if (isUpdateRequired)
			{
				SendDataContainerToGUI();
			}//if (isUpdateRequired)

			// Stored last, so the comparison above always sees the state from before this call.
			previousState = state;
		}//OnConnectionStateChanged()

		/// <summary>
		/// Used to initialize channel builders and to connect builders with GUI.
		/// </summary>
		private void InitializeBuilders()
		{
			Log.Notice(this, "MethodEnter: InitializeBuilders");
			GuiDataElementBuilder builder;
			int size;

			// Size 8 gives six parameter builders (four input selectors, trend clear, trend
			// interval) and two hint labels at the end. Indices 0 to 4 get combo boxes (size - 3 >
			// i) and index 5 gets a text box.
			size = 8;
			channelConfigurations = new GuiDataElementBuilder[size];

			// Initialize Array with Nulls
			channelConfigurations.Initialize();

			for (int i = 0; i < (size - 2); i++)
			{
				if ((size - 3) > i)
				{
					builder = new GuiComboBoxDataElementBuilder(ResourceManager);
				}
				else
				{
					builder = new GuiTextBoxElementBuilder(ResourceManager);
				}

				switch (i)
				{
					case 0:
						builder.ParameterAlias = "paramHBInputSelectorEnumList_1";
						break;
					case 1:
						builder.ParameterAlias = "paramHBInputSelectorEnumList_2";
						break;
					case 2:
						builder.ParameterAlias = "paramHBInputSelectorEnumList_3";
						break;
					case 3:
						builder.ParameterAlias = "paramHBInputSelectorEnumList_4";
						break;
					case 4:
						builder.ParameterAlias = "paramHBTrendClearEnumList";
						break;
					case 5:
						builder.ParameterAlias = "paramHBTrendInterval";
						break;
				}//switch (i)

				// The device parameter is looked up through the alias; the subscriptions and reads
				// later use this parameter.
				builder.Parameter = dataManager.DetectInputSelectorParameter(builder.ParameterAlias);
				channelConfigurations[i] = builder;
			}//for (int i = 0; i < (size - 2); i++)

			builder = new GuiLabelElementBuilder(ResourceManager, HistoROMBoResources.Settings.HintLabel);
			channelConfigurations[(size - 2)] = builder;

			builder = new GuiLabelElementBuilder(ResourceManager, HistoROMBoResources.Settings.HintText);
			channelConfigurations[(size - 1)] = builder;
		}//InitializeBuilders()

		/// <summary>
		/// Initializes the HistroROMBusinessLogic.
		/// </summary>
		/// <param name="manager">The FunctionExecutionManager instance to use</param>
		public void Initialize(FunctionExecutionManager manager)
		{
			Log.Notice(this, "MethodEnter: Initialize");

			// design by contract
			DbC.RequireParameterNotNull(this, manager);
			
			funcExeManager = manager;
			// The manager must be registered before the print manager, which gets this instance.
			funcExeManager.Initialize("HistoROM", this);

			printManager = new PrintManager(this);
			printManager.Initialize(ResourceManager);
		}//Initialize()

		/// <summary>
		/// Gets the caption for OCP.
		/// </summary>
		/// <returns>The caption for OCP</returns>
		public string GetOCPCaption()
		{
			Log.Notice(this, "MethodEnter: GetOCPCaption");

			// design by contract
			DbC.RequireParameterNotNull(this, ResourceManager);
			return ResourceManager.GetString(HistoROMBoResources.Printing.General.HistoROMText);
		}//GetOCPCaption()

		/// <summary>
		/// Gets the caption for the diagram legend.
		/// </summary>
		/// <returns>The caption for the diagram legend</returns>
		public string GetOCPDiagramLegendCaption()
		{
			Log.Notice(this, "MethodEnter: GetOCPDiagramLegendCaption");

			// design by contract
			DbC.RequireParameterNotNull(this, ResourceManager);
			return ResourceManager.GetString(HistoROMBoResources.Printing.General.DiagramLegend);
		}//GetOCPDiagramLegendCaption()

		/// <summary>
		/// Method to delete data when reading during OCP. Needs to be called from grafical interface before
		/// OnePrintOneDevice() if a function that does online read (StartUpdate()) is not present.
		/// </summary>
		public void DeleteDataWhenReadDuringOCP()
		{
			Log.Notice(this, "MethodEnter: DeleteDataWhenReadDuringOCP");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);

			// A missing GUI port means the call comes from OCP; only then is the curve data
			// dropped so the next StartUpdate reads again.
			if (AccessPortInterface == null) //ocp
			{
				dataManager.HistoROMBoContainer.OriginalCurveData = null;
			}//if (AccessPortInterface == null)
		}//DeleteDataWhenReadDuringOCP()

		/// <summary>
		/// Used to remove from function execution manager
		/// </summary>
		public void RemoveFromFuncExeManager()
		{
			Log.Notice(this, "MethodEnter: RemoveFromFuncExeManager");

			if (funcExeManager != null)
			{
				funcExeManager.Remove(this);
			}//if (funcExeManager != null)
		}//RemoveFromFuncExeManager()

		#region *** Lifeservice ***
		/// <summary>
		/// Activate-event of the DAM.
		/// </summary>
		/// <param name="framePersistence">Frame Persistence data.</param>
		public void Activate(byte[] framePersistence)
		{
			Log.Notice(this, "MethodEnter: Activate");

			// define the path of the description file
			dataManager = new DataManager(ResourceManager, GetDescriptionFile(), new HistoROMBODataContainer());
			//set all genericflags to false and set all data after reading
			dataManager.SetAllChangedFlags(false);
			// The container must exist before the persist folder is set and before the builders
			// query the data manager.
			dataManager.CreateHistoROMData(HistoROMBoResources.LabelsAndCaptionsGUI.Controlls.ControlsRef, ConnectionState);
			//set PersistFileFolder
			dataManager.HistoROMBoContainer.PersistFileFolder = dataManager.GetMainFolderPath();
			//define builders for the channel inputs
			InitializeBuilders();

			// Every device tag is subscribed with its own parameter; the fifth tag is subscribed
			// once more with the value from the request arguments.
			foreach (string deviceTag in deviceTags)
			{
				ActivateDeviceSubscription(deviceTag, dataManager.GetDeviceParameter(deviceTag));
			}//foreach (string deviceTag in deviceTags)

			ActivateDeviceSubscription(deviceTags[4], dataManager.RequestData.Arguments[deviceTags[4]] as string);

			ActivateLicenseManager(dataManager, OnSoftwareActivation);
			// Needs the builders from InitializeBuilders, so it must come after them.
			RegisterChannelSubscriptions();
		}//Activate()

		/// <summary>
		/// Gets the name of the description file for this device specification.
		/// </summary>
		/// <returns>The name of the description file</returns>
		protected string GetDescriptionFile()
		{
			Log.Notice(this, "MethodEnter: GetDescriptionFile");
			string descriptionFile = string.Empty;

			if (guiAccessPortInterface != null)
			{
				DbC.Require(this, guiAccessPortInterface as IHistoROMBOGUIAccessPort != null, "HistoROM GuiAccessPort is wrong type.");
				// The configuration attribute names the description file; with no port set an
				// empty name is returned.
				descriptionFile = (guiAccessPortInterface as IHistoROMBOGUIAccessPort).GetConfigAttribute("SpecificConfigurationFile");
			}
			else if (oneClickPrintPortInterface != null)
			{
				descriptionFile = (oneClickPrintPortInterface as HistoROMOcpServerPort).GetConfigAttribute("SpecificConfigurationFile");
			}

			return descriptionFile;
		}//GetDescriptionFile()
		#endregion // Lifeservice

		/// <summary>
		/// Used to get access to needed data when are going to be deactivated. Copies datacontainer instance.
		/// </summary>
		/// <returns>NULL</returns>
		public byte[] Deactivate()
		{
			Log.Notice(this, "MethodEnter: Deactivate");
			// Uses dataManager for the parameters, so it must run before Dispose releases it.
			foreach (string deviceTag in deviceTags)
			{
				DeactivateDeviceSubscription(deviceTag, dataManager.GetDeviceParameter(deviceTag));
			}//foreach (string deviceTag in deviceTags)

			DeactivateLicenseManager(OnSoftwareActivation);
			UnRegisterChannelSubscriptions();
			RemoveFromFuncExeManager();
			isDeactivated = true;
			// Lets the cancel response dispose this object again if it arrives after deactivation.
			isDisposable = true;
			// Cancelling needs dataManager and the consumer, so it must come before the Dispose
			// call below.
			CancelBinaryTransactionRequest();
			DeactivateLogicBase();
			Dispose();

			return null;
		}//Deactivate()

		/// <summary>
		/// Disposes internal resources if needed.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose(" + disposing.ToString() + ")");

			// The base part is released before the members of this class.
			base.Dispose(disposing);

			if (disposing)
			{
				// Unsubscribing stops transaction notifications from reaching an object whose data
				// manager is gone.
				if (binaryTransactionConsumer != null)
				{
					binaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionEnqueuedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionExecutionStartedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionProgressChangedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionFailedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionFailedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionFailedNotificationEvent);
					binaryTransactionConsumer.BinaryTransactionCompletedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionCompletedNotificationEventHandler(this._BinaryTransactionConsumer_BinaryTransactionCompletedNotificationEvent);
					binaryTransactionConsumer = null;
				}//if (binaryTransactionConsumer != null)

				if (dataManager != null)
				{
					dataManager.Dispose();
					dataManager = null;
				}//if (dataManager != null)

				if (printManager != null)
				{
					printManager.Dispose();
					printManager = null;
				}//if (printManager != null)
				
				// DO NOT DISPOSE THE following object due to single ownership !!
				binaryTransactionServer = null;
				histoRomMainPort = null;
				funcExeManager = null;
				oneClickPrintPortInterface = null;
				guiAccessPortInterface = null;
				binaryTransactionConsumer = null;
				
				if (channelConfigurations != null)
				{
					for (int i = 0; i < channelConfigurations.Length; i++)
					{
						channelConfigurations[i] = null;
					}//for (int i = 0; i < channelConfigurations.Length; i++)
					
					channelConfigurations = null;
				}//if (channelConfigurations != null)
				
				if (SequenceSetChannelInformationsQueue != null)
				{
					SequenceSetChannelInformationsQueue.Clear();
					SequenceSetChannelInformationsQueue = null;
				}//if (SequenceSetChannelInformationsQueue != null)
			}//if (disposing)
		}//Dispose()

		#region IDataAccessServerOne implementation

		/// <summary>
		/// WriteDataObjects() has been called by IDataAccessClient in order
		/// to initiate a write process. The IDataAccessClientOne will be notified
		/// about the success of this method by calling WriteDataObjectsResponse(...)
		/// </summary>
		/// <param name="requestId">A client request identifier used for the matching of requests and responses</param>
		/// <param name="clientReferences">List of references giving the client the possibility
		/// to reference a response with a specific request</param>
		/// <param name="client">The callback pointer to the service consumer</param>
		public void StartUpdate(int requestId, int[] clientReferences, IDataAccessClient client)
		{
			Log.Notice(this, "MethodEnter: StartUpdate(int requestId, int[] clientReferences, IDataAccessClient client)");

			DbC.RequireParameterNotNull(this, clientReferences);

			InitializeProgress();

			// Reference 114 starts a read; any other reference cancels the running one. The
			// response to the client always reports success.
			if (clientReferences[0] == 114)
			{//Start clicked
				notStartedByGUI = 1;	// started by gui

				// The old data is cleared before the transfer starts, so a failed read never mixes
				// with earlier results.
				dataManager.CleanUpContainerBeforeRead();
				StartBinaryTransactionRequest();
			}
			else	// no Start clicked
			{
				CancelBinaryTransactionRequest();
			}//if ... else

			if (client != null)
			{
				client.WriteDataObjectsResponse(requestId, CoDIAException.Success, clientReferences);
			}//if (client != null)
		}//StartUpdate()

		/// <summary>
		/// WriteDataObjects has been called by IDataAccessClient in order
		/// to stop an update process. The IDataAccessClientOne will be notified
		/// about the success of this method by calling WriteDataObjectsResponse(...)
		/// </summary>
		/// <param name="requestId">A client request identifier used for the matching of requests and responses</param>
		/// <param name="clientReferences">List of references giving the client the possibility
		/// to reference a response with a specific request</param>
		/// <param name="client">The callback pointer to the service consumer</param>
		public void StopUpdate(int requestId, int[] clientReferences, IDataAccessClient client)
		{
			Log.Notice(this, "MethodEnter: StopUpdate(int requestId, int[] clientReferences, IDataAccessClient client)");

			DbC.RequireParameterNotNull(this, clientReferences);

			// Only reference 118 stops; other references are acknowledged without action.
			if (clientReferences[0] == 118)
			{
				StopUpdate();
			}//if (clientReferences[0] == 118)

			if (client != null)
			{
				client.WriteDataObjectsResponse(requestId, CoDIAException.Success, clientReferences);
			}//if (client != null)
		}//StopUpdate()

		#endregion // IDataAccessServerOne implementation

		/// <summary>
		/// Used to start an online update.
		/// </summary>
		public void StartUpdate()
		{
			Log.Notice(this, "MethodEnter: StartUpdate(), hint: OCP ");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);

			// OCP reads only when no curve data exists yet. Otherwise the existing data is used,
			// and the progress is stepped through to the end so the caller sees a completed read.
			if (dataManager.HistoROMBoContainer.OriginalCurveData == null)
			{
				notStartedByGUI = 2;	// started by ocp

				StartBinaryTransactionRequest();
			}//if (dataManager.HistoROMBoContainer.OriginalCurveData == null)
			else
			{
				UpdateProgressRequest(0, 100);
				UpdateProgressRequest(50, 100);
				UpdateProgressRequest(98, 100);
				DisposeProgress();

				// complete function
				CompleteFunction();

				// isReadRunning is cleared only when a listener exists; UpdateProgressRequest sets
				// it under the same condition.
				if (ReadingCompletedEvent != null)
				{
					isReadRunning = false;
					ReadingCompletedEvent(false);
				}//if (ReadingCompletedEvent != null)
			}//if ... else
		}//StartUpdate()

		/// <summary>
		/// Used to cancel an online update.
		/// </summary>
		public void StopUpdate()
		{
			Log.Notice(this, "MethodEnter: StopUpdate(), hint: OCP ");

			if (isReadRunning)
			{
				CancelBinaryTransactionRequest();
			}//if (isReadRunning)
		}//StopUpdate()

		/// <summary>
		/// Used to send current data structure to the GUI.
		/// </summary>
		public void SendDataContainerToGUI()
		{
			Log.Notice(this, "MethodEnter: SendDataContainerToGUI");
			IHistoROMBOGUIAccessPort accessPort = guiAccessPortInterface as IHistoROMBOGUIAccessPort;

			if (accessPort != null)
			{
				// During a read the area visibility must not change, so the dirty flag is cleared
				// before sending and the GUI keeps its current areas.
				if (allowAreaChanges == false)
				{
					//Do not send changes during read run.
					dataManager.HistoROMBoContainer.AreasList.IsDirty = false;
				}//if (allowAreaChanges == false)

				accessPort.UpdateGUIWithHistoromDataContainer(dataManager.HistoROMBoContainer);
			}//if (accessPort != null)
		}//SendDataContainerToGUI()

		/// <summary>
		/// Used to send current data structure to the GUI.
		/// </summary>
		public void SendNewlySubscribedDataContainerToGUI()
		{
			Log.Notice(this, "MethodEnter: SendNewlySubscribedDataContainerToGUI");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);

			// Every flag is set so a new subscriber receives the whole container; afterwards the
			// flags are cleared for later updates.
			dataManager.SetAllChangedFlags(true);
			SendDataContainerToGUI();

			isSubscribed = true;

			// reset all generic flags ?
			dataManager.SetAllChangedFlags(false);
		}//SendNewlySubscribedDataContainerToGUI()

		/// <summary>
		/// Used to send a StartBinaryTransactionRequest.
		/// </summary>
		private void StartBinaryTransactionRequest()
		{
			Log.Notice(this, "MethodEnter: StartBinaryTransactionRequest");

			try
			{
				// Only GUI reads disable the areas; OCP reads have no GUI to update.
				if (notStartedByGUI == 1) // gui only
				{
					// deactivate all areas, if read via gui
					dataManager.DeactivateAreasDuringRead();
					SendDataContainerToGUI();
					dataManager.SetAllChangedFlags(false);
				}//if (notStartedByGUI == 1)
				
				Log.Debug(this, String.Format("Starting binary transaction (id={0})", dataManager.InvokeId));
				CommAdapterBinaryTransactionConsumer.StartBinaryTransactionResponseHandler startBinaryTransactionResponseHandler = new PrireLin.Services.Implementations.Clients.CommAdapterBinaryTransactionConsumer.StartBinaryTransactionResponseHandler(this.HandleStartBinaryTransactionResponse);
				binaryTransactionConsumer.StartBinaryTransaction(dataManager.InvokeId, new CaBinaryTransferRequestDataValue(dataManager.RequestData), startBinaryTransactionResponseHandler);
			}// try
			catch (Exception e)
			{
				Log.Error(this, String.Format("Failed to start binary transaction (id={0})", dataManager.InvokeId), e);
				
				// A failing start goes through the same failure path as a failed transfer, so the
				// state and progress are reset in one place.
				binaryTransactionConsumer.BinaryTransactionFailedNotification(dataManager.InvokeId, new CoDIAException("Failed to start binary transaction.", e));
			}// catch (Exception e)
		}//StartBinaryTransactionRequest()

		/// <summary>
		/// Used to send a CancelBinaryTransaction.
		/// </summary>
		private void CancelBinaryTransactionRequest()
		{
			Log.Notice(this, "MethodEnter: CancelBinaryTransactionRequest");
			CommAdapterBinaryTransactionConsumer.CancelBinaryTransactionResponseHandler cancelBinaryTransactionResponseHandler;

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);

			// Origin 0 means no read is running, so there is nothing to cancel and only the direct
			// function is completed.
			if (notStartedByGUI != 0)
			{
				Log.Debug(this, String.Format("Cancelling binary transaction (id={0})", dataManager.InvokeId));

				cancelBinaryTransactionResponseHandler = new CommAdapterBinaryTransactionConsumer.CancelBinaryTransactionResponseHandler(this.HandleCancelBinaryTransactionResponse);
				binaryTransactionConsumer.CancelBinaryTransaction(dataManager.InvokeId, cancelBinaryTransactionResponseHandler);

				// A GUI read disabled the areas and cleared the container before it started, so
				// cancelling rebuilds the empty container and sends it.
				if (notStartedByGUI == 1)
				{
					// reset histrom data (was deactivated)
					ResetHistoROM();
					SendDataContainerToGUI();
					dataManager.SetAllChangedFlags(false);
				}//if (notStartedByGUI == 1)

				notStartedByGUI = 0;
				isReadRunning = false;
				UpdateProgressRequest(100, 100);
				DisposeProgress();
				// Completes the function-manager call used by OCP. CompleteDirectFunction below
				// completes the GUI call, which always happens.
				CompleteFunction();		// complete execution of this business logic if from ocp
			}//if (notStartedByGUI != 0)

			CompleteDirectFunction();	// GUI allways
		}//CancelBinaryTransactionRequest()

		/// <summary>
		/// Handles a response from cancel binary transaction.
		/// </summary>
		/// <param name="invokeId"></param>
		/// <param name="error"></param>
		protected virtual void HandleCancelBinaryTransactionResponse(Guid invokeId, CoDIAException error)
		{
			// Dispose runs only for the response that belongs to the current transaction, and only
			// after Deactivate allowed it.
			if ((dataManager != null) &&
				(invokeId == dataManager.InvokeId) &&
				isDisposable)
			{
				Dispose();
			}//if ((dataManager != null) && ...
		}//HandleCancelBinaryTransactionResponse()

		/// <summary>
		/// Handles a response from start binary transaction.
		/// </summary>
		/// <param name="invokeId"></param>
		/// <param name="error"></param>
		protected virtual void HandleStartBinaryTransactionResponse(Guid invokeId, CoDIAException error)
		{
			// A failed start throws on the caller's callback thread; responses for other invoke
			// identifiers are ignored.
			if (invokeId == dataManager.InvokeId)
			{
				if (!(error.IsSuccess()))
				{
					// The exception reaches whoever invokes the response handler; it is not caught
					// in this class.
					throw new Exception("adding was not possible");
				}//if (!(error.IsSuccess()))
			}//if (invokeId == dataManager.InvokeId)
		}//HandleStartBinaryTransactionResponse()

		#region progress

		/// <summary>
		/// Used to complete function.
		/// </summary>
		private void CompleteFunction()
		{
			if (funcExeManager != null)
			{
				// "functionManagerAccess" completes calls made through the function execution
				// manager; "directGUIAccess" completes button calls.
				funcExeManager.CompleteFunction(funcExeManager.GetInstanceName(this), "functionManagerAccess");
			}//if (funcExeManager != null)
		}//CompleteFunction()

		/// <summary>
		/// Used to complete function - used for buttons only without writing into the dataobject
		/// </summary>
		private void CompleteDirectFunction()
		{
			if (funcExeManager != null)
			{
				funcExeManager.CompleteFunction(funcExeManager.GetInstanceName(this), "directGUIAccess");
			}//if (funcExeManager != null)
		}//CompleteDirectFunction()

		/// <summary>
		/// Used to initialize progression bar.
		/// </summary>
		private void InitializeProgress()
		{
			// The flag makes creation idempotent, so only one progress request exists until
			// DisposeProgress closes it.
			if (!progressDisposeRequired)
			{
				IProgressInformationServer progressServer = GetProgressInformationServer();
				
				if (progressServer != null)
				{
					// These are technical, non-localized strings that are not exposed to the user. These strings are being created in a way that these strings are not localized, which is wrong concerning the use-cases that we'd like to support.
					progressDisposeRequired = true;
					progressServer.CreateProgressRequest(0, new LocalizedStringValue(new UnlocalizedString(ReadingProcName)));
				}//if (progressServer != null)
			}//if (!progressDisposeRequired)
		}//InitializeProgress()

		/// <summary>
		/// Used to dispose progression bar.
		/// </summary>
		private void DisposeProgress()
		{
			if (progressDisposeRequired)
			{
				IProgressInformationServer progressServer = GetProgressInformationServer();
				
				if (progressServer != null)
				{
					// These are technical, non-localized strings that are not exposed to the user. These strings are being created in a way that these strings are not localized, which is wrong concerning the use-cases that we'd like to support.
					progressDisposeRequired = false;
					progressServer.CloseProgressRequest(2, new ProgressInformationHandle(new LocalizedStringValue(new UnlocalizedString(ReadingProcName))));
				}//if (progressServer != null)
			}//if (progressDisposeRequired)
		}//DisposeProgress()

		/// <summary>
		/// Used to update values of the ProgressRequest.
		/// </summary>
		/// <param name="currentCount"></param>
		/// <param name="maxCount"></param>
		private void UpdateProgressRequest(uint currentCount, uint maxCount)
		{
			// Integer percentage, with 0 when maxCount is 0. For example, current 37 and max 200
			// give 3700 / 200 = 18. The product uses uint, so current values above about 42.9
			// million would wrap.
			uint percentageOfProgress = (uint)((maxCount > 0) ? (100 * currentCount) / maxCount : 0);

			IProgressInformationServer progressServer = GetProgressInformationServer();

			if (progressServer != null)
			{
				// These are technical, non-localized strings that are not exposed to the user. These strings are being created in a way that these strings are not localized, which is wrong concerning the use-cases that we'd like to support.
                progressServer.UpdateProgressRequest(1, new ProgressInformationHandle(new LocalizedStringValue(new UnlocalizedString(ReadingProcName))), new LocalizedStringValue(), percentageOfProgress);
			}//if (progressServer != null)

			if (ProgressChangedEvent != null)
			{
				// Any progress report with a listener marks a read as running; clearing happens in
				// the completion, failure or cancel paths.
				isReadRunning = true;
				ProgressChangedEvent(percentageOfProgress, 100);
			}//if (ProgressChangedEvent != null)
		}//UpdateProgressRequest()

		/// <summary>
		/// Used to get the progress server.
		/// </summary>
		/// <returns>the progress server</returns>
		private IProgressInformationServer GetProgressInformationServer()
		{
			IProgressInformationServer progressServer = null;
			if (CurrentAccessPort != null)
			{
				// The progress server comes from the same port that GetCurrentAccessPort picked;
				// with no matching port it stays null and progress is only raised as an event.
				if (oneClickPrintPortInterface == CurrentAccessPort)
				{
					progressServer = (oneClickPrintPortInterface as HistoROMOcpServerPort).ProgressInformationServer;
				}
				else if (guiAccessPortInterface == CurrentAccessPort)
				{
					DbC.Require(this, guiAccessPortInterface as IHistoROMBOGUIAccessPort != null, "HistoROM GuiAccessPort is wrong type.");
					progressServer = (guiAccessPortInterface as IHistoROMBOGUIAccessPort).ProgressInformationServer;
				}
			}//if (CurrentAccessPort != null)

			return progressServer;
		}//GetProgressInformationServer()
		#endregion // progress

		#region Notificationhandler

		/// <summary>
		/// Called before call of binaryTransactionExecutionStarted().
		/// </summary>
		/// <param name="invokeId">The unique identifier for the executed binary transaction.</param>
		private void _BinaryTransactionConsumer_BinaryTransactionExecutionStartedNotificationEvent(Guid invokeId)
		{
			// Makes sure the list of known events exists before the transfer data is processed.
			AskForAllPossibleEvents();
		}//_BinaryTransactionConsumer_BinaryTransactionExecutionStartedNotificationEvent()

		/// <summary>
		/// Called by binary transaction service host when a binary transaction has been enqueued.
		/// </summary>
		/// <param name="invokeId">The unique identifier for the enqueued binary transaction.</param>
		/// <param name="initialPosition">The initial position of the enqueued binary transaction in the binary transaction queue.</param>
		private void _BinaryTransactionConsumer_BinaryTransactionEnqueuedNotificationEvent(Guid invokeId, uint initialPosition)
		{
			// Enqueuing resets the shown progress to 0 percent.
			UpdateProgressRequest(0, 100);
		}//_BinaryTransactionConsumer_BinaryTransactionEnqueuedNotificationEvent()

		/// <summary>
		/// Called by binary transaction service when progress of executed binary transaction is changed.
		/// </summary>
		/// <param name="invokeId">The unique identifier for the executed binary transaction.</param>
		/// <param name="current">Current progress value</param>
		/// <param name="final">Maximum (end) progress value</param>
		private void _BinaryTransactionConsumer_BinaryTransactionProgressChangedNotificationEvent(Guid invokeId, uint current, uint final)
		{
			// Notifications for other transactions are ignored.
			if (dataManager.InvokeId == invokeId)
			{
				// A final report (current equals final) is skipped; the completion handler closes
				// the progress.
				if (current != final)
				{
					UpdateProgressRequest(current, final);
				}//if (current != final)
			}//if (dataManager.InvokeId == invokeId)
		}//_BinaryTransactionConsumer_BinaryTransactionProgressChangedNotificationEvent()

		/// <summary>
		/// Called by binary transaction service host when binary transaction fails.
		/// </summary>
		/// <param name="invokeId">The unique identifier for the enqueued binary transaction.</param>
		/// <param name="error">The error that was occured while the binary transaction has been executing, or "PCSW.PCFOUNDATION.Common.Exceptions.CoDIAException.Success"</param>
		private void _BinaryTransactionConsumer_BinaryTransactionFailedNotificationEvent(Guid invokeId, CoDIAException error)
		{
			Log.Notice(this, "MethodEnter: binaryTransactionConsumer_BinaryTransactionFailedNotificationEvent");
			BoIncident incident;
			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			// On failure the container is rebuilt first, so the incident below goes into the new
			// container.
			ResetHistoROM();
			// The message is kept so LastErrorMessage can report it after the read.
			lastErrorMsg = error.Message;
			Log.Warn(this, "Transaction Failed", error);

			UpdateProgressRequest(100, 100);
			DisposeProgress();
			// complete execution of this business logic if from ocp
			CompleteFunction();

			incident = new BoIncident(BoIncidentSeverity.Error, 7);
			incident.Icon = dataManager.GetIncidentIcon(incident.Severity);
			incident.Error = new Exception(lastErrorMsg);
			dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
			// Sends an empty data set; the incident stays in the container, because
			// CreateDataContainer is called after it was added.
			SendDefaultDataContainerToGUI();

			if (ReadingCompletedEvent != null)
			{
				isReadRunning = false;
				ReadingCompletedEvent(true);
			}//if (ReadingCompletedEvent != null)

			// Cleared last so the calls above still see the origin of the failed read.
			notStartedByGUI = 0;
		}//_BinaryTransactionConsumer_BinaryTransactionFailedNotificationEvent()

		/// <summary>
		/// Called by binary transaction service host when a binary transaction has been completed successfully.
		/// </summary>
		/// <param name="invokeId">The unique identifier for the enqueued binary transaction.</param>
		/// <param name="resultDataList">The result data of the performed transaction.</param>
		private void _BinaryTransactionConsumer_BinaryTransactionCompletedNotificationEvent(Guid invokeId, uint compressionType, CaBinaryTransferResponseData resultDataList)
		{
			Log.Notice(this, "MethodEnter: binaryTransactionConsumer_BinaryTransactionCompletedNotificationEvent");
			DbC.RequireMemberNotNull(this, dataManager);

			// Data loaded from a file is replaced by the device data; the container is reset
			// first. ContainerReset is cleared because this is a fresh read, not a user reset.
			if (dataManager.HistoROMBoContainer.DataLoadedFromFile)
			{
				ResetHistoROM();
				dataManager.HistoROMBoContainer.ContainerReset = false;
			}//if (dataManager.HistoROMBoContainer.DataLoadedFromFile)

			// An empty result counts as an error with incident code 8 and removes any curve data.
			if (resultDataList.Count > 0)
			{
				CaBinaryTransferResultDataHistoRom result = (CaBinaryTransferResultDataHistoRom)resultDataList[0];
				// Only the first result entry is used; it must be a HistoROM result or the cast
				// throws.
				dataManager.HistoROMBoContainer.OriginalCurveData = new CaHistoRomData(result.HistoRomData);

				// Needed to set all areas correctly
				dataManager.HistoROMBoContainer.NewDataFlag = true;

				string resultString = result.Error != null ? result.Error.Message : string.Empty;

				BoIncident incident = new BoIncident();
				incident.Icon = dataManager.GetIncidentIcon(incident.Severity);

				if (resultString == string.Empty)
				{
					incident.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.DataTransferSuccessfull));
				}
				else
				{
					incident.Error = new Exception(resultString);
				}

				// Earlier incidents are dropped so only the transfer result shows.
				dataManager.HistoROMBoContainer.Incidents.Clear();
				dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
			}//if (resultDataList.Count > 0)
			else
			{
				dataManager.HistoROMBoContainer.OriginalCurveData = null;
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 8);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.DataTransferSuccessfull));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			// A completed transfer clears the last error even when the result carried its own
			// message.
			lastErrorMsg = string.Empty;
			// The remaining steps (units, filters and so on) run as a sequence, because they wait
			// for asynchronous reads.
			Sequence_Complete_BinaryTransactionCompletedNotificationEvent(new SequenceContext());
		}//_BinaryTransactionConsumer_BinaryTransactionCompletedNotificationEvent()
		
		#endregion // Notificationhandler

		
		/// <summary>
		/// Used to send a default data container to the GUI.
		/// </summary>
		public void SendDefaultDataContainerToGUI()
		{
			// Without an access port there is no GUI to update, and the container is left
			// untouched.
			if (AccessPortInterface != null)
			{
				dataManager.HistoROMBoContainer.OriginalCurveData = null;
				dataManager.HistoROMBoContainer.OffsetsFactors = null;
				dataManager.CreateDataContainer();
				SendDataContainerToGUI();
				dataManager.SetAllChangedFlags(false);
			}//if (AccessPortInterface != null)
		}//SendDefaultDataContainerToGUI()

		#region Sequences

		/// <summary>
		/// Starts the execution of a sequence.
		/// </summary>
		/// <param name="context">Context information for this sequence, may be null</param>
		/// <param name="sequenceFunction">The function executing the sequence</param>
		/// <param name="sequenceParameters">The parameters of the sequence</param>
		private void StartSequence(SequenceContext context, SequenceFunction sequenceFunction, object[] sequenceParameters)
		{
			// A null context is allowed and means "start a new sequence"; a disposed context is
			// refused, because its execution already finished.
			if (context == null)
			{
				context = new SequenceContext();
			}//if (context == null)

			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}//if (context.IsDisposed())

			// The function is stored in the context so the co-routine can call it again on resume.
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, sequenceParameters);
		}//StartSequence()

		/// <summary>
		/// Yields the sequence and tells whether it has to be suspended until the response arrives.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		/// <param name="position">The position to continue with</param>
		/// <returns>true, if the sequence has to wait for the response</returns>
		private static bool WaitForSequenceResponse(SequenceContext context, int position)
		{
			// Yields first, then asks whether the response for this position is still pending.
			// When it already came back, BreakAfterYield lets the caller carry on without
			// suspending.
			context.Yield();

			if (context.WaitForResponse(position))
			{
				return true;
			}//if (context.WaitForResponse(position))

			context.BreakAfterYield = true;
			return false;
		}//WaitForSequenceResponse()

		/// <summary>
		/// Used to make sequence.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		private void Sequence_Complete_BinaryTransactionCompletedNotificationEvent(SequenceContext context)
		{
			StartSequence(context, new SequenceFunction(Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Proxy_8fc7c06d), new object[0]);
		}//Sequence_Complete_BinaryTransactionCompletedNotificationEvent()

		/// <summary>
		/// Executes the sequence after completion of the binary transaction.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		[SynchronousExecutionAllowed]
		[SequenceImplementationFound(SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Proxy_8fc7c06d(SequenceContext context)
		{
			// Entry point called by the co-routine framework; it only forwards the context.
			this.Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Impl_8fc7c06d(context);
		}//Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Proxy_8fc7c06d()

		/// <summary>
		/// Used to receive all possible units of trend one.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveAllPossibleUnitsOne(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveAllPossibleUnitsOne");

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.TrendUnitDataOne = (EnumItemsList)data;
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendOneFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveAllPossibleUnitsOne()

		/// <summary>
		/// Used to receive current unit of trend one.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveCurrentUnitTrendOne(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveCurrentUnitTrendOne");

			if (result.IsSuccess()
				&& (dataManager.HistoROMBoContainer.TrendUnitDataOne != null))
			{//only if received successfully though
				// The current unit is matched only when the list of possible units arrived;
				// otherwise an incident is logged. The curve keeps the raw value as text until
				// LocalizeUnitsInDataContainer replaces it.
				SetCurrentUnitInCurveData(dataManager.HistoROMBoContainer.TrendUnitDataOne, dataManager.HistoROMBoContainer.HistoROMCurveData[0], Convert.ToUInt32((object)data.BoxedValue));
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendOneFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveCurrentUnitTrendOne()
		
		/// <summary>
		/// Used to receive all possible units of trend two.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveAllPossibleUnitsTwo(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveAllPossibleUnitsTwo");

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.TrendUnitDataTwo = (EnumItemsList)data;
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendTwoFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveAllPossibleUnitsTwo()

		/// <summary>
		/// Used to receive current unit of trend two.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveCurrentUnitTrendTwo(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveCurrentUnitTrendTwo");

			if (result.IsSuccess()
				&& (dataManager.HistoROMBoContainer.TrendUnitDataTwo != null))
			{//only if received successfully though
				SetCurrentUnitInCurveData(dataManager.HistoROMBoContainer.TrendUnitDataTwo, dataManager.HistoROMBoContainer.HistoROMCurveData[1], Convert.ToUInt32((object)data.BoxedValue));
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendTwoFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveCurrentUnitTrendTwo()
		
		/// <summary>
		/// Used to receive all possible units of trend three.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveAllPossibleUnitsThree(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveAllPossibleUnitsThree");

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.TrendUnitDataThree = (EnumItemsList)data;
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendThreeFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveAllPossibleUnitsThree()

		/// <summary>
		/// Used to receive current unit of trend three.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveCurrentUnitTrendThree(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveCurrentUnitTrendThree");

			if (result.IsSuccess()
				&& (dataManager.HistoROMBoContainer.TrendUnitDataThree != null))
			{//only if received successfully though
				SetCurrentUnitInCurveData(dataManager.HistoROMBoContainer.TrendUnitDataThree, dataManager.HistoROMBoContainer.HistoROMCurveData[2], Convert.ToUInt32((object)data.BoxedValue));
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendThreeFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveCurrentUnitTrendThree()
		
		/// <summary>
		/// Used to receive all possible units of trend four.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveAllPossibleUnitsFour(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveAllPossibleUnitsFour");

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.TrendUnitDataFour = (EnumItemsList)data;
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendFourFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveAllPossibleUnitsFour()

		/// <summary>
		/// Used to receive current unit of trend four.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveCurrentUnitTrendFour(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveCurrentUnitTrendFour");

			if (result.IsSuccess()
				&& (dataManager.HistoROMBoContainer.TrendUnitDataFour != null))
			{//only if received successfully though
				SetCurrentUnitInCurveData(dataManager.HistoROMBoContainer.TrendUnitDataFour, dataManager.HistoROMBoContainer.HistoROMCurveData[3], Convert.ToUInt32((object)data.BoxedValue));
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendFourFailed));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveCurrentUnitTrendFour()
		
		/// <summary>
		/// Set the current unit in one curve inside the Datacontainer.
		/// </summary>
		/// <param name="iUnits">Enumlist</param>
		/// <param name="iCurve">Curve unit</param>
		/// <param name="iCurrentUnit">Current unit for curve</param>
		private void SetCurrentUnitInCurveData(EnumItemsList iUnits, BoHistoROMCurveData iCurve, uint iCurrentUnit)
		{
			// When no item matches, the curve unit stays unchanged.
			foreach (EnumListItem item in (EDDListType)iUnits)
			{
				if (item.Value == iCurrentUnit)
				{
					iCurve.CurveUnit = item.Value.ToString();
					break;
				}//if (item.Value == iCurrentUnit)
			}//foreach (EnumListItem item in (EDDListType)iUnits)
		}//SetCurrentUnitInCurveData()
		
		/// <summary>
		/// Localizes the units which were stored to the Datacontainer
		/// </summary>
		private void LocalizeUnitsInDataContainer()
		{
			Log.Notice(this, "MethodEnter: LocalizeUnitsInDataContainer");

			SetLocalizedUnitsInOneCurve(dataManager.HistoROMBoContainer.TrendUnitDataOne, dataManager.HistoROMBoContainer.HistoROMCurveData[0]);
			SetLocalizedUnitsInOneCurve(dataManager.HistoROMBoContainer.TrendUnitDataTwo, dataManager.HistoROMBoContainer.HistoROMCurveData[1]);
			SetLocalizedUnitsInOneCurve(dataManager.HistoROMBoContainer.TrendUnitDataThree, dataManager.HistoROMBoContainer.HistoROMCurveData[2]);
			SetLocalizedUnitsInOneCurve(dataManager.HistoROMBoContainer.TrendUnitDataFour, dataManager.HistoROMBoContainer.HistoROMCurveData[3]);
		}//LocalizeUnitsInDatacontainer()
		
		/// <summary>
		/// Localize the units inside the Datacontainer.
		/// </summary>
		/// <param name="iOriginalUnits">Enumlist which contains all possible units.</param>
		/// <param name="iCurve">Curve unit inside datacontainer.</param>
		private void SetLocalizedUnitsInOneCurve(EnumItemsList iOriginalUnits, BoHistoROMCurveData iCurve)
		{
			ArrayList possibleUnits = null;

			if (iOriginalUnits != null)
			{
				possibleUnits = new ArrayList();
				string localizedCurveUnits;

				foreach (EnumListItem item in (EDDListType)iOriginalUnits)
				{
					// The raw value stored by SetCurrentUnitInCurveData is matched here and
					// replaced by its localized text. This works only while CurveUnit still holds
					// the raw number.
					localizedCurveUnits = ResourceManager.GetString(item.Description);
					
					if (item.Value.ToString() == iCurve.CurveUnit)
					{
						iCurve.CurveUnit = localizedCurveUnits;
					}//if (item.Value.ToString() == iCurve.CurveUnit)

					possibleUnits.Add(localizedCurveUnits);
				}//foreach (EnumListItem item in (EDDListType)iOriginalUnits)
			}//if (iOriginalUnits != null)

			// A null unit list gives null possible units, so a failed unit read leaves the curve
			// without choices.
			iCurve.PossibleUnits = possibleUnits;
		}//LocalizeUnitsInOneCurve()

		/// <summary>
		/// Used to receive the possible event filters.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveFilter(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveFilter");

			if (result.IsSuccess())
			{
				EnumItemsList deviceEventFilter = (EnumItemsList)data;
				AddEventFilterToContainer(deviceEventFilter);
			}//if (result.IsSuccess())
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 9);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.PossibleFiltersFromOfflineDevice));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveFilter()

		/// <summary>
		/// Adds the labels and icons of the device event filters to the data container.
		/// </summary>
		/// <param name="deviceEventFilter">The possible device event filters</param>
		private void AddEventFilterToContainer(EnumItemsList deviceEventFilter)
		{
			Log.Notice(this, "MethodEnter: AddEventFilterToContainer");

			DbC.RequireParameterNotNull(this, deviceEventFilter);
			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.LabelsAndCaptions);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.HistoROMIcons);

			IDictionary labelsAndCaptions = dataManager.HistoROMBoContainer.LabelsAndCaptions;
			BoHistoROMIcons icons = dataManager.HistoROMBoContainer.HistoROMIcons;
			string labelKey = string.Empty;
			string labelText;
			bool isIconsChanged = false;

			foreach (EnumListItem item in (EDDListType)deviceEventFilter)
			{
				// Each filter value from the device maps to its own label key and icon. Unknown
				// values keep the label key of the previous item (initially empty) and so
				// overwrite that label.
				switch (item.Value)
				{
					case 255:
						labelKey = "LabelDeviceEventFilterAll";
						break;
					case 0:
						labelKey = "LabelDeviceEventFilterFailure";
						icons.IconDeviceEventFilterFailure = ResourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.Failure);
						isIconsChanged = true;
						break;
					case 8:
						labelKey = "LabelDeviceEventFilterFunctionCheck";
						icons.IconDeviceEventFilterFunctionCheck = ResourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.Check);
						isIconsChanged = true;
						break;
					case 12:
						labelKey = "LabelDeviceEventFilterOutOfSpecification";
						icons.IconDeviceEventFilterOutOfSpecification = ResourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.OutOfSpec);
						isIconsChanged = true;
						break;
					case 4:
						labelKey = "LabelDeviceEventFilterMaintenanceRequired";
						icons.IconDeviceEventFilterMaintenanceRequired = ResourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.Maintenance);
						isIconsChanged = true;
						break;
					case 16:
						labelKey = "LabelDeviceEventFilterInformation";
						icons.IconDeviceEventFilterInformation = ResourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.InfoBig);
						isIconsChanged = true;
						break;
				}//switch (item.Value)

				labelText = ResourceManager.GetString(item.Description);

				// Removing and adding again replaces an existing label, because IDictionary.Add
				// throws on a duplicate key.
				if (!labelsAndCaptions.Contains(labelKey))
				{
					labelsAndCaptions.Add(labelKey, labelText);
				}
				else
				{
					labelsAndCaptions.Remove(labelKey);
					labelsAndCaptions.Add(labelKey, labelText);
				}//if ... else
			}//foreach (EnumListItem item in (EDDListType)deviceEventFilter)

			dataManager.HistoROMBoContainer.DeviceEventFilter = deviceEventFilter;
			// The icons count as changed only when at least one icon-bearing filter was present.
			dataManager.HistoROMBoContainer.HistoROMIconsDirty = isIconsChanged;
		}//AddEventFilterToContainer()
		
		/// <summary>
		/// Used to get all possible current events filter from device
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		/// <param name="mainPortContextIdentifier">Family context for this sequence</param>
		public void Sequence_ReadPossibleEventsAndFilterNames(SequenceContext context, int mainPortContextIdentifier)
		{
			StartSequence(context, new SequenceFunction(Sequence_ReadPossibleEventsAndFilterNames_Proxy_bd42eccc), new object[] { mainPortContextIdentifier });
		}//Sequence_ReadPossibleEventsAndFilterNames()

		/// <summary>
		/// Executes the sequence reading all possible events and filter names.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		[SynchronousExecutionAllowed]
		[SequenceImplementationFound(SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_ReadPossibleEventsAndFilterNames_Proxy_bd42eccc(SequenceContext context)
		{
			object[] sequenceParameters = context.SequenceParameters;
			// The parent's context identifier travels as the first sequence parameter.
			Sequence_ReadPossibleEventsAndFilterNames_Impl_bd42eccc(context, (int)sequenceParameters[0]);
		}//Sequence_ReadPossibleEventsAndFilterNames_Proxy_bd42eccc()

		/// <summary>
		/// Used to get all possible current events filter from device
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		/// <param name="mainPortContextIdentifier">Family context for this sequence</param>
		[SynchronousExecutionAllowed]
		private void Sequence_ReadPossibleEventsAndFilterNames_Impl_bd42eccc(SequenceContext context, int mainPortContextIdentifier)
		{
			string path = null;
			object[] sequenceParameters = null;

			if (context.ExecutionPosition < 0) //this is the first call
			{
				throw new ExecutionNotStartedException();
			}//if (context.ExecutionPosition < 0)

			// get parameters
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			
			// Position 0 is a fresh start with nothing pushed yet; any other position is a resume,
			// so the saved locals are popped first.
			if (context.ExecutionPosition != 0)
			{
				sequenceParameters = (object[])context.PopObject();
				path = (string)context.PopObject();
			}//if (context.ExecutionPosition != 0)

			// Position 1 means the filter response has arrived, so the read is skipped and the
			// parent sequence is continued at once.
			if (context.ExecutionPosition != 1)
			{
				if (context.ExecutionPosition > 1)
				{
					throw new ExecutionFinishedException();
				}//if (context.ExecutionPosition > 1)

				Log.Notice(this, "MethodEnter: Sequence_ReadPossibleEventsAndFilterNames");
				
				DbC.RequireMemberNotNull(this, dataManager, "dataManager is not set in HistoROMBusinessLogic");
				DbC.RequireMemberNotNull(this, histoRomMainPort, "histoRomMainPort is not set in HistoROMBusinessLogic");
				
				AskForAllPossibleEvents();
				path = string.Format("{0}.{1}", Convert.ToString(dataManager.DetectFilterParameter()), "EDDEnumerationlist");
				(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, OnReceiveFilter);

				// Both locals are pushed so the pop order at resume (sequenceParameters first,
				// then path) matches.
				if (WaitForSequenceResponse(context, 1))
				{
					// suspend until the response has been received
					context.PushObject(path);
					context.PushObject(sequenceParameters);
					// The parent's context identifier is stored again so the proxy passes it back
					// in on resume; it is what the final ContinueSequence wakes up.
					context.SequenceParameters[0] = mainPortContextIdentifier;
					return;
				}//if (WaitForSequenceResponse(context, 1))
			}//if (context.ExecutionPosition != 1)

			// Wakes the sequence that started this one, identified by the context identifier it
			// passed in.
			CoRoutine.ContinueSequence(mainPortContextIdentifier);
			context.ExecutionState = SequenceContext.SequenceExecutionState.FinishedSuccessfully;
		}//Sequence_ReadPossibleEventsAndFilterNames_Impl_bd42eccc()

		/// <summary>
		/// Used to set channel information.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		private void Sequence_SetChannelInformations(SequenceContext context)
		{
			StartSequence(context, new SequenceFunction(Sequence_SetChannelInformations_Proxy_65d0e86d), new object[0]);
		}//Sequence_SetChannelInformations()

		/// <summary>
		/// Executes the sequence setting the channel information.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		[SynchronousExecutionAllowed]
		[SequenceImplementationFound(SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_SetChannelInformations_Proxy_65d0e86d(SequenceContext context)
		{
			Sequence_SetChannelInformations_Impl_65d0e86d(context);
		}//Sequence_SetChannelInformations_Proxy_65d0e86d()
		
		/// <summary>
		/// Used to set channel information.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		[SynchronousExecutionAllowed]
		private void Sequence_SetChannelInformations_Impl_65d0e86d(SequenceContext context)
		{
			String pathLabel = null;
			String path = null;
			BoIncident incident = null;
			int index = 0;
			int step;
			bool isSuspended = false;
			bool isAborted = false;

			if (context.ExecutionPosition < 0) //this is the first call
			{
				throw new ExecutionNotStartedException();
			}//if (context.ExecutionPosition < 0)

			// get parameters
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			
			// On a resumed call the locals come back off the context stack in the reverse of the
			// order they were pushed (path, pathLabel, incident, index), so the pop order here
			// must always mirror the push order at the suspend point below.
			if (context.ExecutionPosition != 0)
			{
				index = (int)context.PopObject();
				incident = (BoIncident)context.PopObject();
				pathLabel = (string)context.PopObject();
				path = (string)context.PopObject();
			}//if (context.ExecutionPosition != 0)

			// Execution positions 1 to 5 mark the five reads per channel (enumeration list, label,
			// range, display format, selected item); any higher position means the sequence
			// already ran to its end.
			if (context.ExecutionPosition > 5)
			{
				throw new ExecutionFinishedException();
			}//if (context.ExecutionPosition > 5)

			// The step starts at the resume position, so a resumed call skips the reads that
			// already finished for the current channel and carries on with the next one.
			step = context.ExecutionPosition;

			if (step == 0)
			{
				Log.Notice(this, "MethodEnter: Sequence_SetChannelInformations");

				// Only the first queued request runs; a second request arriving while one runs
				// only adds to the queue and ends here. CheckSequenceQueue starts it later.
				if (SequenceSetChannelInformationsQueue.Count != 1)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.FinishedSuccessfully;
					return;
				}//if (SequenceSetChannelInformationsQueue.Count != 1)

				DbC.RequireMemberNotNull(this, channelConfigurations);
				
				dataManager.DeactivateAreasDuringReadingChannelConfiguration();
				// Blocks channel subscription updates until CheckSequenceQueue allows them again.
				dataManager.PreventAreaChangesChannelConfiguration = false;

				// The "started" incident is kept across suspensions through the context stack.
				incident = new BoIncident();
				incident.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingDataFromDeviceStarted));
				incident.Icon = dataManager.GetIncidentIcon(incident.Severity);
				dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
				
				if (isSubscribed)
				{
					SendDataContainerToGUI();
					dataManager.SetAllChangedFlags(false);
				}//if (isSubscribed)

				index = 0;
			}//if (step == 0)

			//One less so that the Labels are not read for a response
			while (true)
			{
				if (step == 0)
				{
					// A new request queued while this one was suspended makes the count differ
					// from 1; the loop then stops early, and CheckSequenceQueue restarts the read
					// with fresh data.
					if ((index >= (channelConfigurations.Length - 2)) || (SequenceSetChannelInformationsQueue.Count != 1))
					{
						break;
					}//if ((index >= ...

					pathLabel = channelConfigurations[index].Parameter;
					// The client reference ties the responses to this sequence's request
					// identifier.
					channelConfigurations[index].ClientReference = context.RequestIdentifier;
					path = string.Format("{0}.{1}", pathLabel, "EDDEnumerationlist");

					//feed builders with busnesslogic-instance
					(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, channelConfigurations[index].ReceiveListOfEnumerations);

					// WaitForSequenceResponse returns false when the response already arrived
					// synchronously; the loop then moves straight to the next step instead of
					// suspending.
					if (WaitForSequenceResponse(context, 1))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 1))

					step = 1;
				}//if (step == 0)

				if (step == 1)
				{
					path = string.Format("{0}.{1}", pathLabel, "Label");

					// Dispose can clear the builders while the sequence is suspended; each step
					// checks again after resuming so it never indexes a released array.
					if (channelConfigurations == null)
					{
						isAborted = true;
						break;
					}//if (channelConfigurations == null)

					(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, channelConfigurations[index].ReceiveConfigurationLabel);

					if (WaitForSequenceResponse(context, 2))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 2))

					step = 2;
				}//if (step == 1)

				if (step == 2)
				{
					path = string.Format("{0}.{1}", pathLabel, "Range");

					if (channelConfigurations == null)
					{
						isAborted = true;
						break;
					}//if (channelConfigurations == null)

					(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, channelConfigurations[index].ReceiveValidRange);

					if (WaitForSequenceResponse(context, 3))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 3))

					step = 3;
				}//if (step == 2)

				if (step == 3)
				{
					path = string.Format("{0}.{1}", pathLabel, "DisplayFormat");

					if (channelConfigurations == null)
					{
						isAborted = true;
						break;
					}//if (channelConfigurations == null)

					(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, channelConfigurations[index].ReceiveDisplayFormat);

					if (WaitForSequenceResponse(context, 4))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 4))

					step = 4;
				}//if (step == 3)

				if (step == 4)
				{
					if (channelConfigurations == null)
					{
						isAborted = true;
						break;
					}//if (channelConfigurations == null)

					ReadDataFromDM(context, pathLabel, channelConfigurations[index].ReceiveSelectedItem);

					if (WaitForSequenceResponse(context, 5))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 5))

					step = 5;
				}//if (step == 4)

				// A final check before moving to the next channel, for the case where the last
				// read completed synchronously after the builders were released.
				if (channelConfigurations == null)
				{
					isAborted = true;
					break;
				}//if (channelConfigurations == null)

				index++;
				step = 0;
			}//while (true)

			// Suspending pushes path, pathLabel, incident and index in that order; the resume
			// block above pops them in reverse, and changing one order without the other mixes up
			// the restored locals.
			if (isSuspended)
			{
				// suspend until the response has been received
				context.PushObject(path);
				context.PushObject(pathLabel);
				context.PushObject(incident);
				context.PushObject(index);
				return;
			}//if (isSuspended)

			// When the builders were released, nothing is written back and the queue is left as it
			// stands, because the data manager may also be gone.
			if (!isAborted)
			{
				// The builders' values are copied into the container only after all channels were
				// read.
				dataManager.SetDeviceChannelElements(channelConfigurations);

				// Must be realized like this since it may lead to
				// several calls of SetChannelInformation().
				CheckSequenceQueue();
			}//if (!isAborted)

			context.ExecutionState = SequenceContext.SequenceExecutionState.FinishedSuccessfully;
		}//Sequence_SetChannelInformations_Impl_65d0e86d()

		/// <summary>
		/// Used read data from data manager
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		/// <param name="path">path</param>
		/// <param name="resultHandler">result handler</param>
		private void ReadDataFromDM(SequenceContext context, string path, CoDIAReadResultDataHandler resultHandler)
		{
			Log.Notice(this, "MethodEnter: ReadDataFromDM");
			// Reads while connected go to the device data; otherwise they go to the offline data
			// set, like the writes.
			if (ConnectionState == EConnectionState.connected)
			{
				(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromDM(null, context.RequestIdentifier, path, resultHandler);
			}//if (ConnectionState == (EConnectionState.connected))
			else
			{
				(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, resultHandler);
			}//if ... else
		}//ReadDataFromDM()

		/// <summary>
		/// Used to take several channel information readings in
		/// a row.
		/// </summary>
		private void CheckSequenceQueue()
		{
			Log.Notice(this, "MethodEnter: CheckSequenceQueue; Hint: SequenceSetChannelInformationsQueue");
			// Queue handling after a finished read. With exactly 2 entries, the finished one is
			// dropped and the next runs. With more than 2, all but the first are dropped and one
			// more read runs, because a single read brings everything up to date. For example, 4
			// entries leave 1, and that one is read again. With 1 entry, the finished one is
			// dropped and the areas are enabled again.
			if (SequenceSetChannelInformationsQueue.Count == 2)
			{
				// read next data
				SequenceSetChannelInformationsQueue.RemoveAt(0);
				Sequence_SetChannelInformations(new SequenceContext());
			}//if (SequenceSetChannelInformationsQueue.Count == 2)
			else if (SequenceSetChannelInformationsQueue.Count > 2)
			{
				// read data afterwards
				SequenceSetChannelInformationsQueue.RemoveRange(1, SequenceSetChannelInformationsQueue.Count - 1);
				Sequence_SetChannelInformations(new SequenceContext());
			}//if (SequenceSetChannelInformationsQueue.Count > 2)
			else
			{
				// nothing more to read
				SequenceSetChannelInformationsQueue.RemoveAt(0);
				
				// Channel subscription updates are accepted again only once no channel read is
				// pending; see OnPerformChannelSelectionChanged.
				dataManager.PreventAreaChangesChannelConfiguration = true;
				dataManager.ActivateAreasAfterReceivingData(ConnectionState);

				BoIncident incident = new BoIncident();
				incident.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.ReadingDataFromDeviceFinished));
				incident.Icon = dataManager.GetIncidentIcon(incident.Severity);
				dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
			
				if (isSubscribed)
				{
					SendDataContainerToGUI();
					dataManager.SetAllChangedFlags(false);
					// The incident list is cleared only after it was sent, so the "finished"
					// message reaches the GUI once.
					dataManager.ResetIncidentList();
				}//if (isSubscribed)
			}//if ... else
		}//CheckSequenceQueue()

		#endregion // Sequences

		/// <summary>
		/// Used to get all possible events.
		/// </summary>
		private void AskForAllPossibleEvents()
		{
			Log.Notice(this, "MethodEnter: AskForAllPossibleEvents");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, histoRomMainPort);

			// The event list is requested only once; a later call does nothing after a successful
			// answer.
			if (dataManager.ListDMKnownEvents == null)
			{
				// Request 753 tags this read; OnReceivePossibleEvents accepts only responses that
				// carry it.
				string path = string.Format("{0}.{1}", currentSysConditionUnion, "EDDEnumerationlist");

				(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, 753, path, OnReceivePossibleEvents);
			}//if (dataManager.ListDMKnownEvents == null)
		}//AskForAllPossibleEvents()

		/// <summary>
		/// Used to receive possible events
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceivePossibleEvents(int clientRef, CoDIAException result, CoDIAValue data)
		{
			if (result.IsSuccess() 
				&& (753 == clientRef))
			{
				dataManager.ListDMKnownEvents = (EnumItemsList)data;
			}//if (result.IsSuccess() && ...
		}//OnReceivePossibleEvents()

		/// <summary>
		/// Used to receive device tag.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		public void OnReceiveDeviceTag(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveDeviceTag");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.HistoROMDeviceData);

			if (result.IsSuccess())
			{
				// Failed reads leave the previous value, and the sequence continues either way.
				dataManager.HistoROMBoContainer.HistoROMDeviceData.Tag = ((object)data.BoxedValue).ToString();
				dataManager.HistoROMBoContainer.HistoROMDeviceDataDirty = true;
			}//if (result.IsSuccess())

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveDeviceTag()
		
		/// <summary>
		/// Used to receive device type.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		public void OnReceiveDeviceType(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveDeviceType");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.HistoROMDeviceData);

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.HistoROMDeviceData.Type = ((object)data.BoxedValue).ToString();
				dataManager.HistoROMBoContainer.HistoROMDeviceDataDirty = true;
			}//if (result.IsSuccess())

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveDeviceType()
		
		/// <summary>
		/// Used to receive device order code.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		public void OnReceiveDeviceOrderCode(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveDeviceOrderCode");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.HistoROMDeviceData);

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.HistoROMDeviceData.OrderCode = ((object)data.BoxedValue).ToString();
				dataManager.HistoROMBoContainer.HistoROMDeviceDataDirty = true;
			}//if (result.IsSuccess())

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveDeviceOrderCode()
		
		/// <summary>
		/// Used to receive device serial number.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		public void OnReceiveDeviceSerialNumber(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveDeviceSerialNumber");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer.HistoROMDeviceData);

			if (result.IsSuccess())
			{
				dataManager.HistoROMBoContainer.HistoROMDeviceData.SerialNumber = ((object)data.BoxedValue).ToString();
				dataManager.HistoROMBoContainer.HistoROMDeviceDataDirty = true;
			}//if (result.IsSuccess())

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveDeviceSerialNumber()

		/// <summary>
		/// Used to set the filters.
		/// </summary>
		/// <param name="iFilterMask">Bitmask for filters</param>
		public void SetVisibleFilters(HistoROMFilters iFilterMask)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

			// Old incidents are cleared so that only the results of this filter change are sent.
			dataManager.HistoROMBoContainer.Incidents.Clear();
			dataManager.HistoROMBoContainer.HistoROMFilterVisible = iFilterMask;
			// The dirty flag makes the filter change part of the next update.
			dataManager.HistoROMBoContainer.HistoROMFilterVisibleDirty = true;
			dataManager.ProcessFilters();
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);

			CompleteDirectFunction();
		}//SetVisibleFilters()

		/// <summary>
		/// Used to update the data container.
		/// </summary>
		/// <param name="iUpdatedViewValues">Values to be updated</param>
		public void UpdateBoHistoROMView(HistoROMRequestParameters iUpdatedViewValues)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

			DbC.RequireMemberNotNull(iUpdatedViewValues, iUpdatedViewValues.UpdateRequests);
			DbC.RequireMemberNotNull(iUpdatedViewValues, iUpdatedViewValues.UpdateValues);

			dataManager.HistoROMBoContainer.Incidents.Clear();
			// The changed flags are cleared without sending, so the data manager must send any
			// view update itself.
			dataManager.UpdateBoHistoROMView(iUpdatedViewValues.UpdateRequests, iUpdatedViewValues.UpdateValues);
			dataManager.SetAllChangedFlags(false);

			CompleteDirectFunction();
		}//UpdateBoHistoROMView()
		
		/// <summary>
		/// Used to set the cursor data.
		/// </summary>
		/// <param name="cursorRequestsValues">Cursorvalues to be set</param>
		public void SetCursorData(HistoROMRequestParameters cursorRequestsValues)
		{
			Log.Notice(this, "MethodEnter: SetCursorData");

			DbC.RequireParameterNotNull(this, cursorRequestsValues);
			DbC.RequireParameterNotNull(this, cursorRequestsValues.UpdateRequests);
			DbC.RequireParameterNotNull(this, cursorRequestsValues.UpdateValues);

			// Cursor data exists only when curves are loaded; otherwise only the function is
			// completed.
			if (dataManager.HistoROMBoContainer.OriginalCurveData != null)
			{
				dataManager.HistoROMBoContainer.Incidents.Clear();
				dataManager.SetCursorData(cursorRequestsValues.UpdateRequests, cursorRequestsValues.UpdateValues);
				SendDataContainerToGUI();
				dataManager.SetAllChangedFlags(false);
			}//if (dataManager.HistoROMBoContainer.OriginalCurveData != null)

			CompleteDirectFunction();
		}//SetCursorData()

		/// <summary>
		/// Used to save HistoROM Data to an excel table.
		/// </summary>
		/// <param name="filePath">Path as string</param>
		public void SaveHistoROMDataAsExcel(HistoROMRequestParameters filePath)
		{
			Log.Notice(this, "MethodEnter: SaveHistoROMDataAsExcel");

			DbC.RequireParameterNotNull(this, filePath);
			DbC.RequireParameterNotNull(this, filePath.UpdateValues);
			// Exactly one value is expected: the target file path.
			DbC.Require(this, filePath.UpdateValues.Count == 1, "Request parameter not as expected.");

			dataManager.HistoROMBoContainer.Incidents.Clear();
			// The export writes the event values only; success or failure is reported through the
			// incidents sent next.
			dataManager.SaveEventsValuesAsExcel(filePath.UpdateValues[0].ToString());
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);

			CompleteDirectFunction();
		}//SaveHistoROMDataAsExcel()
		
		/// <summary>
		/// Used to make new HistoROM.
		/// </summary>
		public void MakeNewHistoROM()
		{
			Log.Notice(this, "MethodEnter: MakeNewHistoROM");

			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);

			ResetHistoROM();
			SendDefaultDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);

			CompleteDirectFunction();
		}//MakeNewHistoROM()
		
		/// <summary>
		/// Used to reset HistoROM.
		/// </summary>
		private void ResetHistoROM()
		{
			Log.Notice(this, "MethodEnter: ResetHistoROM");
			DbC.RequireMemberNotNull(this, dataManager);
			DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
			HistoROMBODataContainer oldData;

			// HINT: Order is needed to avoid errors
			if (dataManager.HistoROMBoContainer.DataLoadedFromFile)
			{
				dataManager.RetrieveDataOverriddenDuringLoad();
			}//if (dataManager.HistoROMBoContainer.DataLoadedFromFile)

			// The old container is kept until the new one has taken over the filter, folder,
			// license state and file name. Only then is it disposed.
			oldData = dataManager.HistoROMBoContainer;
			// A fresh container replaces the old one; the old one is needed below, so it is not
			// disposed yet.
			dataManager.HistoROMBoContainer = new HistoROMBODataContainer();
			dataManager.CreateHistoROMData(HistoROMBoResources.LabelsAndCaptionsGUI.Controlls.ControlsRef, ConnectionState);
			AddEventFilterToContainer(oldData.DeviceEventFilter);
			dataManager.HistoROMBoContainer.PersistFileFolder = oldData.PersistFileFolder;
			// Every flag is set so the rebuilt container is sent completely.
			dataManager.SetAllChangedFlags(true);
			dataManager.HistoROMBoContainer.IsSoftwareOptionActive = oldData.IsSoftwareOptionActive;
			dataManager.HistoROMBoContainer.SoftwareDeactivatedMessage = oldData.SoftwareDeactivatedMessage;
			dataManager.HistoROMBoContainer.PersistFilename = oldData.PersistFilename;
			dataManager.HistoROMBoContainer.DataLoadedFromFile = false;

			dataManager.HistoROMBoContainer.ContainerReset = true;
			// The new container still gets the current channel settings from the builders.
			dataManager.SetDeviceChannelElements(channelConfigurations);

			oldData.Dispose();
		}//ResetHistoROM()
		
		/// <summary>
		/// Used to load HistoROM data from a file.
		/// </summary>
		/// <param name="parameter">Filename</param>
		public void LoadFromFile(HistoROMRequestParameters parameter)
		{
			Log.Notice(this, "MethodEnter: LoadFromFile");

			DbC.RequireParameterNotNull(this, parameter);

			// With no value the GUI receives an empty file name, which asks it to choose a file.
			// The stored name is then put back and its dirty flag cleared.
			if (parameter.UpdateValues == null)
			{
				//Sends all Filenames
				string persistFileName = DataManager.HistoROMBoContainer.PersistFilename;
				DataManager.HistoROMBoContainer.PersistFilename = string.Empty;
				DataManager.HistoROMBoContainer.PersistFilenameDirty = true;
				SendDataContainerToGUI();
				DataManager.HistoROMBoContainer.PersistFilename = persistFileName;
				DataManager.HistoROMBoContainer.PersistFilenameDirty = false;
			}//if (parameter.UpdateValues == null)
			else
			{
				//Sends filename for loading
				DataManager.HistoROMBoContainer.PersistFilename = parameter.UpdateValues[0] as string;
				LoadHistoROMDataFromFile(DataManager.HistoROMBoContainer.PersistFilename);
			}//if ... else

			CompleteDirectFunction();
		}//LoadFromFile()

		/// <summary>
		/// Used to save HistoROM data to file.
		/// </summary>
		/// <param name="parameter">Filename or not relevant</param>
		public void SaveDataToFile(HistoROMRequestParameters parameter, bool saveAsFlag)
		{
			Log.Notice(this, "MethodEnter: SaveDataToFile");

			DbC.RequireParameterNotNull(this, parameter);

			if (!saveAsFlag)
			{//If false - use previous name, if null create new name
				// With no file name yet, a default name is only proposed to the GUI and then
				// cleared again, so the save happens on the next call that carries the chosen
				// name.
				if (parameter.UpdateValues == null)
				{
					//Sends default PersistFilename or the last valid persist filename.
					if (DataHelper.IsNullOrEmptyString(DataManager.HistoROMBoContainer.PersistFilename))
					{
						DataManager.HistoROMBoContainer.PersistFilename = CreatePersistFilename(dataManager.GetMainFolderPath(), "his");
						DataManager.HistoROMBoContainer.PersistFilenameDirty = true;
						SendDataContainerToGUI();
						DataManager.HistoROMBoContainer.PersistFilename = string.Empty;
						DataManager.HistoROMBoContainer.PersistFilenameDirty = false;
					}//if (DataHelper.IsNullOrEmptyString(...
					else //save the data
					{
						SaveHistoROMDataToFile(DataManager.HistoROMBoContainer.PersistFilename);
					}//if ... else
				}//if (parameter.UpdateValues == null)
				else
				{
					//Use filename gotton from gui
					DataManager.HistoROMBoContainer.PersistFilename = parameter.UpdateValues[0] as string;
					SaveHistoROMDataToFile(DataManager.HistoROMBoContainer.PersistFilename);
				}//if ... else
			}//if (!saveAsFlag)
			else//if (saveAsFlag) - save under new default name
			{
				//save data to a file
				string persistFileName = DataManager.HistoROMBoContainer.PersistFilename;
				DataManager.HistoROMBoContainer.PersistFilename = CreatePersistFilename(dataManager.GetMainFolderPath(), "his");
				DataManager.HistoROMBoContainer.PersistFilenameDirty = true;
				SendDataContainerToGUI();
				DataManager.HistoROMBoContainer.PersistFilename = persistFileName;
				DataManager.HistoROMBoContainer.PersistFilenameDirty = false;
			}//if ... else

			CompleteDirectFunction();
		}//SaveDataToFile()
		
		/// <summary>
		/// Used to load HistoROM data from file.
		/// </summary>
		/// <param name="filename">Filename</param>
		private void LoadHistoROMDataFromFile(string filename)
		{
			DbC.Require(this, guiAccessPortInterface as IHistoROMBOGUIAccessPort != null, "HistoROM GuiAccessPort has wrong type.");

			// A second load must first restore the values that the previous load overwrote.
			if (DataManager.HistoROMBoContainer.DataLoadedFromFile)
			{
				DataManager.RetrieveDataOverriddenDuringLoad();
			}//if (DataManager.HistoROMBoContainer.DataLoadedFromFile)

			BoIncident loadState;

			if (DataManager.Load(filename))
			{
				loadState = new BoIncident();
				loadState.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMSaveLoad.LoadSuccessfull));
				loadState.Icon = DataManager.GetIncidentIcon(loadState.Severity);
			}//if (DataManager.Load(filename))
			else
			{
				loadState = new BoIncident(BoIncidentSeverity.Error, 10);
				loadState.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMSaveLoad.LoadNotSuccessfull));
				loadState.Icon = DataManager.GetIncidentIcon(loadState.Severity);
			}//if ... else

			// Every flag is set so the loaded data replaces the whole GUI view.
			DataManager.SetAllChangedFlags(true); //Do not use Reflection instead override the areas in ProcessHistoROMAfterLoadFromFile
			dataManager.HistoROMBoContainer.Incidents.AddIncident(loadState);

			dataManager.ActivateAreasAfterReceivingData(ConnectionState);
			dataManager.CheckWhichFiltersEnabled();
			
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);
		}//LoadHistoROMDataFromFile()

		/// <summary>
		/// Used to save HistoROM data to file.
		/// </summary>
		/// <param name="filename">Filename</param>
		private void SaveHistoROMDataToFile(string filename)
		{
			BoIncident saveState;

			// The save result is reported to the GUI as an incident either way.
			if (dataManager.Save(filename))
			{
				saveState = new BoIncident();
				saveState.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMSaveLoad.SaveSuccessfull));
				saveState.Icon = dataManager.GetIncidentIcon(saveState.Severity);
			}//if (dataManager.Save(filename))
			else
			{
				saveState = new BoIncident(BoIncidentSeverity.Error, 10);
				saveState.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMSaveLoad.SaveNotSuccessfull));
				saveState.Icon = dataManager.GetIncidentIcon(saveState.Severity);
			}//if ... else

			dataManager.HistoROMBoContainer.Incidents.AddIncident(saveState);
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);
		}//SaveHistoROMDataToFile()

		/// <summary>
		/// Used to reset view HistoROM.
		/// </summary>
		public void ResetViewHistoROM()
		{
			Log.Notice(this, "MethodEnter: ResetViewHistoROM");

			DbC.RequireMemberNotNull(this, dataManager);

			// use configuration file to recreate the original map (but only on the relevant areas)
			dataManager.MakeInitialView();
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);

			CompleteDirectFunction();
		}//ResetViewHistoROM()

		/// <summary>
		/// Used to enable or disable GUI.
		/// </summary>
		/// <param name="parameter">Bool value as System.Collections.ArrayList</param>
		public void EnableGUI(ArrayList parameter)
		{
			DbC.RequireMemberNotNull(this, dataManager);
			DbC.Require(this, parameter.Count == 1, "Wrong number of parameters in function EnableGUI(ArrayList parameter).");
			DbC.Require(this, parameter[0] is bool, "Parameter of function EnableGUI(ArrayList parameter) is not a bool");

			Log.Notice(this, "MethodEnter: EnableGUI (" + (bool)parameter[0] + ")");

			// Disables are counted and only the matching number of enables turns the areas back
			// on. For example, two disables followed by one enable keep the GUI disabled. Extra
			// enables never take the count below 0.
			if ((bool)parameter[0])
			{	// enable session == true
				if (disableGUICount > 0)
				{
					disableGUICount--;
				}//if (disableGUICount > 0)

				if (disableGUICount == 0)
				{
					dataManager.ActivateAreasAfterReceivingData(ConnectionState);
					// reset increase first after activation because the
					// disabling may happens accidentiously afterwards
					allowAreaChanges = (bool)parameter[0];
				}//if (disableGUICount == 0)
			}//if ((bool)parameter[0])
			else
			{	// enable session == false
				dataManager.SetAllAreasDisabled();
				dataManager.SetFilterAreasDisabledInvisible();
				disableGUICount++;
			}//if ((bool)parameter[0])… else

			// The area list is marked dirty so the new enable state is sent even when nothing else
			// changed.
			dataManager.HistoROMBoContainer.AreasList.IsDirty = true;
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);
			// Set after sending, so SendDataContainerToGUI above still uses the previous
			// allowance.
			allowAreaChanges = (bool)parameter[0];

			// needed because this method is called directly by buttons
			CompleteDirectFunction();
		}//EnableGUI()

		/// <summary>
		/// Used to receive user unit offset or factor.
		/// </summary>
		/// <param name="clientRef">Reference of request</param>
		/// <param name="result">Result from request</param>
		/// <param name="data">Datacontainer</param>
		private void OnReceiveUserUnitOffsetOrFactor(int clientRef, CoDIAException result, CoDIAValue data)
		{
			Log.Notice(this, "MethodEnter: OnReceiveUserUnitOffset");

			// An index of -1 means no slot is assigned; that case is reported as an error.
			int index = dataManager.HistoROMBoContainer.OffsetsFactorsIndex;
			
			if (result.IsSuccess() && index != -1)
			{
				// The offset or factor goes into the slot chosen before the request was sent.
				dataManager.HistoROMBoContainer.OffsetsFactors[index] = Convert.ToSingle((object)data.BoxedValue);
			}//if (result.IsSuccess() && index != -1)
			else //error accessing value
			{
				BoIncident error = new BoIncident(BoIncidentSeverity.Error, 6);
				error.Icon = dataManager.GetIncidentIcon(error.Severity);
				error.Error = new Exception(ResourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMBOErrors.FactorOrOffsetOfUserDefinedUnit));
				dataManager.HistoROMBoContainer.Incidents.AddIncident(error);
			}//if ... else

			CoRoutine.ContinueSequence(clientRef);
		}//OnReceiveUserUnitOffsetOrFactor()

		/// <summary>
		/// Used to activate or deactivate the software according to the license state.
		/// </summary>
		/// <param name="isActivated"></param>
		private void OnSoftwareActivation(bool isActivated)
		{
			DbC.RequireMemberNotNull(this, DataManager);
			DbC.RequireMemberNotNull(this, DataManager.HistoROMBoContainer);

			DataManager.HistoROMBoContainer.IsSoftwareOptionActive = isActivated;

			// The flag is added to the request arguments once; the binary transaction reads the
			// license state from there.
			if (!DataManager.RequestData.Arguments.Contains("sWOptionActivated"))
			{
				DataManager.RequestData.Arguments.Add("sWOptionActivated", false);
			}
			DataManager.RequestData.Arguments["sWOptionActivated"] = isActivated;

			if (!isActivated)
			{
				DataManager.HistoROMBoContainer.SoftwareDeactivatedMessage = ResourceManager.GetString(HistoROMBoResources.LabelsAndCaptionsGUI.HistoROMLabels.LabelHistoROMNotActivated);
			}//if (!isActivated)
			else
			{
				DataManager.HistoROMBoContainer.SoftwareDeactivatedMessage = string.Empty;
			}//if ... else

			if (isSubscribed)
			{
				SendDataContainerToGUI();
				DataManager.SetAllChangedFlags(false);
			}//if (isSubscribed)
		}//OnSoftwareActivation()
		
		/// <summary>
		/// Event handler for user role updates.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="observer">Observer that is performing the update</param>
		protected override void OnPerformUserRoleUpdate(object sender, IObserver observer)
		{
			Log.Notice(this, "MethodEnter: OnPerformUserRoleUpdate");

			// design by contract
			DbC.RequireParameterNotNull(observer);
			// event performing only if the observer is enabled
			if (observer.Enabled)
			{
				SubscriptionData subscriptionData = observer.Value as SubscriptionData;
				// Channel information is reloaded only when the subscribed value really changed.
				if (subscriptionData != null && subscriptionData.ValueChanged)
				{
					SetChannelInformation();
				}//if ((subscriptionData != null) && (subscriptionData.ValueChanged))
			}//if (observer.Enabled)
		}//OnPerformUserRoleUpdate()
			
		/// <summary>
		/// Called on change of device.
		/// </summary>
		private void SetChannelInformation()
		{
			// Each call starts a new context; whether the read runs now or later is decided in the
			// sequence from the queue count.
			SequenceContext sequenceContext = new SequenceContext();
			// The queue entry is only a counter token; its content is never read. The queue count
			// alone decides whether the sequence runs or waits.
			SequenceSetChannelInformationsQueue.Add("placeholder");
			Sequence_SetChannelInformations(sequenceContext);
		}//SetChannelInformation()

		/// <summary>
		/// Called on change of channel.
		/// </summary>
		/// <param name="observer"></param>
		private void OnPerformChannelSelectionChanged(object sender, IObserver observer)
		{
			Log.Notice(this, "MethodEnter: OnPerformChannelSelectionChanged");

			// design by contract
			DbC.RequireParameterNotNull(observer);
			DbC.RequireMemberNotNull(this, channelConfigurations, "Gui element builders are empty.");

			SubscriptionData subscriptionData;

			// event performing only if the observer is enabled
			if (observer.Enabled)
			{
				subscriptionData = observer.Value as SubscriptionData;

				// Channel values are applied only while no channel configuration read is running;
				// otherwise the running read would be mixed with subscription updates.
				if (subscriptionData != null && dataManager.PreventAreaChangesChannelConfiguration && subscriptionData.ValueChanged)
				{
					for (int i = 0; i < (channelConfigurations.Length - 2); i++)
					{
						if (channelConfigurations[i].Parameter == observer.VariableName)
						{
							// The builder takes the new value, and the container then receives all
							// builders again.
							channelConfigurations[i].SetSubscribedData(subscriptionData.Value.BoxedValue);

							dataManager.SetDeviceChannelElements(channelConfigurations);
				
							if (isSubscribed)
							{
								SendDataContainerToGUI();
								dataManager.SetAllChangedFlags(false);
							}//if (isSubscribed)

							break;
						}//if (channelConfigurations[i].Parameter == observer.VariableName)
					}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
				}//if ((subscriptionData != null) && (subscriptionData.ValueChanged))
			}//if (observer.Enabled)
		}//OnPerformChannelSelectionChanged()

		/// <summary>
		/// Called on change of channel.
		/// </summary>
		/// <param name="observer"></param>
		private void OnPerformChannelStatusChanged(object sender, IObserver observer)
		{
			Log.Notice(this, "MethodEnter: OnPerformChannelStatusChanged");

			// design by contract
			DbC.RequireParameterNotNull(observer);
			DbC.RequireMemberNotNull(this, channelConfigurations, "Gui element builders are empty.");

			SubscriptionData subscriptionData;
			string statusName;

			// event performing only if the observer is enabled
			if (observer.Enabled)
			{
				subscriptionData = observer.Value as SubscriptionData;

				if (subscriptionData != null)
				{
					for (int i = 0; i < (channelConfigurations.Length - 2); i++)
					{
						// Status subscriptions use the parameter path plus ".Status", the same
						// pattern as in RegisterChannelSubscriptions.
						statusName = string.Format("{0}.{1}", channelConfigurations[i].Parameter, "Status");

						if (statusName == observer.VariableName)
						{
							channelConfigurations[i].SetCommStateData(subscriptionData.Value.BoxedValue);
							dataManager.SetDeviceChannelElements(channelConfigurations);

							if (isSubscribed)
							{
								SendDataContainerToGUI();
								dataManager.SetAllChangedFlags(false);
							}//if (isSubscribed)

							break;
						}//if (statusName == observer.VariableName)
					}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
				}//if (subscriptionData != null)
			}//if (observer.Enabled)
		}//OnPerformChannelStatusChanged()

		#region CoDIAWriteResultDataHandler

		/// <summary>
		/// Sets the state of a writing action back to State "OK"
		/// </summary>
		/// <param name="requestId">The request identifier.</param>
		/// <param name="result">The result.</param>
		/// <param name="sequenceParameters">The sequence parameters.</param>
		/// <param name="args">The args.</param>
		private void OnWriteGenericDataElement(int requestId, CoDIAException result, object[] sequenceParameters, params object[] args)
		{
			DbC.RequireMemberNotNull(this, args);
			DbC.RequireMemberNotNull(this, channelConfigurations);

			// A write counts as good only when it succeeded and the connection state stayed the
			// same since BeginCaptureState in WriteGenericDataElement.
			bool isWriteNotFailed = (result.IsSuccess() && !(HasStateChanged(ConnectionState.GetType())));

			// Ends the capture opened in WriteGenericDataElement; it must run even on failure so
			// captures stay paired.
			EndCaptureState(ConnectionState.GetType());
			CompleteDirectFunction();

			for (int i = 0; i < (channelConfigurations.Length - 2); i++)
			{
				// The matching builder is found through the client reference stored when the write
				// was sent.
				if (channelConfigurations[i].ClientReference == requestId)
				{
					//Making write-access available again
					if (isWriteNotFailed)
					{
						channelConfigurations[i].SetCommStateData(new global::CoDIA.Extension.DataTypes.Status(EStatus.Good) );
					}//if (isWriteNotFailed)
					else //General Error				
					{
						channelConfigurations[i].SetCommStateData(GenericState.UnknownError);
					}//if ... else

					dataManager.SetDeviceChannelElements(channelConfigurations);

					if (isSubscribed)
					{
						SendDataContainerToGUI();
						dataManager.SetAllChangedFlags(false);
					}//if (isSubscribed)

					break;
				}//if (channelConfigurations[i].ClientReference == requestId)
			}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
		}//OnWriteGenericDataElement()

		#endregion // CoDIAWriteResultDataHandler

		/// <summary>
		/// Registers all subscriptions which are needed to handle GUI-Data.
		/// </summary>
		private void RegisterChannelSubscriptions()
		{
			Log.Notice(this, "MethodEnter: RegisterChannelSubscriptions");

			// design by contract
			DbC.RequireMemberNotNull(this, channelConfigurations, "Gui element builders are empty.");

			// Each parameter builder gets a status subscription and a value subscription; a failed
			// registration breaks the contract.
			for (int i = 0; i < (channelConfigurations.Length - 2); i++)
			{
				if (!RegisterSubscriptions(string.Empty, string.Format("{0}.{1}", channelConfigurations[i].Parameter, "Status"), OnPerformChannelStatusChanged, new AttributeSubscribeIDs[0]))
				{
					DbC.Fail(this, "It was not possible to register channel status subsciption."); 
				}//if (!RegisterSubscriptions(string.Empty, ...

				if (!RegisterSubscriptions(string.Empty, channelConfigurations[i].Parameter, OnPerformChannelSelectionChanged, new AttributeSubscribeIDs[0]))
				{
					DbC.Fail(this, "It was not possible to register channel subsciption."); 
				}//if (!RegisterSubscriptions(string.Empty, ...
			}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
		}//RegisterChannelSubscriptions()

		/// <summary>
		/// Unregisters all subscriptions which are needed to handle GUI-Data.
		/// </summary>
		private void UnRegisterChannelSubscriptions()
		{
			Log.Notice(this, "MethodEnter: UnRegisterChannelSubscriptions");

			// design by contract
			DbC.RequireMemberNotNull(this, channelConfigurations, "Gui element builders are empty.");

			// Same pairs as in RegisterChannelSubscriptions, so both must walk the same builders.
			for (int i = 0; i < (channelConfigurations.Length - 2); i++)
			{
				UnregisterSubscriptions(channelConfigurations[i].Parameter, new ObserverEventHandler(OnPerformChannelSelectionChanged));
				UnregisterSubscriptions(string.Format("{0}.{1}", channelConfigurations[i].Parameter, "Status"), new ObserverEventHandler(OnPerformChannelStatusChanged));
			}//for (int i = 0; i < (channelConfigurations.Length - 2); i++)
		}//UnRegisterChannelSubscriptions()
	}//public class HistorROMBusinessLogic : LogicBase, IHistorROMBusinessLogic
}//namespace LORVINOR.CoDIA.HistoROM.BO
