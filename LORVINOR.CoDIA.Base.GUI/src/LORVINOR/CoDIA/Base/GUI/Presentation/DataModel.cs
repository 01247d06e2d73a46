using System;
using System.Collections;
using System.Globalization;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using DataAccessService = CoDIA.Services.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.Base.Common.Data.Arguments;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.Helper;
using LORVINOR.CoDIA.Interface.ComponentLayer;
using LORVINOR.CoDIA.Interface.Data;
using LORVINOR.CoDIA.Interface.Data.Arguments;
using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Enumerations;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using LORVINOR.PCSW.Interface.Data.Presentation;


namespace LORVINOR.CoDIA.Base.GUI.Presentation
{
	public abstract class DataModel : DataModelBase
	{

		#region Variables
		private Hashtable functionManageModules;
		/// <summary>
		/// This is public and also written by OnSoftwareOptionActive. It is included in the
		/// connection and communication state events.
		/// </summary>
		public bool softwareOptionActive;
		private string softwareDeactivatedMessage;

		private readonly string FMECTextFunc = string.Format("Functions.{0}.Text", "EC_Dialog");
		private readonly string FMEVTextFunc = string.Format("Functions.{0}.Text", "EV_Dialog");
		private readonly string FMLinOnTextFunc = string.Format("Functions.{0}.Text", "LinOnline");
		private readonly string FMLinOffTextFunc = string.Format("Functions.{0}.Text", "LinOffline");
		private readonly string FMUDMTextFunc = string.Format("Functions.{0}.Text", "UDM_Dialog");
		private readonly string FMOCPTextFunc = string.Format("Functions.{0}.Text", "OneClickPrint_GUI");
		private readonly string FMCMPTextFunc = string.Format("Functions.{0}.Text", "Compare_Dialog");
		private readonly string FMHRTextFunc = string.Format("Functions.{0}.Text", "HistoROM_Dialog");
		private readonly string FMCONCTextFunc = string.Format("Functions.{0}.Text", "Concentration_Dialog");
		private readonly string FMViscosityTextFunc = string.Format("Functions.{0}.Text", "Viscosity_Dialog");
		private readonly string FMABOUTTextFunc = string.Format("Functions.{0}.Text", "AboutBox_Dialog");
		private readonly string FMHRUpdateTextFunc = string.Format("Functions.{0}.Text", "HR_Update");
		private readonly string FMModulesVisibilityTextFunc = string.Format("Functions.{0}.Text", "VisibilityInToolbar");
		private readonly string FMECHelpFunc = string.Format("Functions.{0}.Help", "EC_Dialog");
		private readonly string FMEVHelpFunc = string.Format("Functions.{0}.Help", "EV_Dialog");
		private readonly string FMLinOnHelpFunc = string.Format("Functions.{0}.Help", "LinOnline");
		private readonly string FMLinOffHelpFunc = string.Format("Functions.{0}.Help", "LinOffline");
		private readonly string FMUDMHelpFunc = string.Format("Functions.{0}.Help", "UDM_Dialog");
		private readonly string FMOCPHelpFunc = string.Format("Functions.{0}.Help", "OneClickPrint_GUI");
		private readonly string FMCMPHelpFunc = string.Format("Functions.{0}.Help", "Compare_Dialog");
		private readonly string FMHRHelpFunc = string.Format("Functions.{0}.Help", "HistoROM_Dialog");
		private readonly string FMCONCHelpFunc = string.Format("Functions.{0}.Help", "Concentration_Dialog");
		private readonly string FMViscosityHelpFunc = string.Format("Functions.{0}.Help", "Viscosity_Dialog");
		private readonly string FMABOUTHelpFunc = string.Format("Functions.{0}.Help", "AboutBox_Dialog");
		private readonly string FMHRUpdateHelpFunc = string.Format("Functions.{0}.Help", "HR_Update");
		private readonly string FMModulesVisibilityHelpFunc = string.Format("Functions.{0}.Help", "VisibilityInToolbar");

		/// <summary>
		/// UNKNOWN stays in place until a role byte from 0x00 to 0x03 arrives.
		/// </summary>
		private UserRole userRole = UserRole.UNKNOWN;

		// Initial state
		private EConnectionState connectionState = EConnectionState.INITIAL;
		private DeviceDiagnosisState deviceDiagnosisState = DeviceDiagnosisState.DEVICE_DIAGNOSIS_NOT_PRESENT;
		private DatasetState datasetState = DatasetState.INVALID;
		private bool directEditModeState = false;
		private bool communicationState = false;
		private bool deviceLocked = false;
		private bool datasetLocked = false;
		private bool permitModalDialog = false;
		/// <summary>
		/// This is replaced only through SetLanguageState, which compares by reference.
		/// </summary>
		private CultureInfo cultureInfo = CultureInfo.CurrentCulture;
		/// <summary>
		/// This starts at 0, so an incoming 0 before any other value sends no event.
		/// </summary>
		private int communicationInProgressAnimationCnt = 0;

		#endregion Variables

		#region Construction & Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="DataModel"/> class.
		/// </summary>
		protected DataModel()
			: base()
		{
			functionManageModules = new Hashtable();
			softwareOptionActive = false;
			softwareDeactivatedMessage = string.Empty;
		}

		#endregion Construction & Destruction

		#region ModelHandler

		/// <summary>
		/// Gets the language list data.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs GetLanguageListData(ICoDIAEventArgs args)
		{
			Log.Notice(this, "MethodEnter: GetLanguageListData");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments() && (coDIAResultEventArgs.Arguments.Length > 1))
				{
					string resourceName = coDIAResultEventArgs.Arguments[0] as string;
					// Arguments[1] must be convertible to int, otherwise Convert throws.
					int selIndex = Convert.ToInt32(coDIAResultEventArgs.Arguments[1]);
					Hashtable locTable = OnGetLanguageListData(resourceName, selIndex);

					// The base hook returns null, so no reply is sent unless a subclass supplies a
					// table.
					if (locTable != null)
					{
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   new object[] {resourceName, locTable});
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the language list data.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetLanguageListData(ICoDIAEventArgs args)
		{
			Log.Notice(this, "MethodEnter: SetLanguageListData");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					Hashtable lists = coDIAResultEventArgs.Arguments[0] as Hashtable;

					// Each value must be an ArrayList of Hashtables, and the list position becomes
					// the index passed to the hook.
					foreach(DictionaryEntry entry in lists)
					{
						string modelReferenceId = entry.Key as string;

						for (int index = 0; index < (entry.Value as ArrayList).Count; index++)
						{
							Hashtable locTable = (entry.Value as ArrayList)[index] as Hashtable;
							OnSetLanguageListData(modelReferenceId, index, locTable);
						}
					}
				}
			}

			// This always returns null. The result only reaches subclasses through
			// OnSetLanguageListData.
			return revArgs;
		}

		/// <summary>
		/// Registers a module key once, keeping any text already stored for it.
		/// </summary>
		/// <param name="key">The module key.</param>
		private void AddModuleKey(string key)
		{
			if (!functionManageModules.ContainsKey(key))
			{
				functionManageModules.Add(key, null);
			}
		}

		/// <summary>
		/// Sets the FM module infos.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetFMModuleInfos(ICoDIAEventArgs args)
		{
			Log.Info(this, "MethodEnter: SetFMModuleInfos");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is IDataObjectReferenceList)
				{
					DataObjectReferenceValue[] references = (dataArgs.Data as IDataObjectReferenceList).Value;
					foreach (DataObjectReferenceValue reference in references)
					{
						// Only two-part references are considered, and the second part names the
						// module. References of any other length are ignored.
						if (2 == reference.Value.Length)
						{
							switch (reference.Value[1])
							{
								case "UDM_Dialog":
									// A module name received twice, in one list or across
									// repeated MODULE_NAMES notifications, is registered once
									// and keeps its stored text.
									AddModuleKey(FMUDMTextFunc);
									AddModuleKey(FMUDMHelpFunc);
									break;
								case "LinOnline":
									AddModuleKey(FMLinOnTextFunc);
									AddModuleKey(FMLinOnHelpFunc);
									break;
								case "LinOffline":
									AddModuleKey(FMLinOffTextFunc);
									AddModuleKey(FMLinOffHelpFunc);
									break;
								case "EC_Dialog":
									AddModuleKey(FMECTextFunc);
									AddModuleKey(FMECHelpFunc);
									break;
								case "EV_Dialog":
									AddModuleKey(FMEVTextFunc);
									AddModuleKey(FMEVHelpFunc);
									break;
								case "OneClickPrint_GUI":
									AddModuleKey(FMOCPTextFunc);
									AddModuleKey(FMOCPHelpFunc);
									break;
								case "Compare_Dialog":
									AddModuleKey(FMCMPTextFunc);
									AddModuleKey(FMCMPHelpFunc);
									break;
								case "HistoROM_Dialog":
									AddModuleKey(FMHRTextFunc);
									AddModuleKey(FMHRHelpFunc);
									break;
								case "Concentration_Dialog":
									AddModuleKey(FMCONCTextFunc);
									AddModuleKey(FMCONCHelpFunc);
									break;
								case "AboutBox_Dialog":
									AddModuleKey(FMABOUTTextFunc);
									AddModuleKey(FMABOUTHelpFunc);
									break;
								case "HR_Update":
									AddModuleKey(FMHRUpdateTextFunc);
									AddModuleKey(FMHRUpdateHelpFunc);
									break;
								case "VisibilityInToolbar":
									AddModuleKey(FMModulesVisibilityTextFunc);
									AddModuleKey(FMModulesVisibilityHelpFunc);
									break;
							case "Viscosity_Dialog":
								AddModuleKey(FMViscosityTextFunc);
								AddModuleKey(FMViscosityHelpFunc);
									break;
							}
						}
					}

					// Hashtable key order is not defined, so the order of the resulting list does
					// not follow the incoming reference order.
					ArrayList list = new ArrayList();
					foreach (string key in functionManageModules.Keys)
					{
						list.Add(new DataObjectReferenceValue(key));
					}

					DataObjectReferenceValue[] dataList = new DataObjectReferenceValue[list.Count];
					list.CopyTo(dataList);

					// The list holds every module registered so far, not only those from this
					// notification.
					revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, dataList);
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the FM subscription values.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetFMSubscriptions(IResourceManager resourceManager, ICoDIAEventArgs args)
		{
			Log.Info(this, "MethodEnter: SetFMSubscriptions");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIAMultiDataEventArgs))
			{ 
				ICoDIAMultiDataEventArgs multiDataArgs = args as ICoDIAMultiDataEventArgs;
				foreach (DataAccessService.ReadResponseData data in multiDataArgs.Data)
				{
					// The response's client reference minus the request's base id indexes into
					// args.Arguments. For example, base id 40 and client reference 43 select
					// Arguments[3], which must hold the module key string.
					string isFunction = args.Arguments[data.ClientReference - args.ClientReferenceId] as string;
					// Only keys registered by SetFMModuleInfos receive text. Entries not filled in
					// keep their null value in the table sent to the views.
					if (functionManageModules.ContainsKey(isFunction) && data.Value is ILocalizedStringValue)
					{
						ILocalizedStringValue isLocText = data.Value as ILocalizedStringValue;
						functionManageModules[isFunction] = resourceManager.GetString(isLocText.ResourceNamespace,
						                                                              isLocText.Id, isLocText.Uuid,
						                                                              isLocText.DefaultText, null);
					}
				}

				// The whole module table is sent, including entries whose text is still null.
				revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, functionManageModules);
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetConnectionState(ICoDIAEventArgs args)
		{
			Log.Info(this, "MethodEnter: SetConnectionState");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if ((null != dataArgs) && (dataArgs.Data.BoxedValue is EConnectionState))
				{
					EConnectionState newVisibilityState = (EConnectionState)dataArgs.Data.BoxedValue;

					// Communication i progress ?
					communicationState = communicationState && (EConnectionState.CONNECTED == newVisibilityState);

					// An event is sent only when the connection state itself changes. A drop in
					// communicationState caused by the line above is not reported on its own.
					if (connectionState != newVisibilityState)
					{	// Changed.
						connectionState = newVisibilityState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   new object[] {
						                                                communicationState,
						                                                connectionState, softwareOptionActive,
						                                                softwareDeactivatedMessage
						                                                });
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the connection in progress state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetCommunicationInProgressState(ICoDIAEventArgs args)
		{
			Log.Info(this, "MethodEnter: SetCommunicationInProgressState");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is I32Value)
				{
					int dataValue = (dataArgs.Data as I32Value).Value;

					if (dataValue != communicationInProgressAnimationCnt)
					{	// Changed.
						communicationInProgressAnimationCnt = dataValue;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   communicationInProgressAnimationCnt);
					}
				}
			}

			return revArgs;

		}

		/// <summary>
		/// Sets the connection state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetCommunicationState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is BooleanValue)
				{
					bool connectionState = (dataArgs.Data as BooleanValue).Value;

					// Communication is also in progress, if device is connected.
					connectionState = connectionState && (EConnectionState.CONNECTED == this.connectionState);

					if (communicationState != connectionState)
					{	// Changed.
						communicationState = connectionState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   new object[] {
						                                                communicationState,
						                                                this.connectionState, softwareOptionActive,
						                                                softwareDeactivatedMessage
						                                                });
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Switch user role.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetUserRoleState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is U8Value)
				{
					// Starting from the current role means that an unknown byte value, anything
					// above 0x03, keeps the current role and sends no event.
					UserRole newUserRole = userRole;

					switch ((dataArgs.Data as U8Value).Value)
					{
						case 0x00:
							newUserRole = UserRole.READ;
							break;
						case 0x01:
							newUserRole = UserRole.MAINTENANCE;
							break;
						case 0x02:
							newUserRole = UserRole.EXPERT;
							break;
						case 0x03:
							newUserRole = UserRole.SERVICE;
							break;
					}

					if (userRole != newUserRole)
					{
						userRole = newUserRole;


						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   new object[] { userRole });
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the lock state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetLockingState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is U16Value)
				{
					// Bit 9 for the softwarelock.
					// Bit 8 for the administratorlock.

					ushort value = (dataArgs.Data as U16Value).Value;
					// Either lock bit marks the device as locked. For example, 0x0300, 0x0200 and
					// 0x0100 all give true, while 0x00FF gives false.
					const ushort administratorLockMask = 0x0100;
					const ushort softwareLockMask = 0x0200;
					bool newDeviceLockState = (administratorLockMask == (value & administratorLockMask)) ||
											  (softwareLockMask == (value & softwareLockMask));

					if (deviceLocked != newDeviceLockState)
					{
						deviceLocked = newDeviceLockState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, deviceLocked);
					}
				}
			}

			return revArgs;
		}
		
		/// <summary>
		/// Sets the lock state of the datasets.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetDatasetLockedState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is BooleanValue)
				{
					// The incoming flag is inverted, so true from the device means the dataset is
					// not locked.
					bool newDatasetLockState = !(dataArgs.Data as BooleanValue).Value;

					if (datasetLocked != newDatasetLockState)
					{
						datasetLocked = newDatasetLockState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, datasetLocked);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the datamanagement state of the datasets.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetDatasetState(ICoDIAEventArgs args)
		{
			// The args pass through unchanged, so SendNotification always forwards them and no
			// state is kept.
			return args;
		}

		/// <summary>
		/// Sets the direct edit mode state of the datasets.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetDirectEditModeState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is BooleanValue)
				{
					bool newDirectEditModeState = (dataArgs.Data as BooleanValue).Value;

					if (directEditModeState != newDirectEditModeState)
					{
						directEditModeState = newDirectEditModeState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, directEditModeState);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the dataset state reported by the device.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetDatasetModifiedInDeviceState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is I32Value)
				{
					int stateValue = (dataArgs.Data as I32Value).Value;
					// The integer is cast to the enum without a range check. Values outside the
					// defined members are stored and sent as they are.
					DatasetState newDatasetState = (DatasetState)stateValue;

					if (datasetState != newDatasetState)
					{
						datasetState = newDatasetState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, stateValue);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the ProgressInfo state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetProgressInfoState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is I32Value)
				{
					// No change detection is done here, so every valid value is forwarded, even a
					// repeated one.
					int progressInfoState = (dataArgs.Data as I32Value).Value;

					// Send event args.
					revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, progressInfoState);
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the the diagnosis state of the last performed diagnosis.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetDeviceDiagnosisState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is I32Value)
				{
					int diagValue = (dataArgs.Data as I32Value).Value;

					DeviceDiagnosisState state = (DeviceDiagnosisState)diagValue;

					if (deviceDiagnosisState != state)
					{
						deviceDiagnosisState = state;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, diagValue);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the permit modal dialogs state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetPermitModalDialogsState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is BooleanValue)
				{
					// The incoming flag is inverted before it is stored as the permit state.
					bool permitState = !(dataArgs.Data as BooleanValue).Value;

					if (permitModalDialog != permitState)
					{
						permitModalDialog = permitState;

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, permitModalDialog);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the language state.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetLanguageState(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is ICultureInfoDataType)
				{
					CultureInfo newCultureInfo = (dataArgs.Data as ICultureInfoDataType).Value;

					// The comparison is by reference, so an equal culture in a new instance still
					// counts as a change. It regenerates the help file and sends an event.
					if (!object.ReferenceEquals(cultureInfo, newCultureInfo))
					{
						cultureInfo = newCultureInfo;
						// The help file hook runs before the event is built, so a subclass sees
						// the new culture first.
						OnCreateOnlineHelpfile(cultureInfo);

						// Send event args.
						revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result,
						                                   cultureInfo);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the model name values.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetFMFunctionValues(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is ICoDIADataEventArgs))
			{ 
				ICoDIADataEventArgs dataArgs = args as ICoDIADataEventArgs;
				if (dataArgs.Data is BooleanValue)
				{
					bool indexValue = (dataArgs.Data as BooleanValue).Value;

					if (dataArgs.HasArguments())
					{
						string[] fmArgValues = null;

						foreach (object arg in dataArgs.Arguments)
						{
							// First extract necessary data from argumnet.
							if (arg is string[])
							{
								fmArgValues = arg as string[];
							}
							else if (arg is IObserver)
							{
								IObserver dataObserver = arg as IObserver;
								// The name is split at the first underscore, even though the
								// variable name suggests the last one. For example, "X_UDM_Dialog"
								// yields "UDM_Dialog". A name with no underscore stops the scan
								// with no event.
								int lastDelimCharPos = dataObserver.Name.IndexOf('_');

								if (-1 == lastDelimCharPos)
								{
									break;
								}

								// The Observer name is the function manage argument name String.
								string functionManageArgName = dataObserver.Name.Substring(lastDelimCharPos + 1);
								// A first tokenizer with alias -1 and no values only extracts the
								// module alias name. Its mapped number then feeds the real
								// tokenizer.
								int moduleAlias = OnAssignModuleAlias(new FMTokenizer(-1, false, functionManageArgName, new string[0]).GetModuleAlias());
								FMTokenizer tokens = new FMTokenizer(moduleAlias, indexValue, functionManageArgName, fmArgValues);

								//	Send event args.
								revArgs = new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, tokens);

								// Only the first observer argument is processed.
								break;
							}
						}
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the language paramater.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetLanguageTextData(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments() && (coDIAResultEventArgs.Arguments.Length > 1))
				{
					string modelReferenceId = coDIAResultEventArgs.Arguments[0] as string;
					string htmlData = coDIAResultEventArgs.Arguments[1] as string;
					OnSetLanguageTextData(modelReferenceId, htmlData);
				}
			}

			// This always returns null, because the text goes to the hook and no event is
			// forwarded.
			return revArgs;
		}

		/// <summary>
		/// Sets the update bo container.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		private ICoDIAEventArgs SetUpdateBoContainer(ICoDIAEventArgs args)
		{
			Log.Notice(this, "MethodEnter: SetUpdateBoContainer");
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					IBoDataContainer dataContainer = coDIAResultEventArgs.Arguments[0] as IBoDataContainer;
					if (null != dataContainer)
					{
						// Software option dirty ?
						if (dataContainer.IsSoftwareOptionActiveDirty)
						{
							OnSoftwareOptionActive(args, dataContainer.IsSoftwareOptionActive,
							                       dataContainer.SoftwareDeactivatedMessage);
						}

						// Persist filename dirty ?
						if (dataContainer.PersistFilenameDirty)
						{
							OnProposePersistFilename(args, dataContainer.PersistFileFolder, dataContainer.PersistFilename);
						}

						// Labels and captions dirty ?
						if (dataContainer.LabelsAndCaptionsDirty)
						{
							// A copy is passed so the notification does not share the container's
							// own dictionary.
							OnLanguageTextData(args, Helper.CopyDictionary(dataContainer.LabelsAndCaptions),
											   LocalizedTextType.Label);
						}

						// Tooltips dirty ?
						if (dataContainer.ToolTipsDirty)
						{
							OnLanguageTextData(args, Helper.CopyDictionary(dataContainer.ToolTips),
											   LocalizedTextType.Tooltip);
						}

						// Incident dirty ?
						if (dataContainer.Incidents.IsDirty)
						{
							OnUpdateIncidentMessages(args, dataContainer.Incidents);
						}

						// Hierarchy list dirty ?
						if (dataContainer.AreasList.IsDirty)
						{
							OnSetAreas(args, dataContainer.AreasList);
						}

						// This is the active one ... send event that model should notify GUI.
						revArgs = OnUpdateBoContainer(args, dataContainer);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the selection changed data.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetSelectionChangedData(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{ 
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					PCSWValueInt32 selectionValue = coDIAResultEventArgs.Arguments[0] as PCSWValueInt32;
					if (selectionValue != null)
					{
						revArgs = OnSetSelectionChangedData(args, selectionValue.ReferenceID, selectionValue.ToInt32());
					}
				}
			}

			return revArgs;
		}
		
		/// <summary>
		/// Sets the selection changed data.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetSelectionChangedKeyData(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{ 
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					PCSWValueGeneric selectionGenericValue = coDIAResultEventArgs.Arguments[0] as PCSWValueGeneric;
					if (selectionGenericValue != null)
					{
						revArgs = OnSetSelectionChangedKeyData(args, selectionGenericValue.ReferenceID, selectionGenericValue.BoxedValue);
					}
				}
			}

			return revArgs;
		}
		
		/// <summary>
		/// Sets the data source changed data.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetTableDataSourceChangedData(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{ 
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					PCSWValueTableGridDataRepository tableDataRepository = coDIAResultEventArgs.Arguments[0] as PCSWValueTableGridDataRepository;
					if (tableDataRepository != null)
					{
						revArgs = OnSetDataSourceChangedData(args, tableDataRepository.ReferenceID, tableDataRepository.ToRepository());
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Sets the enter changed data.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <returns>The ReadResponseData args.</returns>
		private ICoDIAEventArgs SetEnterChangedData(ICoDIAEventArgs args)
		{
			ICoDIAEventArgs revArgs = null;

			if (args.Result.IsSuccess() && (args is CoDIAResultEventArgs))
			{ 
				CoDIAResultEventArgs coDIAResultEventArgs = args as CoDIAResultEventArgs;
				if (coDIAResultEventArgs.HasArguments())
				{
					PCSWValueGeneric enterGenericValue = coDIAResultEventArgs.Arguments[0] as PCSWValueGeneric;
					if (enterGenericValue != null)
					{
						revArgs = OnSetEnterChangedData(args, enterGenericValue.ReferenceID, enterGenericValue.BoxedValue);
					}
				}
			}

			return revArgs;
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose");
			if (disposing)
			{
				// Clean up functionManageModules.
				if (functionManageModules != null)
				{
					functionManageModules.Clear();
					// Setting the field to null means any module notification after disposal
					// throws.
					functionManageModules = null;
				}
			}

			base.Dispose(disposing);
		}

		#endregion ModelHandler

		#region OnHooks

		protected virtual void OnCreateOnlineHelpfile(CultureInfo info)
		{
			// Do nothing in base.
		}

		/// <summary>
		/// Called when [assign model to display page type].
		/// </summary>
		/// <param name="moduleAlias">The moduleAlias.</param>
		/// <returns></returns>
		protected virtual int OnAssignModuleAlias(string moduleAlias)
		{
			Log.Notice(this, "MethodEnter: OnAssignModuleAlias");

			switch (moduleAlias)
			{
				case "UDM_Dialog":
					return 1;
				case "LinOnline":
					return 2;
				case "EC_Dialog":
					return 3;
				case "EV_Dialog":
					return 4;
				case "OneClickPrint_GUI":
					return 5;
				case "Compare_Dialog":
					return 6;
				case "HistoROM_Dialog":
					return 7;
				case "Concentration_Dialog":
					return 8;
				case "Viscosity_Dialog":
					return 9;
				case "AboutBox_Dialog":
					return 10;
			}

			// Any name not listed, including LinOffline, HR_Update and VisibilityInToolbar, maps
			// to -1.
			return -1;
		}

		/// <summary>
		/// Called when [update bo container], returns notification args to use.
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <param name="dataContainer">The IBoDataContainer dataContainer.</param>
		/// <returns>
		/// The ICoDIAEventArgs args.
		/// </returns>
		protected virtual ICoDIAEventArgs OnUpdateBoContainer(ICoDIAEventArgs args, IBoDataContainer dataContainer)
		{
			Log.Notice(this, "MethodEnter: OnUpdateBoContainer");
			// By default just return of the data container in as a result.
			return new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, new object[]{dataContainer});
		}

		/// <summary>
		/// Called when an area list has to be updated.
		/// </summary>
		/// <param name="areaList">The IAreaContainerList areaList.</param>
		protected virtual void OnSetAreas(ICoDIAEventArgs args, IAreaContainerList areaList)
		{
			Log.Notice(this, "MethodEnter: OnSetAreas");

			foreach (DictionaryEntry entry in areaList.Areas)
			{
				if (entry.Value is IAreaContainer)
				{
					IAreaContainer area = entry.Value as IAreaContainer;
					
					// Only areas marked dirty are sent, one notification per area.
					if (area.IsDirty)
					{
						// Send event to process area list.
						SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.AREAS,
						                                                CoDIAException.Success, new object[] {area}));
					}
				}
			}
		}

		/// <summary>
		/// Called when [Language text data updated].
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <param name="locTable">The IDictionary locTable.</param>
		/// <param name="locType">The LocalizedTextType locType.</param>
		protected virtual void OnLanguageTextData(ICoDIAEventArgs args, IDictionary locTable, LocalizedTextType locType)
		{
			Log.Notice(this, "MethodEnter: OnLanguageTextData");

			foreach (string modelLocId in locTable.Keys)
			{
				SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.LANGUAGE, CoDIAException.Success, new object[]{modelLocId, locTable[modelLocId], locType}));
			}
		}

		/// <summary>
		/// Called when [software option active update].
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <param name="swOptionActive">if set to <c>true</c> [software option active].</param>
		/// <param name="message">The software deactivated message.</param>
		protected virtual void OnSoftwareOptionActive(ICoDIAEventArgs args, bool swOptionActive, string message)
		{
			Log.Notice(this, "MethodEnter: OnSoftwareOptionActive");

			softwareOptionActive = swOptionActive;
			softwareDeactivatedMessage = message;

			// Send event to process update.
			SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.CONNECTION_STATE, CoDIAException.Success, new object[] { softwareOptionActive, softwareDeactivatedMessage }));
		}

		/// <summary>
		/// Called when [propose persist filename update].
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <param name="folder">The folder.</param>
		/// <param name="filename">The filename.</param>
		protected virtual void OnProposePersistFilename(ICoDIAEventArgs args, string folder, string filename)
		{
			Log.Notice(this, "MethodEnter: OnProposePersistFilename");

			// Send event to process update.
			SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.PROPOSE_PERSIST_FILENAME_STATE, CoDIAException.Success, new object[] { folder, filename }));
		}

		/// <summary>
		/// Called when [update message data].
		/// </summary>
		/// <param name="args">The ICoDIAEventArgs args.</param>
		/// <param name="incidents">The IBoIncidentList incidents.</param>
		protected virtual void OnUpdateIncidentMessages(ICoDIAEventArgs args, IBoIncidentList incidents)
		{
			// Incidents are forwarded only when at least one exists. The whole list is sent, not
			// just the last incident.
			IBoIncident incident = incidents.IncidentCount > 0 ? incidents.GetIncidentAt(incidents.IncidentCount - 1) : null;
			if (incident != null)
			{
				SendNotification(this, new CoDIAResultEventArgs((int)NotifyMessageResults.INCIDENT, CoDIAException.Success,
				                                                new object[] {"UpdateMessageData", incidents}));
			}
		}

		/// <summary>
		/// Called when [Enter changed data].
		/// </summary>
		/// <param name="args">The args.</param>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="data">The data.</param>
		/// <returns>The ReadResponseData args.</returns>
		protected virtual ICoDIAEventArgs OnSetEnterChangedData(ICoDIAEventArgs args, string modelReferenceId, object data)
		{
			return new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, new object[]{modelReferenceId, data});
		}

		/// <summary>
		/// Called when [selection changed data].
		/// </summary>
		/// <param name="args">The args.</param>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="selection">The selection.</param>
		/// <returns>The ReadResponseData args.</returns>
		protected virtual ICoDIAEventArgs OnSetSelectionChangedData(ICoDIAEventArgs args, string modelReferenceId, int selection)
		{
			return new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, new object[] { modelReferenceId, selection } );
		}
		
		/// <summary>
		/// Called when [selection changed data].
		/// </summary>
		/// <param name="args">The args.</param>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="key">The key.</param>
		/// <returns>The ReadResponseData args.</returns>
		protected virtual ICoDIAEventArgs OnSetSelectionChangedKeyData(ICoDIAEventArgs args, string modelReferenceId, object key)
		{
			return new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, new object[] { modelReferenceId, key } );
		}
		
		/// <summary>
		/// Called when [data source changed data].
		/// </summary>
		/// <param name="args">The args.</param>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="data">The data.</param>
		/// <returns>The ReadResponseData args.</returns>
		protected virtual ICoDIAEventArgs OnSetDataSourceChangedData(ICoDIAEventArgs args, string modelReferenceId, ITableGridRepository data)
		{
			return new CoDIAResultEventArgs(args.ClientReferenceId, args.Result, new object[] { modelReferenceId, data });
		}

		/// <summary>
		/// Gets the language list data.
		/// </summary>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="selIndex">The selected index.</param>
		/// <returns>
		/// The ReadResponseData args.
		/// </returns>
		protected virtual Hashtable OnGetLanguageListData(string modelReferenceId, int selIndex)
		{
			return null;
		}

		/// <summary>
		/// Sets the language list data.
		/// </summary>
		/// <param name="modelReferenceId">The model reference class.</param>
		/// <param name="selIndex">The index.</param>
		/// <param name="locTable">The localization table.</param>
		protected virtual void OnSetLanguageListData(string modelReferenceId, int selIndex, Hashtable locTable)
		{
		}

		/// <summary>
		/// Called when [set language text data].
		/// </summary>
		/// <param name="modelRefId">The model reference class.</param>
		/// <param name="locString">The loc string.</param>
		protected abstract void OnSetLanguageTextData(string modelRefId, string locString);

		#endregion OnHooks

		#region EventHandlerModel

		protected override void OnUpdateHandler(object sender, ICoDIAEventArgs args)
		{
			Log.Notice(this, "MethodEnter: OnUpdateHandler");

			// args.ClientReferenceId is read here before the null check below, so a null args
			// throws at this line rather than being skipped.
			Log.Notice(this, "StateControllerActions: " + args.ClientReferenceId);

			if (null != args)
			{
				ICoDIAEventArgs revArgs = null;

				// Each handler returns null when nothing changed or the input did not match. Only
				// a non-null result is forwarded to the views, so repeated identical notifications
				// produce no update.
				switch (args.ClientReferenceId)
				{
					case (int)NotifyMessageResults.MODULE_NAMES:
						revArgs = SetFMModuleInfos(args);
						break;
					case (int)NotifyMessageResults.FM_SUBSCRIPTIONS:
						// The sender must be an IStateController. Any other sender makes the cast
						// yield null, and reading ResourceManager then throws.
						revArgs = SetFMSubscriptions((sender as IStateController).ResourceManager, args);
						break;

					// System state
					case (int)StateControllerActions.UpdateConnectionState:
						revArgs = SetConnectionState(args);
						break;
					case (int)StateControllerActions.UpdateCommunicationInProgressState:
						revArgs = SetCommunicationInProgressState(args);
						break;
					case (int)StateControllerActions.UpdateCommunicationEnablesState:
						revArgs = SetCommunicationState(args);
						break;
					case (int)StateControllerActions.UpdateUserRoleState:
						revArgs = SetUserRoleState(args);
						break;
					case (int)StateControllerActions.UpdateLockingState:
						revArgs = SetLockingState(args);
						break;
					case (int)StateControllerActions.UpdateDatasetLockedState:
						revArgs = SetDatasetLockedState(args);
						break;
					case (int)StateControllerActions.UpdateDatasetState:
						revArgs = SetDatasetState(args);
						break;
					case (int)StateControllerActions.UpdateDirectEditModeState:
						revArgs = SetDirectEditModeState(args);
						break;
					case (int)StateControllerActions.UpdateDatasetModifiedInDeviceState:
						revArgs = SetDatasetModifiedInDeviceState(args);
						break;
					case (int)StateControllerActions.UpdateProgressInfoState:
						revArgs = SetProgressInfoState(args);
						break;
					case (int)StateControllerActions.UpdateDeviceDiagnosisState:
						revArgs = SetDeviceDiagnosisState(args);
						break;
					case (int)StateControllerActions.UpdatePermitModalDialogsState:
						revArgs = SetPermitModalDialogsState(args);
						break;
					case (int)StateControllerActions.UpdateLanguageState:
						revArgs = SetLanguageState(args);
						break;
						// FM Model specific
					case (int)NotifyMessageResults.FM_FUNCTION_ACTIVATED:
						revArgs = SetFMFunctionValues(args);
						break;
						// Model specific
					case (int)NotifyMessageResults.LANGUAGE:
						revArgs = SetLanguageTextData(args);
						break;
					case (int)NotifyMessageResults.LANGUAGE_LIST:
						revArgs = GetLanguageListData(args);
						break;
					case (int)NotifyMessageResults.LANGUAGE_LIST_UPDATED:
						revArgs = SetLanguageListData(args);
						break;
					case (int)NotifyMessageResults.ENTER:
						revArgs = SetEnterChangedData(args);
						break;
					case (int)NotifyMessageResults.SELECTION:
						revArgs = SetSelectionChangedData(args);
						break;
					case (int)NotifyMessageResults.SELECTION_KEY:
						revArgs = SetSelectionChangedKeyData(args);
						break;
					case (int)NotifyMessageResults.TABLE_DATA_SOURCE:
						revArgs = SetTableDataSourceChangedData(args);
						break;
					case (int)NotifyMessageResults.BO_CHANGED:
						revArgs = SetUpdateBoContainer(args);
						break;
				}

				if (revArgs != null)
				{
					SendNotification(sender, revArgs);
				}
			}
		}

		#endregion EventHandlerModel
	}
}
