using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel.Communication
{
	/// <summary>
	/// Runs the requests of a control port's service manager as CoDIA sequences (switch to the
	/// CoDIA thread, send the request, wait for the answer) and passes each answer to the control
	/// port (FireReaderEvent, FireMultiReaderEvent, FireResultEvent). It also keeps the callbacks
	/// that wait for the answers, by request id.
	/// </summary>
	public class ServiceAdapterBase : IBaseServiceEvents
	{
		/// <summary>The service manager this adapter works for.</summary>
		protected readonly ControlPortServiceManagerBase _Owner;

		private readonly Hashtable _DeviceModelEvents = Hashtable.Synchronized(new Hashtable());
		private readonly Hashtable _ResultEvents = Hashtable.Synchronized(new Hashtable());

		public ServiceAdapterBase(ControlPortServiceManagerBase owner)
		{
			DbC.RequireParameterNotNull(this, owner);
			_Owner = owner;
		}

		public ControlPortServiceManagerBase ServiceManager
		{
			get { return _Owner; }
		}

		#region IBaseServiceEvents

		public void AddDeviceModelEvent(int requestId, CoDIAValueReaderCallback callback)
		{
			_DeviceModelEvents[requestId] = callback;
		}

		public void AddDeviceModelEvent(int requestId, CoDIAValueMultiReaderCallback callback)
		{
			_DeviceModelEvents[requestId] = callback;
		}

		public void RemoveDeviceModelEvent(int requestId)
		{
			_DeviceModelEvents.Remove(requestId);
		}

		public void AddResultEvent(int requestId, ResultEventHandler callback)
		{
			_ResultEvents[requestId] = callback;
		}

		public void RemoveResultEvent(int requestId)
		{
			_ResultEvents.Remove(requestId);
		}

		/// <summary>The reader callback (single or multiple) registered for requestId, or null.</summary>
		public object GetDeviceModelEvent(int requestId)
		{
			return _DeviceModelEvents[requestId];
		}

		/// <summary>The result callback registered for requestId, or null.</summary>
		public ResultEventHandler GetResultEvent(int requestId)
		{
			return _ResultEvents[requestId] as ResultEventHandler;
		}

		#endregion

		#region Requests

		/// <summary>
		/// Reads one data object from the data access service of portAlias; the answer goes to
		/// FireReaderEvent.
		/// </summary>
		public void ReadDataObjectsRequest(int requestId, DataObjectReferenceValue reference, string portAlias)
		{
			ReadDataObjectsRequest(requestId, new DataObjectReferenceValue[] { reference }, false, portAlias);
		}

		/// <summary>
		/// Reads data objects; reference i gets client reference requestId + i. multiple: the answer
		/// goes to FireMultiReaderEvent (with the paths as args), else the first value to FireReaderEvent.
		/// </summary>
		public void ReadDataObjectsRequest(int requestId, DataObjectReferenceValue[] references, bool multiple, string portAlias)
		{
			DbC.RequireParameterNotNull(this, references);
			Sequence_ServiceRequest(null, new ServiceRequest(ServiceRequestKind.Read, requestId, portAlias, references, multiple));
		}

		/// <summary>Writes one data object; the answer goes to FireResultEvent.</summary>
		public void WriteDataObjectsRequest(int requestId, DataObjectReferenceValue reference, CoDIAValue dataValue, string portAlias)
		{
			ServiceRequest request = new ServiceRequest(ServiceRequestKind.Write, requestId, portAlias, new DataObjectReferenceValue[] { reference }, false);
			request.Value = dataValue;
			Sequence_ServiceRequest(null, request);
		}

		/// <summary>Starts a function; the answer goes to FireResultEvent.</summary>
		public void InvokeFunctionRequest(int requestId, FunctionIdentifier identifier, FunctionParameters parameters)
		{
			ServiceRequest request = new ServiceRequest(ServiceRequestKind.Function, requestId, _Owner.FunctionExecutionPortAlias, null, false);
			request.Function = identifier;
			request.Parameters = parameters;
			Sequence_ServiceRequest(null, request);
		}

		/// <summary>Shows an error message through the messaging service; the answer goes to FireResultEvent.</summary>
		public void ShowErrorMessageRequest(int requestId, LocalizedStringValue title, LocalizedStringValue description)
		{
			ServiceRequest request = new ServiceRequest(ServiceRequestKind.ErrorMessage, requestId, _Owner.MessagingPortAlias, null, false);
			request.Title = title;
			request.Description = description;
			Sequence_ServiceRequest(null, request);
		}

		/// <summary>Shows a question through the messaging service; the answer (the button pressed) goes to FireResultEvent.</summary>
		public void ShowInputDialogRequest(int requestId, LocalizedStringValue title, LocalizedStringValue description, InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton)
		{
			ServiceRequest request = new ServiceRequest(ServiceRequestKind.InputDialog, requestId, _Owner.MessagingPortAlias, null, false);
			request.Title = title;
			request.Description = description;
			request.Icon = icon;
			request.Buttons = buttons;
			request.DefaultButton = defaultButton;
			Sequence_ServiceRequest(null, request);
		}

		#endregion

		#region Sequence_ServiceRequest

		public void Sequence_ServiceRequest(SequenceContext context, ServiceRequest request)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_ServiceRequest_Proxy);
			if (context == null)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { request });
		}

		[SequenceImplementationFound(SequenceSynchronizationType.Specific)]
		[SynchronousExecutionAllowed]
		private void Sequence_ServiceRequest_Proxy(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_ServiceRequest_Impl(context, (ServiceRequest)parameters[0]);
		}

		/// <summary>
		/// Position 0: switch to the CoDIA thread; 1: send the request; 2: hand the answer on.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_ServiceRequest_Impl(SequenceContext context, ServiceRequest request)
		{
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			if (context.ExecutionPosition > 2)
			{
				throw new ExecutionFinishedException();
			}
			string queueEntry = "Sequence_ServiceRequest" + context.RequestIdentifier;
			int position = context.ExecutionPosition;
			if (position == 0)
			{
				_Owner.ControlPort.AddRequestToQueue(queueEntry);
				_Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
				context.Yield();
				// True: the switch is pending, the sequence is re-entered at position 1.
				if (context.WaitForResponse(1))
				{
					return;
				}
				context.BreakAfterYield = true;
				position = 1;
			}
			if (position == 1)
			{
				CoDIAException sent = SendRequest(context.RequestIdentifier, request);
				if (!sent.IsSuccess())
				{
					_Owner.ControlPort.RemoveRequestFromQueue(queueEntry);
					Answer(request, sent, null);
					context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
					return;
				}
				context.Yield();
				if (context.WaitForResponse(2))
				{
					return;
				}
				context.BreakAfterYield = true;
			}
			_Owner.ControlPort.RemoveRequestFromQueue(queueEntry);
			ExecutionResult executionResult = context.ExecutionResult;
			AsyncResult answer = executionResult == null ? null : executionResult.Result;
			CoDIAException result = answer == null ? new CoDIAException("No answer to the request.") : answer.ResponseCode;
			Answer(request, result, answer);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		/// <summary>Sends the request to its server; a failure result when no server is connected.</summary>
		private CoDIAException SendRequest(int sequenceRequestId, ServiceRequest request)
		{
			try
			{
				switch (request.Kind)
				{
					case ServiceRequestKind.Read:
						{
							IDataAccessServer server = _Owner.GetDataAccessService(request.PortAlias);
							if (server == null)
							{
								return NoServer(request.PortAlias);
							}
							DataReference[] references = new DataReference[request.References.Length];
							for (int i = 0; i < references.Length; i++)
							{
								references[i] = new DataReference(request.References[i], request.RequestId + i);
							}
							server.ReadDataObjectsRequest(sequenceRequestId, references);
							break;
						}
					case ServiceRequestKind.Write:
						{
							IDataAccessServer server = _Owner.GetDataAccessService(request.PortAlias);
							if (server == null)
							{
								return NoServer(request.PortAlias);
							}
							server.WriteDataObjectsRequest(sequenceRequestId, new WriteRequestData[] { new WriteRequestData(request.References[0], request.RequestId, request.Value) });
							break;
						}
					case ServiceRequestKind.Function:
						{
							IFunctionExecutionServer server = _Owner.GetFunctionExecutionService();
							if (server == null)
							{
								return NoServer(request.PortAlias);
							}
							if (request.Parameters == null)
							{
								server.InvokeFunctionRequest(sequenceRequestId, request.Function);
							}
							else
							{
								server.InvokeFunctionRequest(sequenceRequestId, request.Function, request.Parameters);
							}
							_Owner.ControlPort.IsFunctionFinished = false;
							break;
						}
					case ServiceRequestKind.ErrorMessage:
						{
							IMessagingServer server = _Owner.GetMessagingService();
							if (server == null)
							{
								return NoServer(request.PortAlias);
							}
							server.ShowErrorMessageRequest(sequenceRequestId, request.Title, request.Description);
							break;
						}
					case ServiceRequestKind.InputDialog:
						{
							IMessagingServer server = _Owner.GetMessagingService();
							if (server == null)
							{
								return NoServer(request.PortAlias);
							}
							server.ShowInputDialogRequest(sequenceRequestId, request.Title, request.Description, request.Icon, request.Buttons, request.DefaultButton);
							break;
						}
				}
				return CoDIAException.Success;
			}
			catch (Exception ex)
			{
				Log.Error(this, "Service request failed: " + ex.Message, ex);
				return new CoDIAException(ex.Message);
			}
		}

		/// <summary>Hands the answer to the control port.</summary>
		private void Answer(ServiceRequest request, CoDIAException result, AsyncResult answer)
		{
			switch (request.Kind)
			{
				case ServiceRequestKind.Read:
					{
						DataAccessClientData.ReadDataObjectsResponse response = answer as DataAccessClientData.ReadDataObjectsResponse;
						ReadResponseData[] data = response == null ? new ReadResponseData[0] : response.DataObjects;
						if (request.Multiple)
						{
							string[] paths = new string[request.References.Length];
							for (int i = 0; i < paths.Length; i++)
							{
								paths[i] = request.References[i].ToString();
							}
							_Owner.ControlPort.FireMultiReaderEvent(request.RequestId, result, data, paths);
						}
						else
						{
							CoDIAValue value = data.Length > 0 ? data[0].Value : null;
							if (result.IsSuccess() && data.Length > 0 && data[0].RequestResult != null && !data[0].RequestResult.IsSuccess())
							{
								result = data[0].RequestResult;
							}
							OnReaderAnswer(request, result, value);
							// the path read comes back as the arguments, segment by segment
							_Owner.ControlPort.FireReaderEvent(request.RequestId, result, value, request.References.Length > 0 ? request.References[0].Value : new string[0]);
						}
						break;
					}
				case ServiceRequestKind.InputDialog:
					{
						object button = (answer != null && answer.ResponseParameters != null && answer.ResponseParameters.Length > 0) ? answer.ResponseParameters[0] : null;
						if (button != null)
						{
							_Owner.ControlPort.FireResultEvent(request.RequestId, result, button.ToString());
						}
						else
						{
							_Owner.ControlPort.FireResultEvent(request.RequestId, result);
						}
						break;
					}
				case ServiceRequestKind.Write:
					// the written object's path below its root (a special record's curve id, a record number) comes back as the arguments
					_Owner.ControlPort.FireResultEvent(request.RequestId, result, request.References[0].Path);
					break;
				default:
					_Owner.ControlPort.FireResultEvent(request.RequestId, result);
					break;
			}
		}

		/// <summary>
		/// A single read answer, before it goes to the reader callback registered for its request id: a
		/// derived adapter raises here the reader events its own data objects have.
		/// </summary>
		protected virtual void OnReaderAnswer(ServiceRequest request, CoDIAException result, CoDIAValue value)
		{
		}

		private static CoDIAException NoServer(string portAlias)
		{
			return new CoDIAException(string.Format("No service is connected for port alias '{0}'.", portAlias));
		}

		#endregion

		/// <summary>What a service request does.</summary>
		public enum ServiceRequestKind
		{
			Read,
			Write,
			Function,
			ErrorMessage,
			InputDialog
		}

		/// <summary>One request of the adapter with its data.</summary>
		public class ServiceRequest
		{
			public ServiceRequest(ServiceRequestKind kind, int requestId, string portAlias, DataObjectReferenceValue[] references, bool multiple)
			{
				Kind = kind;
				RequestId = requestId;
				PortAlias = portAlias;
				References = references;
				Multiple = multiple;
			}

			public ServiceRequestKind Kind { get; private set; }
			public int RequestId { get; private set; }
			public string PortAlias { get; private set; }
			public DataObjectReferenceValue[] References { get; private set; }
			public bool Multiple { get; private set; }
			public CoDIAValue Value { get; set; }
			public FunctionIdentifier Function { get; set; }
			public FunctionParameters Parameters { get; set; }
			public LocalizedStringValue Title { get; set; }
			public LocalizedStringValue Description { get; set; }
			public InputDialogIcon Icon { get; set; }
			public InputDialogButtons Buttons { get; set; }
			public InputDialogButton DefaultButton { get; set; }
		}
	}
}
