namespace UploadDownloadManagerBO
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Xml;

	using global::CoDIA.BasicDataTypes;
	using global::CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
	using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
	using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
	using global::CoDIA.Infrastructure.AsynchronousExecution;
	using global::CoDIA.Infrastructure.AsynchronousExecution.Implementation;
	using global::CoDIA.Infrastructure.Exceptions;
	using global::CoDIA.Infrastructure.Logging;
	using global::CoDIA.Services.AbstractService;
	using global::CoDIA.Services.Application.DataAccess;
	using global::CoDIA.Services.Application.DataAccess.DataAccessService;
	using global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
	using global::CoDIA.Services.Implementation;
	using global::CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;

	/// <summary>
	/// Save/restore business logic of a device model: the function "SaveToFile" uploads the
	/// device's dataset (the items of the device model's upload menu "Upload_Root", read as the
	/// menu attribute "MenuItems" or as the menu's value, its sub menus followed down to the
	/// parameters) through the device model's data access service and writes it to
	/// <see cref="FileName"/> as XML: &lt;Dataset&gt; with one &lt;Parameter Name= Type= Value=&gt;
	/// per parameter, values in invariant culture.
	/// </summary>
	[PortDefinition("UploadDownloadManager")]

	[ProvidedService(typeof(IFunctionExecutionServer),
		typeof(IFunctionExecutionClient))]

	[RequiredService(UploadDownloadManager.DeviceModelAlias,
		typeof(IDataAccessServer))]
	public partial class UploadDownloadManager : DynamicPortBase
	{
		/// <summary>Alias of the device model port (DirectOnlineDataPort, or DirectOfflineDataPort) whose dataset is saved.</summary>
		public const string DeviceModelAlias = "DeviceModelAlias";

		/// <summary>Function identifier of <see cref="Sequence_SaveToFile"/>.</summary>
		public const string SaveToFileFunction = "SaveToFile";

		/// <summary>Menu of the device model that lists the values and menus read during upload.</summary>
		public const string UploadRootMenu = "Upload_Root";

		/// <summary>Attribute of a menu that holds its (valid) items as a reference list.</summary>
		public const string MenuItemsAttribute = "MenuItems";

		private IDataAccessServer _DataAccessServer;
		private string _FileName;

		public UploadDownloadManager()
			: base(false)
		{
		}

		/// <summary>File the dataset is saved to: set here, else the port's configuration attribute "FileName", else "Dataset.xml".</summary>
		public string FileName
		{
			get { return _FileName ?? GetConfigAttribute("FileName") ?? "Dataset.xml"; }
			set { _FileName = value; }
		}

		public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
		{
			if (requestedService == typeof(IDataAccessServer))
			{
				return new DataAccessClient();
			}
			return base.GetServiceClient(portAliasName, requestedService);
		}

		protected override void InitializeServicesRequest(RequiredServices requiredServices)
		{
			_DataAccessServer = requiredServices.GetService(DeviceModelAlias, typeof(IDataAccessServer)) as IDataAccessServer;
			base.InitializeServicesResponse();
		}

		/// <summary>The function execution server bound to <paramref name="client"/>.</summary>
		public IFunctionExecutionServer GetService(IFunctionExecutionClient client)
		{
			return new FunctionExecutionServer(this, client);
		}

		/// <summary>
		/// Body of the SaveToFile sequence. Position 0 answers the request with the function
		/// handle and reads the upload menu's items; position 1 takes a read response: each item
		/// is first read as a menu ("item.MenuItems"); a menu (IDataObjectReferenceList) adds its
		/// items not yet seen to the next read, an item without menu items is read again as a
		/// parameter, whose value is kept. When nothing is left to read the file is written and
		/// the client gets FunctionFinishedNotification. The locals survive a wait on the
		/// context's object stack.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_SaveToFile_Impl_234746fd(SequenceContext context, IFunctionExecutionClient func_client, int requestID)
		{
			FunctionInstanceHandle instance = default(FunctionInstanceHandle);
			List<DataObjectReferenceValue> pending = default(List<DataObjectReferenceValue>);
			HashSet<string> seen = default(HashSet<string>);
			Dictionary<string, DataObjectReferenceValue> probes = default(Dictionary<string, DataObjectReferenceValue>);
			List<string[]> saved = default(List<string[]>);
			List<string> failed = default(List<string>);

			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			switch (context.ExecutionPosition)
			{
				case 0:
					instance = new FunctionInstanceHandle();
					if (_DataAccessServer == null)
					{
						func_client.InvokeFunctionResponse(requestID, new CoDIAException("No data access server is connected for alias " + DeviceModelAlias + "."), instance);
						context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
						return;
					}
					func_client.InvokeFunctionResponse(requestID, CoDIAException.Success, instance);
					pending = new List<DataObjectReferenceValue>();
					probes = new Dictionary<string, DataObjectReferenceValue>();
					pending.Add(new DataObjectReferenceValue(UploadRootMenu).Append(MenuItemsAttribute));
					probes.Add(pending[0].ToString(), new DataObjectReferenceValue(UploadRootMenu));
					seen = new HashSet<string>();
					seen.Add(UploadRootMenu);
					saved = new List<string[]>();
					failed = new List<string>();
					break;
				case 1:
					failed = (List<string>)context.PopObject();
					saved = (List<string[]>)context.PopObject();
					probes = (Dictionary<string, DataObjectReferenceValue>)context.PopObject();
					seen = (HashSet<string>)context.PopObject();
					pending = (List<DataObjectReferenceValue>)context.PopObject();
					instance = (FunctionInstanceHandle)context.PopObject();
					break;
				default:
					throw new ExecutionFinishedException();
			}

			for (;;)
			{
				if (context.ExecutionPosition == 1)
				{
					DataAccessClientData.ReadDataObjectsResponse response = DataAccessClientData.ReadDataObjectsResponse.FromResult(context.ExecutionResult);
					if (!context.ExecutionResult.IsSuccessful() || response == null)
					{
						FinishSaveToFile(context, func_client, instance, context.ExecutionResult.IsSuccessful() ? new CoDIAException("Unexpected response to the dataset read.") : context.ExecutionResult.Result.ResponseCode);
						return;
					}
					List<DataObjectReferenceValue> next = new List<DataObjectReferenceValue>();
					foreach (ReadResponseData data in response.DataObjects)
					{
						string name = pending[data.ClientReference].ToString();
						IDataObjectReferenceList menu = data.Value as IDataObjectReferenceList;
						DataObjectReferenceValue item;
						if (probes.TryGetValue(name, out item) && (menu == null || !data.RequestResult.IsSuccessful()))
						{
							next.Add(item);
						}
						else if (!data.RequestResult.IsSuccessful() || data.Value == null)
						{
							Log.Warn(this, "SaveToFile: " + name + " not read: " + (data.RequestResult.IsSuccessful() ? "no value" : data.RequestResult.Message));
							failed.Add(name);
						}
						else if (menu != null)
						{
							foreach (DataObjectReferenceValue menuItem in menu.Value)
							{
								if (seen.Add(menuItem.ToString()))
								{
									next.Add(menuItem.Append(MenuItemsAttribute));
									probes[next[next.Count - 1].ToString()] = menuItem;
								}
							}
						}
						else
						{
							saved.Add(new string[] { name, data.Value.GetType().Name, Convert.ToString(data.Value.BoxedValue, CultureInfo.InvariantCulture) });
						}
					}
					pending = next;
				}
				if (pending.Count == 0)
				{
					FinishSaveToFile(context, func_client, instance, failed.Count > 0 ? new CoDIAException(failed.Count + " parameters of " + UploadRootMenu + " could not be read, e.g. " + failed[0] + "; the dataset is not saved.") : WriteDatasetFile(saved));
					return;
				}
				DataReference[] references = new DataReference[pending.Count];
				for (int i = 0; i < references.Length; i++)
				{
					references[i] = new DataReference(pending[i], i);
				}
				_DataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, references);
				context.Yield();
				if (context.WaitForResponse(1))
				{
					break;
				}
				context.BreakAfterYield = true;
				context.ExecutionPosition = 1;
			}
			context.PushObject(instance);
			context.PushObject(pending);
			context.PushObject(seen);
			context.PushObject(probes);
			context.PushObject(saved);
			context.PushObject(failed);
		}

		/// <summary>Ends the sequence: tells the client the result and marks the context finished.</summary>
		private void FinishSaveToFile(SequenceContext context, IFunctionExecutionClient func_client, FunctionInstanceHandle instance, CoDIAException result)
		{
			if (!result.IsSuccessful())
			{
				Log.Error(this, "SaveToFile failed: " + result.Message);
			}
			context.SetSequenceResult(result);
			func_client.FunctionFinishedNotification(result, instance, null);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		/// <summary>Writes the parameters read (name, value type, value) to <see cref="FileName"/>.</summary>
		private CoDIAException WriteDatasetFile(List<string[]> saved)
		{
			if (saved.Count == 0)
			{
				return new CoDIAException("The device model returned no parameter of " + UploadRootMenu + ".");
			}
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(FileName, settings))
				{
					writer.WriteStartElement("Dataset");
					foreach (string[] parameter in saved)
					{
						writer.WriteStartElement("Parameter");
						writer.WriteAttributeString("Name", parameter[0]);
						writer.WriteAttributeString("Type", parameter[1]);
						writer.WriteAttributeString("Value", parameter[2]);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				Log.Info(this, "SaveToFile: " + saved.Count + " parameters saved to " + FileName);
				return CoDIAException.Success;
			}
			catch (Exception e)
			{
				return new CoDIAException("The dataset could not be saved to " + FileName + ": " + e.Message, e);
			}
		}

		/// <summary>Function execution server of one client: "SaveToFile" starts <see cref="Sequence_SaveToFile"/>.</summary>
		private class FunctionExecutionServer : ServiceBase, IFunctionExecutionServer
		{
			private readonly UploadDownloadManager _Port;
			private readonly IFunctionExecutionClient _Client;

			public FunctionExecutionServer(UploadDownloadManager port, IFunctionExecutionClient client)
			{
				_Port = port;
				_Client = client;
			}

			public void InvokeFunctionRequest(int requestId, FunctionIdentifier functionIdentifier)
			{
				InvokeFunctionRequest(requestId, functionIdentifier, null);
			}

			public void InvokeFunctionRequest(int requestId, FunctionIdentifier functionIdentifier, FunctionParameters parameters)
			{
				if (functionIdentifier != null && functionIdentifier.FunctionName == SaveToFileFunction)
				{
					_Port.Sequence_SaveToFile(null, _Client, requestId);
				}
				else
				{
					_Client.InvokeFunctionResponse(requestId, new FunctionNotFoundException("Function not found: " + functionIdentifier), null);
				}
			}

			public void CancelRequest(int requestId, FunctionInstanceHandle functionHandle)
			{
				_Client.CancelResponse(requestId, new CoDIAException("SaveToFile cannot be cancelled."), functionHandle);
			}
		}
	}
}
