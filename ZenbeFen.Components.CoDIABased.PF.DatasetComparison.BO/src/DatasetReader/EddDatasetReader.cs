using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using Implementation = CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader
{
	/// <summary>Progress of a dataset read in percent, with the parameters read so far and the expected total.</summary>
	internal delegate void ReadProgressChangedHandler(int progressValue, int actualCounter, int totalCount, bool isCanceled);

	/// <summary>
	/// Reads a dataset of a device model through its data access service: a menu and all its
	/// sub-menus and variables (value, label, unit, dynamic and valid flags, enumeration texts),
	/// or only the variables named by a list of data references. Reads menu by menu, stops when
	/// the cancel manager is canceled, records unreadable items in the error recorder.
	/// </summary>
	internal class EddDatasetReader
	{
		internal event ReadProgressChangedHandler ProgressChanged;

		private readonly IResourceManager _ResourceManager;
		private readonly IDataAccessServer _DataAccessServer;
		private readonly int _ParametersCount;
		private readonly CancelActionsManager _CancelActionsManager;
		private readonly ErrorRecorder _ErrorRecorder;
		private ConnectionStateObserver _ConnectionStateObserver;
		private ParameterBlockDataTransferConfiguration _ParameterBlockDataTransferConfiguration;
		private IParameterBlockDataTransferServer _ParameterBlockDataTransferServer;

		private int _ParametersRead;
		private int _Step;
		private int _LastProgress = -1;

		internal EddDatasetReader(IResourceManager resourceManager, IDataAccessServer dataAccessServer, int parametersCount, CancelActionsManager cancelActionsManager, ErrorRecorder errorRecorder)
		{
			DbC.RequireParameterNotNull(this, dataAccessServer);
			DbC.RequireParameterNotNull(this, cancelActionsManager);
			_ResourceManager = resourceManager;
			_DataAccessServer = dataAccessServer;
			_ParametersCount = parametersCount;
			_CancelActionsManager = cancelActionsManager;
			_ErrorRecorder = errorRecorder ?? new ErrorRecorder();
		}

		/// <summary>The observer of the online connection; kept for the read.</summary>
		internal void Initialize(ConnectionStateObserver connectionStateObserver)
		{
			_ConnectionStateObserver = connectionStateObserver;
		}

		/// <summary>
		/// Block data transfer configuration and server; the reader asks the variables one by one
		/// through data access all the same (the device model serves block transfers itself).
		/// </summary>
		internal void InitializeParameterBlockDataTransfer(ParameterBlockDataTransferConfiguration configuration, IParameterBlockDataTransferServer server, object client)
		{
			_ParameterBlockDataTransferConfiguration = configuration;
			_ParameterBlockDataTransferServer = server;
		}

		internal void Sequence_ReadDataset(SequenceContext context, DataObjectReferenceValue root, DataReference[] dataReferences)
		{
			Implementation.SequenceFunction sequenceFunction = new Implementation.SequenceFunction(Sequence_ReadDataset_Proxy_4c2b7e19);
			if (context == null)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { root, dataReferences });
		}

		// synchronization type 1: the read runs in place, each request waits for its answer where it
		// stands (the caller takes the result straight after the call)
		[Implementation.SequenceImplementationFound((SequenceSynchronizationType)1)]
		[SynchronousExecutionAllowed]
		void Sequence_ReadDataset_Proxy_4c2b7e19(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_ReadDataset_Impl_4c2b7e19(context, (DataObjectReferenceValue)parameters[0], (DataReference[])parameters[1]);
		}

		/// <summary>
		/// Without data references the menu <paramref name="root"/> is read with everything under
		/// it (result: the menu); with data references only those variables are read (result:
		/// the variables).
		/// </summary>
		[SynchronousExecutionAllowed]
		void Sequence_ReadDataset_Impl_4c2b7e19(SequenceContext context, DataObjectReferenceValue root, DataReference[] dataReferences)
		{
			_ParametersRead = 0;
			reportProgress();
			DataItemInformation[] items;
			try
			{
				if (dataReferences != null && dataReferences.Length > 0)
				{
					string[] names = new string[dataReferences.Length];
					for (int i = 0; i < names.Length; i++)
					{
						names[i] = dataReferences[i].DataObjectReference.ToString();
					}
					items = readVariables(context, names);
				}
				else
				{
					DbC.RequireParameterNotNull(this, root);
					DataItemInformation menu = readMenu(context, root.ToString(), 0);
					items = menu == null ? new DataItemInformation[0] : new DataItemInformation[] { menu };
				}
			}
			catch (ReadingCanceled)
			{
				context.SetSequenceResult(new ReadingCanceledException(), new object[] { null });
				return;
			}
			catch (ReadingAborted aborted)
			{
				context.SetSequenceResult(new ReadingAbortedException(aborted.Message), new object[] { null });
				return;
			}

			_ParametersRead = Math.Max(_ParametersRead, _ParametersCount);
			reportProgress();
			context.SetSequenceResult(CoDIAException.Success, new object[] { items });
		}

		private class ReadingCanceled : Exception
		{
		}

		private class ReadingAborted : Exception
		{
			internal ReadingAborted(string message) : base(message)
			{
			}
		}

		/// <summary>Reads the given data objects; answers null when the request as a whole failed.</summary>
		private ReadResponseData[] read(SequenceContext context, string[] names)
		{
			if (_CancelActionsManager.IsCanceled)
			{
				throw new ReadingCanceled();
			}
			DataReference[] references = new DataReference[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				references[i] = new DataReference(new DataObjectReferenceValue(names[i]), i);
			}
			// each request is a step of its own: the sequence goes on at the next position once the
			// answer is there, also when the device answers late
			_DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, references);
			context.Yield();
			if (context.WaitForResponse(++_Step))
			{
				throw new TimeoutException("The data set read got no answer.");
			}
			if (!context.ExecutionResult.IsSuccessful())
			{
				throw new ReadingAborted(context.ExecutionResult.Result.ResponseCode.Message);
			}
			ReadDataObjectsResponse response = ReadDataObjectsResponse.FromResult(context.ExecutionResult);
			ReadResponseData[] byReference = new ReadResponseData[names.Length];
			foreach (ReadResponseData data in response.DataObjects)
			{
				if (data != null && data.ClientReference >= 0 && data.ClientReference < byReference.Length)
				{
					byReference[data.ClientReference] = data;
				}
			}
			return byReference;
		}

		private static bool isRead(ReadResponseData data)
		{
			return data != null && data.RequestResult.IsSuccess() && data.Value != null;
		}

		private DataItemInformation readMenu(SequenceContext context, string name, int depth)
		{
			ReadResponseData[] menuData = read(context, new string[] { name, name + ".Label" });
			if (!isRead(menuData[0]))
			{
				_ErrorRecorder.RecordError("Menu " + name + " cannot be read" + (menuData[0] == null ? "." : ": " + menuData[0].RequestResult.Message));
				return null;
			}
			IDataObjectReferenceList entries = menuData[0].Value as IDataObjectReferenceList;
			if (entries == null)
			{
				// not a menu: a single variable
				DataItemInformation[] variables = readVariables(context, new string[] { name });
				return variables[0];
			}

			EDDMenuDataItem menu = new EDDMenuDataItem(_ErrorRecorder);
			menu.Name = name;
			menu.Label = isRead(menuData[1]) ? menuData[1].Value.ToString() : name;

			string[] entryNames = new string[entries.Value.Length];
			for (int i = 0; i < entryNames.Length; i++)
			{
				entryNames[i] = entries.Value[i] == null ? string.Empty : entries.Value[i].ToString();
			}
			ReadResponseData[] entryData = read(context, entryNames);

			// variables of this menu are read together; sub-menus one after the other
			ArrayList variableNames = new ArrayList();
			for (int i = 0; i < entryNames.Length; i++)
			{
				if (!(entryData[i] != null && entryData[i].Value is IDataObjectReferenceList) && entryNames[i] != string.Empty)
				{
					variableNames.Add(entryNames[i]);
				}
			}
			DataItemInformation[] variableItems = readVariables(context, (string[])variableNames.ToArray(typeof(string)));

			int variableIndex = 0;
			for (int i = 0; i < entryNames.Length; i++)
			{
				if (entryNames[i] == string.Empty)
				{
					continue;
				}
				DataItemInformation child;
				if (entryData[i] != null && entryData[i].Value is IDataObjectReferenceList)
				{
					child = depth < 32 ? readMenu(context, entryNames[i], depth + 1) : null;
				}
				else
				{
					child = variableItems[variableIndex++];
				}
				if (child != null)
				{
					menu.AddChild(child, new DataReference(new DataObjectReferenceValue(entryNames[i]), i));
				}
			}
			menu.SetReadyState();
			return menu;
		}

		private DataItemInformation[] readVariables(SequenceContext context, string[] names)
		{
			EDDVariableDataItem[] items = new EDDVariableDataItem[names.Length];
			if (names.Length == 0)
			{
				return items;
			}
			ReadResponseData[] values = read(context, names);
			string[] attributeNames = new string[names.Length * 3];
			for (int i = 0; i < names.Length; i++)
			{
				attributeNames[3 * i] = names[i] + ".Label";
				attributeNames[3 * i + 1] = names[i] + ".Unit";
				attributeNames[3 * i + 2] = names[i] + ".EDDEnumerationlist";
			}
			ReadResponseData[] attributes = read(context, attributeNames);

			for (int i = 0; i < names.Length; i++)
			{
				EDDVariableDataItem item = new EDDVariableDataItem(_ErrorRecorder);
				item.Name = names[i];
				ReadResponseData value = values[i];
				item.Label = isRead(attributes[3 * i]) ? attributes[3 * i].Value.ToString() : names[i];
				item.Unit = isRead(attributes[3 * i + 1]) ? attributes[3 * i + 1].Value.ToString() : string.Empty;

				EnumItemsList enumList = isRead(attributes[3 * i + 2]) ? attributes[3 * i + 2].Value as EnumItemsList : null;
				BitEnumItemsList bitEnumList = isRead(attributes[3 * i + 2]) ? attributes[3 * i + 2].Value as BitEnumItemsList : null;
				if (enumList != null)
				{
					item.IsEnumType = true;
					foreach (IEnumListItem entry in enumList)
					{
						item.AddEnumerationText(entry.Value, entryText(entry.Description));
					}
				}
				else if (bitEnumList != null)
				{
					item.IsEnumType = true;
					item.IsBitEnumType = true;
					foreach (IBitEnumListItem entry in bitEnumList)
					{
						item.AddEnumerationText(entry.Value, entryText(entry.Description));
					}
				}

				if (value == null || (!value.RequestResult.IsSuccess() && value.Value == null && value.RequestResult.Message.StartsWith("Unknown data object")))
				{
					item.IsNotApplicable = true;
				}
				else if (value.RequestResult.IsSuccess() && value.Value == null)
				{
					// read, but holds no value (e.g. an image of the menu): nothing to compare
					item.Value = null;
				}
				else if (isRead(value))
				{
					item.Value = value.Value;
					item.IsDynamic = (value.Flags.Value & EBasicDataObjectFlags.IsDynamic) != 0;
					item.IsValid = (value.Flags.Value & EBasicDataObjectFlags.IsInvalid) == 0;
				}
				else
				{
					// the value could not be read (e.g. the device did not answer): shown as not valid
					item.Value = new StringValue(string.Empty);
					item.IsValid = false;
					_ErrorRecorder.RecordError(item.Label + ": " + value.RequestResult.Message);
				}
				item.SetReadyState();
				items[i] = item;
				_ParametersRead++;
			}
			reportProgress();
			return items;
		}

		private string entryText(LocalizedString text)
		{
			if (text == null)
			{
				return string.Empty;
			}
			return _ResourceManager == null ? text.Text : _ResourceManager.GetString(text);
		}

		private void reportProgress()
		{
			int total = Math.Max(_ParametersCount, 1);
			int progress = Math.Min(100, _ParametersRead * 100 / total);
			if (progress == _LastProgress)
			{
				return;
			}
			_LastProgress = progress;
			ReadProgressChangedHandler handler = ProgressChanged;
			if (handler != null)
			{
				handler(progress, _ParametersRead, _ParametersCount, _CancelActionsManager.IsCanceled);
			}
		}
	}
}
