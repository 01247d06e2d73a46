using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Communication;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// The CoDIA services of a control port: the servers the host connected for the port's aliases
	/// (looked up in the RequiredServices given to Initialize), one client per alias and service,
	/// and the service adapter that runs the requests and keeps the callbacks waiting for answers.
	/// Answers go back to the user interface through the control port (FireReaderEvent ...).
	/// </summary>
	public class ControlPortServiceManagerBase : IControlPortServiceManagerBase
	{
		private readonly ControlPortBase _ControlPort;
		private readonly string _DefaultDataPortAlias;
		private readonly string _MessagingPortAlias;
		private readonly string _FunctionExecutionPortAlias;
		private readonly string[] _OptionalPortAliases;
		private readonly Hashtable _Clients;
		private RequiredServices _RequiredServices;
		private bool _Released;

		/// <summary>Runs the requests; derived managers create their own adapter in OnInitializeServiceAdapter.</summary>
		protected ServiceAdapterBase _ServiceAdapterBase;

		public ControlPortServiceManagerBase(ControlPortBase controlPort, string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases)
		{
			DbC.RequireParameterNotNull(this, controlPort);
			_ControlPort = controlPort;
			_DefaultDataPortAlias = defaultDataPortAlias;
			_MessagingPortAlias = messagingPortAlias;
			_FunctionExecutionPortAlias = functionExecutionPortAlias;
			_OptionalPortAliases = optionalPortAliases ?? new string[0];
			_Clients = new Hashtable();
			OnInitializeServiceAdapter();
			if (_ServiceAdapterBase == null)
			{
				_ServiceAdapterBase = new ServiceAdapterBase(this);
			}
		}

		/// <summary>Creates the service adapter (_ServiceAdapterBase).</summary>
		protected virtual void OnInitializeServiceAdapter()
		{
			_ServiceAdapterBase = new ServiceAdapterBase(this);
		}

		#region Properties

		public ControlPortBase ControlPort
		{
			get { return _ControlPort; }
		}

		public string DefaultDataPortAlias
		{
			get { return _DefaultDataPortAlias; }
		}

		public string MessagingPortAlias
		{
			get { return _MessagingPortAlias; }
		}

		public string FunctionExecutionPortAlias
		{
			get { return _FunctionExecutionPortAlias; }
		}

		public string[] OptionalPortAliases
		{
			get { return (string[])_OptionalPortAliases.Clone(); }
		}

		/// <summary>The callbacks waiting for answers.</summary>
		public IBaseServiceEvents GetEventHandler
		{
			get { return _ServiceAdapterBase; }
		}

		public bool IsInitialized
		{
			get { return _RequiredServices != null; }
		}

		#endregion

		#region Initialization

		/// <summary>Takes the services the host connected for the port.</summary>
		public virtual void Initialize(RequiredServices requiredServices)
		{
			DbC.RequireParameterNotNull(this, requiredServices);
			_RequiredServices = requiredServices;
			_Released = false;
		}

		/// <summary>No request is sent after this (the port shuts down).</summary>
		public virtual void ReleaseServices()
		{
			_Released = true;
		}

		#endregion

		#region Servers

		public IDataAccessServer GetDataAccessService()
		{
			return GetDataAccessService(_DefaultDataPortAlias);
		}

		public IDataAccessServer GetDataAccessService(string portAlias)
		{
			if (!_Released && portAlias != null && _StoredDataAccessServices.ContainsKey(portAlias))
			{
				return (IDataAccessServer)_StoredDataAccessServices[portAlias];
			}
			return GetServer(portAlias, typeof(IDataAccessServer)) as IDataAccessServer;
		}

		/// <summary>
		/// Keeps the data access server a derived manager took for an (optional) port alias;
		/// <see cref="GetDataAccessService(string)"/> returns it for that alias from then on.
		/// </summary>
		protected void StoreDataAccessService(string portAlias, IDataAccessServer server)
		{
			DbC.RequireParameterNotNull(this, portAlias);
			_StoredDataAccessServices[portAlias] = server;
		}

		private readonly System.Collections.Hashtable _StoredDataAccessServices = new System.Collections.Hashtable();

		public IBaseSubscriptionServer GetBaseSubscriptionService()
		{
			return GetBaseSubscriptionService(_DefaultDataPortAlias);
		}

		public IBaseSubscriptionServer GetBaseSubscriptionService(string portAlias)
		{
			return GetServer(portAlias, typeof(IBaseSubscriptionServer)) as IBaseSubscriptionServer;
		}

		public IMessagingServer GetMessagingService()
		{
			return GetServer(_MessagingPortAlias, typeof(IMessagingServer)) as IMessagingServer;
		}

		public IFunctionExecutionServer GetFunctionExecutionService()
		{
			return GetServer(_FunctionExecutionPortAlias, typeof(IFunctionExecutionServer)) as IFunctionExecutionServer;
		}

		public IProgressInformationServer GetProgressInformationService()
		{
			return GetServer(_DefaultDataPortAlias, typeof(IProgressInformationServer)) as IProgressInformationServer;
		}

		/// <summary>The server the host connected for the alias and type, or null.</summary>
		protected IAbstractServer GetServer(string portAlias, Type serverType)
		{
			if (_RequiredServices == null || _Released || portAlias == null)
			{
				return null;
			}
			return _RequiredServices.GetService(portAlias, serverType, true);
		}

		#endregion

		#region Clients

		public IDataAccessClient GetDataAccessServiceClient()
		{
			return GetDataAccessServiceClient(_DefaultDataPortAlias);
		}

		public IDataAccessClient GetDataAccessServiceClient(string portAlias)
		{
			return (IDataAccessClient)GetClient(portAlias, typeof(IDataAccessServer));
		}

		public IBaseSubscriptionClient GetBaseSubscriptionClient()
		{
			return GetBaseSubscriptionClient(_DefaultDataPortAlias);
		}

		public IBaseSubscriptionClient GetBaseSubscriptionClient(string portAlias)
		{
			return (IBaseSubscriptionClient)GetClient(portAlias, typeof(IBaseSubscriptionServer));
		}

		public IMessagingClient GetMessagingServiceClient()
		{
			return (IMessagingClient)GetClient(_MessagingPortAlias, typeof(IMessagingServer));
		}

		public IFunctionExecutionClient GetFunctionExecutionServiceClient()
		{
			return (IFunctionExecutionClient)GetClient(_FunctionExecutionPortAlias, typeof(IFunctionExecutionServer));
		}

		public IProgressInformationClient GetProgressInformationClient()
		{
			return (IProgressInformationClient)GetClient(_DefaultDataPortAlias, typeof(IProgressInformationServer));
		}

		/// <summary>The client of the port for the alias and service, created on first use.</summary>
		protected IAbstractClient GetClient(string portAlias, Type serverType)
		{
			string key = string.Concat(portAlias, "|", serverType.FullName);
			IAbstractClient client = _Clients[key] as IAbstractClient;
			if (client == null)
			{
				client = OnCreateClient(portAlias, serverType);
				if (client != null)
				{
					_Clients[key] = client;
				}
			}
			return client;
		}

		/// <summary>Creates the client object for a service.</summary>
		protected virtual IAbstractClient OnCreateClient(string portAlias, Type serverType)
		{
			if (serverType == typeof(IDataAccessServer))
			{
				return new DataAccessClient();
			}
			if (serverType == typeof(IBaseSubscriptionServer))
			{
				return new BaseSubscriptionClient();
			}
			if (serverType == typeof(IMessagingServer))
			{
				return new MessagingClient();
			}
			if (serverType == typeof(IFunctionExecutionServer))
			{
				return new FunctionExecutionClient();
			}
			if (serverType == typeof(IProgressInformationServer))
			{
				return new ProgressInformationClient();
			}
			return null;
		}

		#endregion

		#region Requests

		/// <summary>Reads one device model value; the answer goes to the callback registered for requestId.</summary>
		public void InvokeDeviceModelReader(int requestId, IDataPath path, params string[] portAlias)
		{
			DbC.RequireParameterNotNull(this, path);
			_ServiceAdapterBase.ReadDataObjectsRequest(requestId, new DataObjectReferenceValue[] { path.GetDataObjectReferenceValue() }, false, AliasOf(portAlias));
		}

		/// <summary>Reads several device model values; answer i has client reference requestId + i.</summary>
		public void InvokeDeviceModelMultiReader(int requestId, IDataPath[] paths, params string[] portAlias)
		{
			DbC.RequireParameterNotNull(this, paths);
			DataObjectReferenceValue[] references = new DataObjectReferenceValue[paths.Length];
			for (int i = 0; i < paths.Length; i++)
			{
				references[i] = paths[i].GetDataObjectReferenceValue();
			}
			_ServiceAdapterBase.ReadDataObjectsRequest(requestId, references, true, AliasOf(portAlias));
		}

		/// <summary>Writes one device model value; the answer goes to the result callback of requestId.</summary>
		public void InvokeDeviceModelWriter(int requestId, IDataPath path, CoDIAValue dataValue, params string[] portAlias)
		{
			DbC.RequireParameterNotNull(this, path);
			_ServiceAdapterBase.WriteDataObjectsRequest(requestId, path.GetDataObjectReferenceValue(), dataValue, AliasOf(portAlias));
		}

		/// <summary>Starts a function (e.g. another module) through the function execution service.</summary>
		public void InvokeFunctionManagerRequest(int requestId, FunctionIdentifier identifier)
		{
			_ServiceAdapterBase.InvokeFunctionRequest(requestId, identifier, null);
		}

		public void InvokeFunctionManagerRequest(int requestId, FunctionIdentifier identifier, FunctionParameters parameters)
		{
			_ServiceAdapterBase.InvokeFunctionRequest(requestId, identifier, parameters);
		}

		public void InvokeShowErrorMessage(int requestId, LocalizedStringValue title, LocalizedStringValue description)
		{
			_ServiceAdapterBase.ShowErrorMessageRequest(requestId, title, description);
		}

		public void InvokeShowInputDialog(int requestId, LocalizedStringValue title, LocalizedStringValue description, InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton)
		{
			_ServiceAdapterBase.ShowInputDialogRequest(requestId, title, description, icon, buttons, defaultButton);
		}

		#endregion

		#region Answers

		/// <summary>Hands a single read answer to the callback registered for requestId.</summary>
		public void ReaderEvent(int requestId, CoDIAException result, CoDIAValue dataValue, params string[] args)
		{
			object callback = _ServiceAdapterBase.GetDeviceModelEvent(requestId);
			if (callback is CoDIAValueReaderCallback)
			{
				Deliver(GUIRequestIDs.GUIReqId_ReadModellParamResult, callback, requestId, result, dataValue, args);
			}
		}

		/// <summary>Hands a multiple read answer to the callback registered for requestId.</summary>
		public void MultiReaderEvent(int requestId, CoDIAException result, ReadResponseData[] responseData, params string[] args)
		{
			object callback = _ServiceAdapterBase.GetDeviceModelEvent(requestId);
			if (callback is CoDIAValueMultiReaderCallback)
			{
				Deliver(GUIRequestIDs.GUIReqId_ReadModellMultipleParamResult, callback, requestId, result, responseData, args);
			}
		}

		/// <summary>Hands an answer without data to the result callback registered for requestId.</summary>
		public void ResultEvent(int requestId, CoDIAException result, params string[] args)
		{
			ResultEventHandler callback = _ServiceAdapterBase.GetResultEvent(requestId);
			if (callback != null)
			{
				if (args != null && args.Length > 0)
				{
					Deliver(GUIRequestIDs.GUIReqId_ResultEvent, callback, requestId, result, args);
				}
				else
				{
					Deliver(GUIRequestIDs.GUIReqId_ResultEvent, callback, requestId, result);
				}
			}
		}

		/// <summary>Hands an answer with objects to the result callback registered for requestId.</summary>
		public void ResultEvent(int requestId, CoDIAException result, params object[] args)
		{
			ResultEventHandler callback = _ServiceAdapterBase.GetResultEvent(requestId);
			// a callback written with object[] arguments (registered as a ResultEventHandler) gets the objects themselves
			ResultReturnEventHandler objectCallback = callback == null ? null : Delegate.CreateDelegate(typeof(ResultReturnEventHandler), callback.Target, callback.Method, false) as ResultReturnEventHandler;
			if (objectCallback != null && args != null && args.Length > 0)
			{
				Deliver(GUIRequestIDs.GUIReqId_ResultReturn, objectCallback, requestId, result, args);
			}
			else if (callback != null)
			{
				string[] texts = new string[args == null ? 0 : args.Length];
				for (int i = 0; i < texts.Length; i++)
				{
					texts[i] = args[i] == null ? null : args[i].ToString();
				}
				ResultEvent(requestId, result, texts);
			}
		}

		/// <summary>
		/// Passes an answer to the control port as a message, which calls the callback itself or
		/// forwards it to the user interface thread when the callback belongs to a control.
		/// </summary>
		private void Deliver(GUIRequestIDs messageId, object callback, int requestId, CoDIAException result, object data, string[] args)
		{
			if (args != null && args.Length > 0)
			{
				Deliver(messageId, callback, requestId, result, data, (object)args);
			}
			else
			{
				Deliver(messageId, callback, requestId, result, data);
			}
		}

		private void Deliver(GUIRequestIDs messageId, params object[] message)
		{
			if (_ControlPort.UserInteractionProxy != null)
			{
				_ControlPort.UserInteractionProxy.SendMessage(this, (int)messageId, CoDIAException.Success, message);
			}
		}

		#endregion

		private string AliasOf(string[] portAlias)
		{
			return (portAlias != null && portAlias.Length > 0 && portAlias[0] != null) ? portAlias[0] : _DefaultDataPortAlias;
		}
	}
}
