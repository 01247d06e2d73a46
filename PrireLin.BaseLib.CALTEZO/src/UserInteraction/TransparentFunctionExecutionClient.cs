/*
 * Function execution client that turns each service response into a CoRoutine.ContinueSequence
 * call, resuming the sequence waiting on that request ID. Invoke and cancel responses also record
 * their request ID per function handle, and FunctionFinishedNotification, which carries no request
 * ID, resumes the sequence under the recorded ID and then resets it to undefined. Progress
 * notifications are ignored.
 */
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;


namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public class TransparentFunctionExecutionClient : ServiceBase, IFunctionExecutionClient
	{
		protected FunctionExecutionManager _Manager;

		//use a hashtable to be able to save the notification ids for each function call
		protected Hashtable ContinueFunctionFinishedNotificationIDs;

		public TransparentFunctionExecutionClient(FunctionExecutionManager manager)
		{
			_Manager = manager;
			ContinueFunctionFinishedNotificationIDs = new Hashtable();
		}

		~TransparentFunctionExecutionClient()
		{
			Dispose(false);
		}

		/// <summary>
		/// When disposing, drops the manager reference and empties the table; the finalizer passes
		/// false, so it releases nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// get rid of managed resources
				_Manager = null;
				if (ContinueFunctionFinishedNotificationIDs != null)
				{
					ContinueFunctionFinishedNotificationIDs.Clear();
					ContinueFunctionFinishedNotificationIDs = null;
				}
			}
		}

		#region IFunctionExecutionClient

		/// <summary>
		/// Adds or overwrites the handle's entry, so only the latest request ID per handle is kept;
		/// the handle is a Hashtable key, so its equality decides which calls count as the same
		/// function.
		/// </summary>
		public virtual void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
		{
			// save the request ID for function completion
			if (!ContinueFunctionFinishedNotificationIDs.ContainsKey(functionHandle))
			{
				ContinueFunctionFinishedNotificationIDs.Add(functionHandle, requestId);
			}
			else
			{
				ContinueFunctionFinishedNotificationIDs[functionHandle] = requestId;
			}

			CoRoutine.ContinueSequence(requestId, result, functionHandle);
		}

		/// <summary>
		/// When the handle was never recorded, the ID stays UndefinedRequestIdentifier and is still
		/// passed to ContinueSequence together with the error and the result.
		/// </summary>
		public virtual void FunctionFinishedNotification(CoDIAException error, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
		{
			int continueFunctionFinishedNotificationID = CoRoutine.UndefinedRequestIdentifier;

			if (ContinueFunctionFinishedNotificationIDs.ContainsKey(functionHandle))
			{
				continueFunctionFinishedNotificationID = (int)ContinueFunctionFinishedNotificationIDs[functionHandle];

				//set the stored ID to undefined
				ContinueFunctionFinishedNotificationIDs[functionHandle] = CoRoutine.UndefinedRequestIdentifier;
			}

				CoRoutine.ContinueSequence(continueFunctionFinishedNotificationID, error, functionHandle, functionResult);
		}

		/// <summary>
		/// Records the request ID exactly like InvokeFunctionResponse, so a later finished
		/// notification resumes under the cancel request's ID.
		/// </summary>
		public virtual void CancelResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
		{
			// save the request ID for function completion
			if (!ContinueFunctionFinishedNotificationIDs.ContainsKey(functionHandle))
			{
				ContinueFunctionFinishedNotificationIDs.Add(functionHandle, requestId);
			}
			else
			{
				ContinueFunctionFinishedNotificationIDs[functionHandle] = requestId;
			}

			CoRoutine.ContinueSequence(requestId, result, functionHandle);
		}

		public virtual void ProgressNotification(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent)
		{
			//nothing to do
		}

		public virtual void ProgressNotification(FunctionInstanceHandle functionHandle, uint percent)
		{
			//nothing to do
		}

		#endregion
	}
}
