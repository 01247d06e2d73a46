/*
 * Abstract function execution server that sits between a local caller and an external client:
 * derived classes handle InvokeFunctionRequest, and responses flow back through here. Per instance
 * name it keeps a pending continue request ID, set with SetContinueRequestID and read by
 * FunctionExecutionManager.CompleteFunction. InvokeFunctionResponse resumes the local sequence
 * when the request ID is one of these and otherwise forwards the response to
 * ExternalProvidedFunctionExecutionClient, as the other notifications always are, so that client
 * must be set before any response arrives.
 */
using System;
using System.Collections;
using CoDIA.Services.Implementation;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public abstract class TransparentFunctionExecutionServer : ServiceBase, IFunctionExecutionServer, IDisposable
	{
		#region Members
		/// <summary>
		/// Instance name to continue request ID; a completed entry keeps its key with
		/// UndefinedRequestIdentifier as value.
		/// </summary>
		private Hashtable _ContinueRequestIDs = null;
	
		protected IFunctionExecutionClient _ExternalProvidedFunctionExecutionClient;
		protected FunctionExecutionManager _Manager;
		#endregion

		#region Constructor/Destructor
		public TransparentFunctionExecutionServer (): base()
		{
			_ContinueRequestIDs = new Hashtable();
		}
		
		~TransparentFunctionExecutionServer ()
		{
			Dispose(false);
		}
		#endregion

		/// <summary>
		/// Only stores the manager for derived classes; ownership stays with the caller.
		/// </summary>
		public void Initialize(FunctionExecutionManager manager)
		{
			_Manager = manager;
		}

		/// <summary>
		/// Returns UndefinedRequestIdentifier when nothing was stored for instanceName or the
		/// stored ID has already been used.
		/// </summary>
		public int GetContinueRequestID(string instanceName)
		{
			int result = CoRoutine.UndefinedRequestIdentifier;
			if (_ContinueRequestIDs.ContainsKey(instanceName))
			{
				result = (int)_ContinueRequestIDs[instanceName];
			}

			return result;
		}

		/// <summary>
		/// Adds or overwrites, so each instance holds at most one pending ID.
		/// </summary>
		public void SetContinueRequestID(string instanceName, int requestId)
		{
			if (!_ContinueRequestIDs.ContainsKey(instanceName))
			{
				_ContinueRequestIDs.Add(instanceName, requestId);
			}
			else
			{
				_ContinueRequestIDs[instanceName] = requestId;
			}
		}

		public IFunctionExecutionClient ExternalProvidedFunctionExecutionClient
		{
			get { return _ExternalProvidedFunctionExecutionClient; }
			set { _ExternalProvidedFunctionExecutionClient = value; }
		}

		/// <summary>
		/// Does nothing here; derived classes may override it.
		/// </summary>
		public virtual void CancelRequest(int requestID, FunctionInstanceHandle handle)
		{
		}
		
		#region IFunctionExecutionServer

		public abstract void InvokeFunctionRequest(int requestID, FunctionIdentifier func);

		public abstract void InvokeFunctionRequest(int requestID, FunctionIdentifier func, FunctionParameters parameter);

		/// <summary>
		/// If requestId is a stored continue ID, the first entry holding it is reset to
		/// UndefinedRequestIdentifier before the sequence resumes, so a second CompleteFunction for
		/// that instance finds nothing pending.
		/// </summary>
		public void InvokeFunctionResponse (int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
		{
			// is this requestId to complete a function call?
			if (_ContinueRequestIDs.ContainsValue(requestId))
			{
				foreach (DictionaryEntry entry in _ContinueRequestIDs)
				{
					if ((int)entry.Value == requestId)
					{
						//reset the identifier ... complete the function execution on GUI side
						_ContinueRequestIDs[entry.Key] = CoRoutine.UndefinedRequestIdentifier;
						break;
					}
				}

				CoRoutine.ContinueSequence(requestId, result, functionHandle);
			}
			else
			{
				// handle the request response
				_ExternalProvidedFunctionExecutionClient.InvokeFunctionResponse(requestId, result, functionHandle);
			}
		}

		public void FunctionFinishedNotification (CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
		{
			_ExternalProvidedFunctionExecutionClient.FunctionFinishedNotification(result, functionHandle, functionResult);
		}

		public void CancelResponse (int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
		{
			_ExternalProvidedFunctionExecutionClient.CancelResponse(requestId, result, functionHandle);
		}

		public void ProgressNotification (FunctionInstanceHandle functionHandle, uint percent)
		{
			// Forwards with an empty localized text, since this overload receives only a
			// percentage.
			_ExternalProvidedFunctionExecutionClient.ProgressNotification(functionHandle, new CoDIA.BasicDataTypes.LocalizedStringValue(), percent);
		}

		#endregion

		#region IDisposable
		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// When disposing, empties the ID table and drops references to objects it does not own;
		/// the finalizer passes false and does nothing.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				// get rid of managed resources
				if (_ContinueRequestIDs != null)
				{
					_ContinueRequestIDs.Clear();
					_ContinueRequestIDs = null;
				}
				_Manager = null; // not owner, don't dispose
				_ExternalProvidedFunctionExecutionClient = null; // not owner, don't dispose
			}
		}

		#endregion
	}
}
