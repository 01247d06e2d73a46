/*
 * Keeps up to a set number of named progress entries itself and hands every request it cannot
 * serve to a parent progress server. Create, update and close first check a name-keyed dictionary.
 * When the check passes they act locally: store a handle, notify the client, or remove the entry.
 * When it fails they start an asynchronous sequence that calls the parent server and relays the
 * parent's response to the client. Progress events raised by parent clients go to the same client,
 * so SetClient must run before any request that reaches _client. Without SetServer, forwarded
 * requests finish without any answer.
 */
using System;
using System.Collections.Specialized;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

using CoDIA.Services.Implementation;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public class TransparentProgressInformationServer : ServiceBase, IProgressInformationServer, IDisposable
	{
		/// <summary>
		/// Maximum number of entries; a create is refused locally once the dictionary's count
		/// equals this value.
		/// </summary>
		private int _limit;
		/// <summary>
		/// Receives responses and progress notifications; SetClient fills it and Dispose clears it.
		/// </summary>
		protected PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx _client;

		/// <summary>
		/// Parent server that receives each request this instance turns down; while it is null, the
		/// forwarding sequences end without calling the client.
		/// </summary>
		protected IProgressInformationServer _server;
		/// <summary>
		/// Maps name.ToString() to its ProgressInformationHandle; update and close look entries up
		/// by handle.Name.ToString(), so both sides must render the name the same way.
		/// </summary>
		protected HybridDictionary _progressInfoDictionary;
		/// <summary>
		/// Kept so that UnsubscribeParents can later detach the same event handlers.
		/// </summary>
		private IProgressInformationClient[] _parentClients;

		/// <summary>
		/// A limit of 0 forwards every CreateProgressRequest, because the empty dictionary's count
		/// of 0 already equals it.
		/// </summary>
		public TransparentProgressInformationServer(int limit)
		{
			this._limit = limit;
			this._progressInfoDictionary = new HybridDictionary();
		}

		/// <summary>
		/// Only creates made after this call see the new value; entries already stored stay in
		/// place.
		/// </summary>
		public void SetLimitation(int limit)
		{
			_limit = limit;
		}


		#region ProgressInformationService Implementierung

		/// <summary>
		/// Replaces the client and re-points the event subscriptions. Old parents are detached
		/// before the new ones are stored and subscribed, so calling this twice with the same
		/// parents still relays each event once. Only the first parent's type is checked, and the
		/// cast in the loop throws InvalidCastException for any parent that is not an
		/// IProgressInformationClientEx.
		/// </summary>
		public void SetClient(IProgressInformationClient client, params IProgressInformationClient[] parentClients)
		{
			// check client compatibility
			DbC.Require(this, (client is PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx), "Unknown progress information client");
			if (parentClients.Length > 0)
				DbC.Require(this, (parentClients[0] is TransparentProgressInformationClient), "Unknown parent progress information client");

			_client = client as PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx;

			UnsubscribeParents();
			_parentClients = parentClients;

			foreach (IProgressInformationClient parent in parentClients)
			{
				PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx parentclient =
					(PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx)parent;

				// Each parent's Progressed event is routed through OnProgressNotification to this
				// instance's client.
				parentclient.Progressed += new PrireLin.BaseLib.CALTEZO.Interfaces.ProgressEventHandler(this.OnProgressNotification);
			}
		}

		/// <summary>
		/// Sets the parent used by the forwarding sequences; with null, those sequences finish
		/// early.
		/// </summary>
		public void SetServer(IProgressInformationServer server)
		{
			_server = server;
		}

		/// <summary>
		/// A name gets a handle only while the count is below the limit and the name is unused, and
		/// the client is answered with it; on either failure the request goes to the parent server
		/// instead.
		/// </summary>
		public void CreateProgressRequest(int requestId, LocalizedStringValue name)
		{
			CoDIAException result = CoDIAException.Success;
			// The handle is built before the checks but is stored and returned only when the name
			// is accepted.
			ProgressInformationHandle handle = new ProgressInformationHandle(name);
			
			// Example: with _limit 2 and two names stored, a third name gives a count of 2, which
			// equals 2, so that request is forwarded.
			if (_progressInfoDictionary.Count == _limit)
			{
				result = new Exceptions.CreateProgressInformationException("Limitation of progress information reached!");
			}
			else if (_progressInfoDictionary.Contains(name.ToString()))
			{
				result = new Exceptions.CreateProgressInformationException("Progress information handler already exists!");
			}
			else
			{
				_progressInfoDictionary.Add(name.ToString(), handle);
			}
			
			//also in timeout or error case: give a result back
			if (CoDIAException.Success != result)
				Sequence_CreateProgressRequest(null, requestId, name);
			else
				_client.CreateProgressResponse(requestId, result, handle);
		}

		/// <summary>
		/// An accepted update sends only a ProgressNotification to the client. The text is used
		/// only when the request is forwarded, and an UpdateProgressResponse comes only from the
		/// forwarded sequence.
		/// </summary>
		public void UpdateProgressRequest(int requestId, ProgressInformationHandle handle, LocalizedStringValue text, uint percent)
		{
			CoDIAException result = CoDIAException.Success;

			// The lookup uses the handle's name, not the handle object, so any handle carrying a
			// stored name counts as known.
			if (!_progressInfoDictionary.Contains(handle.Name.ToString()))
			{
				result = new Exceptions.UpdateProgressHandleException("Progress information handle doesn't exists!");
			}
			else if (percent < 0 || percent > 100)
			{
				result = new Exceptions.UpdateProgressValueException("Wrong progress information value!");
			}
			else
			{
				_client.ProgressNotification(handle, percent);
			}
			
			//also in timeout or error case: give a result back
			if (CoDIAException.Success != result)
				Sequence_UpdateProgressRequest(null, requestId, handle, text, percent);
		}

		/// <summary>
		/// Removing a known handle frees a slot under the limit and sends no response. An unknown
		/// handle goes to the parent, and the sequence relays the parent's CloseProgressResponse.
		/// </summary>
		public void CloseProgressRequest(int requestId, ProgressInformationHandle handle)
		{
			CoDIAException result = CoDIAException.Success;

			if (!_progressInfoDictionary.Contains(handle.Name.ToString()))
			{
				result = new Exceptions.UpdateProgressHandleException("Progress information handle doesn't exists!");
			}
			else
			{
				_progressInfoDictionary.Remove(handle.Name.ToString());
			}
			
			//also in timeout or error case: give a result back
			if (CoDIAException.Success != result)
				Sequence_CloseProgressRequest(null, requestId, handle);
		}

		#endregion ProgressInformationService

		#region Sequences

		/// <summary>
		/// Resumable body of the forwarded create. ExecutionPosition 0 sends the request to the
		/// parent and may suspend, position 1 reads the parent's response, and a position below 0
		/// or above 1 throws. It ends by relaying the response code and handle to the client and
		/// marking the context finished.
		/// </summary>
		private void Sequence_CreateProgressRequest_Impl_c81fbcb7(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.BasicDataTypes.LocalizedStringValue name)
		{
			CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CreateProgressResponse result = default(CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CreateProgressResponse);

			if (context.ExecutionPosition < 0)
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateRunning;

			// On re-entry, the object pushed before suspending is popped back, which keeps the
			// context's object stack balanced.
			if (context.ExecutionPosition != 0)
			{
				result = (CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CreateProgressResponse)context.PopObject();
			}

			if (context.ExecutionPosition != 1)
			{
				if (context.ExecutionPosition > 1)
				{
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
				}
				// Without a parent the sequence ends here, and the client receives no response.
				if (_server == null)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
					return;
				}
				// The parent sees the context's own request identifier; the caller's requestId is
				// kept apart and used only in the reply to the client.
				_server.CreateProgressRequest(context.RequestIdentifier, name);
				context.Yield();
				// When WaitForResponse(1) is true, the result placeholder and the arguments are
				// saved in the context and the method returns. A later Proxy call at position 1
				// can then rebuild the arguments and go straight to reading the response.
				if (context.WaitForResponse(1))
				{
					context.PushObject(result);
					context.SequenceParameters[0] = requestId;
					context.SequenceParameters[1] = name;
					return;
				}
				// Otherwise the response is handled at once by falling through to the code below.
				context.BreakAfterYield = true;
			}

			// The response is read from the context's ExecutionResult, cast with as to the
			// expected response type.
			result = context.ExecutionResult.Result as CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CreateProgressResponse;
			if (!result.IsSuccessful())
			{
				// A failed response is only logged; it is still relayed to the client with its
				// response code.
				Log.Warn(this, "CreateProgressRequest failed!");
			}
			_client.CreateProgressResponse(requestId, result.ResponseCode, result.Handle);
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
		}
		/// <summary>
		/// Entry point handed to the coroutine runner. It unpacks SequenceParameters by position,
		/// so the index order must match both the arguments given to ExecuteSequence and the
		/// indices the Impl writes before suspending.
		/// </summary>
		[CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_CreateProgressRequest_Proxy_c81fbcb7(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_CreateProgressRequest_Impl_c81fbcb7(context, (int)parameters[0], (CoDIA.BasicDataTypes.LocalizedStringValue)parameters[1]);
		}
		/// <summary>
		/// Starts a forward; callers pass null, so each forward runs in a new SequenceContext. A
		/// disposed context is rejected with ObjectDisposedException, and the Proxy is registered
		/// as the sequence function before ExecuteSequence receives the arguments.
		/// </summary>
		private void Sequence_CreateProgressRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.BasicDataTypes.LocalizedStringValue name)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_CreateProgressRequest_Proxy_c81fbcb7);
			
			// if no context is available, then create one
			if (context == null)
			{
				context = new SequenceContext();
			}
			
			// check precondition
			if (context.IsDisposed()) 
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// seqeuence realization
			context.ContextInformation.SequenceFunction = sequenceFunction;
CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, requestId, name);
		}

		/// <summary>
		/// Same resumable shape as the create sequence, applied to updates; it relays only the
		/// response code to the client.
		/// </summary>
		private void Sequence_UpdateProgressRequest_Impl_2101f92f(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle handle, CoDIA.BasicDataTypes.LocalizedStringValue lsv, uint percent)
		{
			CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.UpdateProgressResponse result = default(CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.UpdateProgressResponse);

			if (context.ExecutionPosition < 0)
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateRunning;

			if (context.ExecutionPosition != 0)
			{
				result = (CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.UpdateProgressResponse)context.PopObject();
			}

			if (context.ExecutionPosition != 1)
			{
				if (context.ExecutionPosition > 1)
				{
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
				}
				if (_server == null)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
					return;
				}
				// A null text is replaced by an empty LocalizedStringValue before the parent is
				// called, and that replacement is also what gets saved for re-entry.
				if (lsv == null) 
				{
					lsv = new LocalizedStringValue();
				}
				_server.UpdateProgressRequest(context.RequestIdentifier, handle, lsv, percent);
				context.Yield();
				if (context.WaitForResponse(1))
				{
					context.PushObject(result);
					context.SequenceParameters[0] = requestId;
					context.SequenceParameters[1] = handle;
					context.SequenceParameters[2] = lsv;
					context.SequenceParameters[3] = percent;
					return;
				}
				context.BreakAfterYield = true;
			}

			result = context.ExecutionResult.Result as CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.UpdateProgressResponse;
			if (!result.IsSuccessful())
			{
				Log.Warn(this, "UpdateProgressRequest failed!");
			}
			_client.UpdateProgressResponse(requestId, result.ResponseCode);
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
		}
		/// <summary>
		/// Unpacks four parameters in the order requestId, handle, text, percent; the percent slot
		/// must hold a boxed uint for the unboxing cast to succeed.
		/// </summary>
		[CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_UpdateProgressRequest_Proxy_2101f92f(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_UpdateProgressRequest_Impl_2101f92f(context, (int)parameters[0], (CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle)parameters[1], (CoDIA.BasicDataTypes.LocalizedStringValue)parameters[2], (uint)parameters[3]);
		}
		/// <summary>
		/// Creates a context when none is given and hands all four arguments to ExecuteSequence in
		/// the order the Proxy reads them.
		/// </summary>
		private void Sequence_UpdateProgressRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle handle, CoDIA.BasicDataTypes.LocalizedStringValue lsv, uint percent)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_UpdateProgressRequest_Proxy_2101f92f);
			
			// if no context is available, then create one
			if (context == null)
			{
				context = new SequenceContext();
			}
			
			// check precondition
			if (context.IsDisposed()) 
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// seqeuence realization
			context.ContextInformation.SequenceFunction = sequenceFunction;
CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, requestId, handle, lsv, percent);
		}

		/// <summary>
		/// Forwarded close in the same resumable shape; the parent's response code reaches the
		/// client even when the parent reports failure.
		/// </summary>
		private void Sequence_CloseProgressRequest_Impl_a9487bb4(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle handle)
		{
			CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CloseProgressResponse result = default(CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CloseProgressResponse);

			if (context.ExecutionPosition < 0)
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateRunning;

			if (context.ExecutionPosition != 0)
			{
				result = (CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CloseProgressResponse)context.PopObject();
			}

			if (context.ExecutionPosition != 1)
			{
				if (context.ExecutionPosition > 1)
				{
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
				}
				if (_server == null)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
					return;
				}
				_server.CloseProgressRequest(context.RequestIdentifier, handle);
				context.Yield();
				if (context.WaitForResponse(1))
				{
					context.PushObject(result);
					context.SequenceParameters[0] = requestId;
					context.SequenceParameters[1] = handle;
					return;
				}
				context.BreakAfterYield = true;
			}

			result = context.ExecutionResult.Result as CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CloseProgressResponse;
			if (!result.IsSuccessful())
			{
				Log.Warn(this, "CloseProgressRequest failed!");
			}
			_client.CloseProgressResponse(requestId, result.ResponseCode);
			context.ExecutionState = SequenceContext.SequenceExecutionState.StateFinished;
		}
		/// <summary>
		/// Unpacks requestId and handle from positions 0 and 1.
		/// </summary>
		[CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.NotSynchronized)]
		private void Sequence_CloseProgressRequest_Proxy_a9487bb4(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_CloseProgressRequest_Impl_a9487bb4(context, (int)parameters[0], (CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle)parameters[1]);
		}
		private void Sequence_CloseProgressRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, CoDIA.Services.Application.UserInteraction.ProgressInformationService.ProgressInformationHandle handle)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_CloseProgressRequest_Proxy_a9487bb4);
			
			// if no context is available, then create one
			if (context == null)
			{
				context = new SequenceContext();
			}
			
			// check precondition
			if (context.IsDisposed()) 
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// seqeuence realization
			context.ContextInformation.SequenceFunction = sequenceFunction;
CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, requestId, handle);
		}
		#endregion Sequences

		/// <summary>
		/// Detaches OnProgressNotification from every stored parent. Removing with a new delegate
		/// instance works because delegates compare equal by target and method. Clearing the array
		/// afterwards makes a second call a no-op.
		/// </summary>
		private void UnsubscribeParents()
		{
			if (_parentClients == null)
				return;
			foreach (IProgressInformationClient parent in _parentClients)
			{
				// Using as with a null check skips parents that lack the extended interface
				// instead of throwing.
				PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx parentclient =
					parent as PrireLin.BaseLib.CALTEZO.Interfaces.IProgressInformationClientEx;
				if (parentclient != null)
					parentclient.Progressed -= new PrireLin.BaseLib.CALTEZO.Interfaces.ProgressEventHandler(this.OnProgressNotification);
			}
			_parentClients = null;
		}

		/// <summary>
		/// Relays a parent's progress event unchanged to this instance's client; the handle need
		/// not be in the local dictionary.
		/// </summary>
		private void OnProgressNotification(ProgressInformationHandle handle, uint percent)
		{
			DbC.Require(this, handle != null, "Unknown handler");
			_client.ProgressNotification(handle, percent);
		}

		#region IDisposable Member

		/// <summary>
		/// Releases subscriptions and references; the dictionary object remains but is emptied.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
		} 

		/// <summary>
		/// Only the disposing path does any work, and Dispose() passes true.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				UnsubscribeParents();
				this._client = null;
				this._server = null;
				this._progressInfoDictionary.Clear();
			}
		}
		#endregion
	}
}
