using System;
using System.Collections;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;

using EH.DeviceModel.DataAccess.Data;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	/// <summary>
	/// The compare body of the comparison manager: reads each dataset of the request (online,
	/// offline or file) with progress, builds the comparison tree of the first dataset (master)
	/// against the second (slave), hands the tree to the client and to printing, and reports the
	/// end to the main state machine.
	/// </summary>
	partial class ComparisonManager
	{
		// State of the running comparison, kept between the steps of Sequence_Compare.
		private CoDIAException _CompareResult;
		private ErrorRecorder _CompareErrorRecorder;
		private object[] _CompareDatasets;

		/// <summary>
		/// Ends the current step of the comparison: it goes on at <paramref name="nextPosition"/>
		/// once the requests waiting meanwhile (a cancel, user input) have been handled. Returns
		/// true when the sequence must return now.
		/// </summary>
		private static bool ContinueLater(SequenceContext context, int nextPosition)
		{
			// The responses of the steps run so far were taken as they came (ExecutionResult);
			// the ones still counted as pending are dropped before waiting.
			while(!context.WaitForResponse(nextPosition))
			{
			}
			int requestIdentifier = context.RequestIdentifier;
			System.Threading.ThreadPool.QueueUserWorkItem(delegate { CoRoutine.ContinueSequence(requestIdentifier); });
			return true;
		}

		/// <summary>
		/// Position 0 reads the device identity; position i + 1 reads dataset i; after the last
		/// dataset the datasets are compared. Each dataset is read in a step of its own, so a
		/// cancel can come in between.
		/// </summary>
		[SynchronousExecutionAllowed]
		void Sequence_Compare_Impl_a279d1ba( SequenceContext context, SignalContainer signalContainer, DatasetMetaInformation[] datasetRecords )
		{
			int position = context.ExecutionPosition;
			if(position == 0)
			{
				_CompareResult = CoDIAException.Success;
				_CompareErrorRecorder = new ErrorRecorder();
				_CompareDatasets = new object[datasetRecords.Length];

				// The device identity decides whether file labels and enumeration texts come from
				// the offline configuration.
				Sequence_ReadDeviceInformation(context.NewChild());
				context.Yield();
				if(ContinueLater(context, 1))
				{
					return;
				}
				position = 1;
			}

			CoDIAException result = _CompareResult;
			ErrorRecorder errorRecorder = _CompareErrorRecorder;
			object[] datasets = _CompareDatasets;
			ComparisonTreeContainer comparisonTree = null;

			for(int i = position - 1; i < datasetRecords.Length && result.IsSuccess(); i++)
			{
				if(i > position - 1)
				{
					_CompareResult = result;
					if(ContinueLater(context, i + 1))
					{
						return;
					}
				}
				_DatasetsAlreadyRead = i;
				DatasetMetaInformation record = datasetRecords[i];
				if(_CancelActionsManager.IsCanceled)
				{
					result = new ComparisonCanceledException();
					break;
				}

				if(record is FileDatasetMetaInformation)
				{
					_CurrentProgressMessageString = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ProgressMessageReadingFileDataset);
					Sequence_ReadDatasetFromFile(context.NewChild(), record as FileDatasetMetaInformation);
					context.Yield();
					result = context.ExecutionResult.Result.ResponseCode;
					if(!result.IsSuccess())
					{
						if(!(result is ComparisonException))
						{
							result = new ComparisonFailedException(result.Message);
						}
						break;
					}
					FileDataset fileDataset = context.ExecutionResult.Result.ResponseParameters[0] as FileDataset;
					datasets[i] = fileDataset;
					record.SetHeaderInformation(FileHeaderValue(fileDataset, Header_DeviceTag_Param), FileHeaderValue(fileDataset, Header_DeviceName_Param),
						FileHeaderValue(fileDataset, Header_DeviceType_Param), FileHeaderValue(fileDataset, Header_DeviceRevision_Param), FileHeaderValue(fileDataset, Header_DeviceFwVersion_Param));
					record.TimeRead = fileDataset.Saved;
				}
				else
				{
					bool online = record.DatasetType == DatasetMetaInformation.EDatasetType.Online;
					_CurrentProgressMessageString = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, online ? LocalizableStrings.Id.ProgressMessageReadingOnlineDataset : LocalizableStrings.Id.ProgressMessageReadingOfflineDataset);
					IDataAccessServer daserver = online ? _ModuleMainPort.OnlineDataAccessRequiredService.DataAccessServer : _ModuleMainPort.OfflineDataAccessRequiredService.DataAccessServer;
					DataObjectReferenceValue menuRoot = online ? OnlineParametersMenu : OfflineParametersMenu;

					// A slave dataset is read only for the parameters of the master's menus.
					DataReference[] masterReferences = (i > 0 && datasets[0] is EDDMenuDataItem) ? GetCmpMasterDataReferences(datasets[0] as EDDMenuDataItem) : null;
					Sequence_GetEDDMenuObjects(context.NewChild(), daserver, menuRoot, masterReferences, true, online, errorRecorder);
					context.Yield();
					result = context.ExecutionResult.Result.ResponseCode;
					if(!result.IsSuccess())
					{
						break;
					}
					DataItemInformation[] dataItems = context.ExecutionResult.Result.ResponseParameters as DataItemInformation[];
					if(dataItems == null || dataItems.Length == 0)
					{
						result = new ComparisonFailedException("The dataset " + record + " holds nothing to compare (menu " + menuRoot + ").");
						break;
					}
					datasets[i] = dataItems[0];

					Sequence_ReadHeaderInformation(context.NewChild(), online);
					context.Yield();
					HeaderInformation header = context.ExecutionResult.Result.ResponseParameters[0] as HeaderInformation;
					if(header != null)
					{
						record.SetHeaderInformation(header.DeviceTag, header.DeviceName, header.DeviceType, header.DeviceRevision, header.DeviceENP_FwVersion);
					}
					record.TimeRead = DateTime.Now;
				}
				reader_ProgressChanged(100, 0, 0, false);
			}
			_DatasetsAlreadyRead = _DatasetCount;

			if(result.IsSuccess() && _CancelActionsManager.IsCanceled)
			{
				result = new ComparisonCanceledException();
			}

			if(result.IsSuccess())
			{
				_CurrentProgressMessageString = LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ProgressMessageCompareDataset);
				reader_ProgressChanged(0, 0, 0, false);

				Sequence_GetMenuSubTreeItems(context.NewChild(), datasets[0], datasets[1]);
				context.Yield();
				result = context.ExecutionResult.Result.ResponseCode;
				if(result.IsSuccess())
				{
					ComparisonTreeNode[] nodes = context.ExecutionResult.Result.ResponseParameters as ComparisonTreeNode[];
					comparisonTree = new ComparisonTreeContainer(datasetRecords, nodes == null ? new ComparisonTreeNode[0] : nodes);
					reader_ProgressChanged(100, 0, 0, false);
				}
				else if(!(result is ComparisonException))
				{
					result = new ComparisonFailedException(result.Message);
				}
			}

			if(result.IsSuccess())
			{
				if(errorRecorder.HasErrors)
				{
					LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_ReadingFailed));
					Sequence_SendErrorMessage(context.NewChild(), message, errorRecorder);
					context.Yield();
				}
				// The tree goes to printing through the module dataset (DisplayDataChanged).
				_ModuleMainPort.SetLastComparisonTree(comparisonTree);
				Dataset.ModuleDataset moduleDataset = _ModuleMainPort.ModuleDataset as Dataset.ModuleDataset;
				if(moduleDataset != null)
				{
					moduleDataset.Root.DisplayDataChanged.Value = moduleDataset.Root.DisplayDataChanged.Value + 1;
				}
			}
			else if(!(result is ComparisonCanceledException))
			{
				Log.Warn(this, "Comparison failed: " + result.Message);
				LocalizedStringValue title = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.CaptionErrorMessage_ComparisonAborted));
				LocalizedStringValue message = new LocalizedStringValue(LocalizableStrings.GetLocalizedString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.ErrorMessage_ComparisonFailed));
				Sequence_SendErrorMessage(context.NewChild(), title, message, errorRecorder);
				context.Yield();
			}

			FunctionInstanceHandleNotify(result, comparisonTree);

			if( this.OnComparisonCompleted != null ) { this.OnComparisonCompleted( this, System.EventArgs.Empty ); }

			SignalBase completed = result.IsSuccess() ? (SignalBase)Signals.SequenceSignals.ComparisonCompleted.Succeeded : Signals.SequenceSignals.ComparisonCompleted.Failed;
			_ModuleMainPort.MainStateMachine.SendAndExecuteSignal(new SignalContainer(signalContainer.SignalIdentifier, this, completed));

			context.SetSequenceResult(result, new object[] { comparisonTree });
		}

		/// <summary>Tells the client that the comparison of the current handle has finished.</summary>
		private void FunctionInstanceHandleNotify(CoDIAException result, ComparisonTreeContainer comparisonTree)
		{
			if(_Client != null)
			{
				_Client.FunctionFinishedNotification(result, _CurrentComparisonHandle, comparisonTree);
			}
		}

		/// <summary>A header value of a file dataset: the item named by the header parameter, with or without "$.".</summary>
		private static string FileHeaderValue(FileDataset fileDataset, string paramName)
		{
			if(paramName == null || paramName == string.Empty)
			{
				return null;
			}
			CoDIAValue value = fileDataset.GetData(paramName.StartsWith("$.") ? paramName : "$." + paramName);
			if(value == null)
			{
				value = fileDataset.GetData(paramName);
			}
			CoDIAValue displayValue = fileDataset.GetData((paramName.StartsWith("$.") ? paramName : "$." + paramName) + ".DisplayValue");
			if(displayValue != null)
			{
				return displayValue.ToString();
			}
			return value == null ? null : value.ToString();
		}

		/// <summary>
		/// Compares one menu of a file (master) with the variables of a device model dataset
		/// (slave), see <see cref="GetFileMenuSubTreeItems"/>.
		/// </summary>
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_c9a91c31( SequenceContext context, string menuName, FileDataset cmpMaster, EDDVariableDataItem[] cmpSlave )
		{
			GetFileMenuSubTreeItems(context, menuName, cmpMaster, cmpSlave);
		}

		/// <summary>
		/// Compares one menu of a file (master) with another file (slave), see
		/// <see cref="GetFileMenuSubTreeItems"/>.
		/// </summary>
		[SynchronousExecutionAllowed]
		void Sequence_GetMenuSubTreeItems_Impl_1b5e4622( SequenceContext context, string menuName, FileDataset cmpMaster, FileDataset cmpSlave )
		{
			GetFileMenuSubTreeItems(context, menuName, cmpMaster, cmpSlave);
		}

		/// <summary>
		/// Compares one menu of a file (master) with a slave dataset, the variables of a device
		/// model (EDDVariableDataItem[]) or another file (FileDataset): each entry of the menu is a
		/// sub-menu (an item holding a reference list), compared one menu down with the same slave,
		/// or a parameter, whose file value is compared with the slave's value of the same name.
		/// </summary>
		private void GetFileMenuSubTreeItems(SequenceContext context, string menuName, FileDataset cmpMaster, object cmpSlave)
		{
			CoDIAException result = CoDIAException.Success;
			ArrayList subTreeItems = new ArrayList();

			IDataObjectReferenceList entries = cmpMaster.GetData(menuName) as IDataObjectReferenceList;
			if(entries != null)
			{
				foreach(DataObjectReferenceValue entry in entries.Value)
				{
					string itemName = entry.ToString();
					ComparisonTreeNode treeNode = null;
					if(cmpMaster.GetData(itemName) is IDataObjectReferenceList)
					{
						if(cmpSlave is FileDataset)
						{
							Sequence_GetMenuSubTreeItems(context.NewChild(), itemName, cmpMaster, cmpSlave as FileDataset);
						}
						else
						{
							Sequence_GetMenuSubTreeItems(context.NewChild(), itemName, cmpMaster, cmpSlave as EDDVariableDataItem[]);
						}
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
						Sequence_GetFileDatasetLabel(context.NewChild(), itemName, cmpMaster);
						context.Yield();
						treeNode = new ComparisonTreeNodeMenu(true, context.ExecutionResult.Result.ResponseParameters[0] as string, itemName, subMenuItems);
					}
					else
					{
						ComparisonDataValue[] values = new ComparisonDataValue[2];
						values[0] = FileComparisonValue(context, itemName, cmpMaster);
						if(values[0] == null)
						{
							continue;
						}
						bool isSlaveDynamic;
						values[1] = SlaveComparisonValue(context, itemName, cmpSlave, out isSlaveDynamic);

						Sequence_GetFileDatasetLabel(context.NewChild(), itemName, cmpMaster);
						context.Yield();
						string bareName = itemName.StartsWith("$.") ? itemName.Substring(2) : itemName;
						bool isDynamic = IsFileItemDynamic(cmpMaster, itemName) || isSlaveDynamic;
						treeNode = new ComparisonTreeNodeParameter(context.ExecutionResult.Result.ResponseParameters[0] as string, bareName, isDynamic, values);
					}
					subTreeItems.Add(treeNode);
				}
			}

			context.SetSequenceResult(result, (ComparisonTreeNode[])subTreeItems.ToArray(typeof(ComparisonTreeNode)));
		}

		/// <summary>
		/// The slave's value of a parameter of the master file for the comparison, and whether the
		/// slave marks it dynamic: the same item of a slave file, or the device model variable of the
		/// same name (with or without "$."); "not defined" when the slave has none.
		/// </summary>
		private ComparisonDataValue SlaveComparisonValue(SequenceContext context, string itemName, object cmpSlave, out bool isDynamic)
		{
			if(cmpSlave is FileDataset)
			{
				ComparisonDataValue fileValue = FileComparisonValue(context, itemName, cmpSlave as FileDataset);
				isDynamic = IsFileItemDynamic(cmpSlave as FileDataset, itemName);
				return fileValue != null ? fileValue : new ComparisonDataValue(false, LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotDefined));
			}

			EDDVariableDataItem[] slaveVariables = cmpSlave as EDDVariableDataItem[];
			string bareName = itemName.StartsWith("$.") ? itemName.Substring(2) : itemName;
			EDDVariableDataItem slaveItem = null;
			for(int slaveIndex = 0; slaveIndex < slaveVariables.Length; slaveIndex++)
			{
				if(slaveVariables[slaveIndex] != null && (slaveVariables[slaveIndex].Name == bareName || slaveVariables[slaveIndex].Name == itemName))
				{
					slaveItem = slaveVariables[slaveIndex];
					break;
				}
			}
			isDynamic = slaveItem != null && slaveItem.IsDynamic;
			if(slaveItem == null || slaveItem.Value == null || slaveItem.IsNotApplicable)
			{
				return new ComparisonDataValue(false, LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotDefined));
			}
			if(!slaveItem.IsValid)
			{
				return new ComparisonDataValue(true, LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid));
			}
			string slaveDisplayValue = slaveItem.IsEnumType ? slaveItem.formatEnumerationValue(slaveItem.Value) : string.Format("{0} {1}", slaveItem.Value.ToString(), slaveItem.Unit);
			return new ComparisonDataValue(slaveDisplayValue, slaveItem.Value);
		}

		/// <summary>
		/// The value of a parameter of a file dataset for the comparison: null when the file has no
		/// such parameter; "not valid" when its ".Validity" says so; else its display text
		/// (enumerations through their texts) with its unit.
		/// </summary>
		private ComparisonDataValue FileComparisonValue(SequenceContext context, string itemName, FileDataset fileDataset)
		{
			CoDIAValue value = fileDataset.GetData(itemName);
			if(value == null)
			{
				return null;
			}
			CoDIAValue validity = fileDataset.GetData(itemName + ".Validity");
			if(validity != null && !(bool)validity.BoxedValue)
			{
				return new ComparisonDataValue(true, LocalizableStrings.GetString(_ModuleMainPort.ResourceManager, LocalizableStrings.Id.String_NotValid));
			}
			string displayValue;
			if(fileDataset.GetData(itemName + ".DisplayValue") != null)
			{
				Sequence_GetFileDatasetEnumDisplayValue(context.NewChild(), itemName, value, fileDataset);
				context.Yield();
				displayValue = context.ExecutionResult.Result.ResponseParameters[0] as string;
			}
			else
			{
				CoDIAValue unit = fileDataset.GetData(itemName + ".Unit");
				displayValue = string.Format("{0} {1}", value.ToString(), unit == null ? string.Empty : unit.ToString()).Trim();
			}
			return new ComparisonDataValue(displayValue, value);
		}

		/// <summary>True when the ".Flags" of a file item mark it dynamic.</summary>
		private static bool IsFileItemDynamic(FileDataset fileDataset, string itemName)
		{
			CoDIAValue flags = fileDataset.GetData(itemName + ".Flags");
			if(flags == null)
			{
				return false;
			}
			try
			{
				return (Convert.ToUInt32(flags.BoxedValue) & (uint)EBasicDataObjectFlags.IsDynamic) != 0;
			}
			catch(Exception)
			{
				return false;
			}
		}
	}
}
