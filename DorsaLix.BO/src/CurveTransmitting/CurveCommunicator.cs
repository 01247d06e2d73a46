using System;
using System.Collections;

using CoDIA.Services;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.Services.Implementations.Clients;
using PrireLin.Services.Interfaces;
using PrireLin.DataTypes.Implementations;
using Trace = PrireLin.Trace;

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Owns the adapter consumer, the scheduled and running requests and the id-to-part map, and
	/// turns per-part adapter notifications into per-request events.
	/// </summary>
	public class CurveCommunicator : IDisposable
	{
		public CurveCommunicator(IModuleServiceProvider serviceProvider)
		{
			// Save service provider
			this._ServiceProvider = serviceProvider;
			
			// Set initial state
			this._ScheduledRequests = new ArrayList();
			this._RunningRequests = new ArrayList();
			this._RequestParts = new Hashtable();
			this._IsCanceling = false;
		}

		/// <summary>
		/// Managed state is touched only when disposing is true; when called from the finalizer,
		/// the objects referenced here may already have been finalized.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Release manageable resources
			if (disposing)
			{
				// Release CommAdapter
				this.ReleaseCommAdapter();		

				// Clear collections of requeted transactions
				this._ScheduledRequests.Clear();
				this._RunningRequests.Clear();
				this._RequestParts.Clear();
			}
		}

		public void Dispose()
		{
			// Cleanup managed and unmanaged resources
			this.Dispose(true);
			
			// Don't call finalize, if object has beed disposed
			GC.SuppressFinalize(this);
		}

		~CurveCommunicator()
		{
			// call Dispose for unmanaged resources
			this.Dispose(false);
		}

		public void Activate()
		{}

		public void Deactivate()
		{
			// Release CommAdapter
			this.ReleaseCommAdapter();		
		}

		/// <summary>
		/// Schedules a request and starts it at once only when the adapter consumer already exists;
		/// otherwise the scheduled requests are run when the service callback arrives. The same
		/// instance may not be scheduled or running twice.
		/// </summary>
		public void RunRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: RunRequest");

			bool scheduledAdded = false;
			try
			{
				// Check whether request already has been scheduled or is running
				if (this._ScheduledRequests.Contains(request))
				{
					Trace.Error(this, "Request already scheduled");
					throw new CoDIAException("Request already scheduled.");				
				}
				if (this._RunningRequests.Contains(request))
				{
					Trace.Error(this, "Request already running");
					throw new CoDIAException("Request already running.");
				}

				// Add request to scheduled requests
				this._ScheduledRequests.Add(request);
				scheduledAdded = true;

				// Access CommAdapter
				if (this.AccessCommAdapter())
				{
					// Already got access => run scheduled requests directly
					this.RunScheduledRequests();
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "RunRequest");
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				// Remove from scheduled
				if (scheduledAdded) this._ScheduledRequests.Remove(request);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "RunRequest", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Returns true only when a consumer already exists and its service has been provided. The
		/// consumer is assigned before the service is requested, so a call made before the callback
		/// has arrived also returns false. A first request returns false, and the outcome arrives
		/// later in HandleBinaryTransactionServerProvided.
		/// </summary>
		protected virtual bool AccessCommAdapter()
		{
			Log.Notice(this, "MethodEnter: AccessCommAdapter");

			try
			{
				// Check whether CommAdapter already has been accessed
				if (this._BinaryTransactionConsumer != null)
				{
					// Log information
					LogTrace.Method.TerminateNormally(this, "AccessCommAdapter");
					return !this._AccessingCommAdapter;
				}

				// Access CommAdapter
				Log.Debug(this, "Getting access to the CommAdapter binary transaction service");
                _BinaryTransactionConsumer = new CommAdapterBinaryTransactionConsumer();

				// Get CommAdapter
				this._AccessingCommAdapter = true;
                _ServiceProvider.GetModuleService( "CommunicationAdapterAlias", typeof(ICaBinaryTransactionServer), _BinaryTransactionConsumer, new GetModuleServiceHandler(this.HandleBinaryTransactionServerProvided) );

				// Handle results later
				LogTrace.Method.TerminateNormally(this, "AccessCommAdapter");
				return false;
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "AccessCommAdapter", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Unsubscribing with new delegate instances works because delegate removal compares the
		/// target and the method, not the instance. Exceptions are logged and swallowed, so
		/// Deactivate and Dispose never throw from here.
		/// </summary>
		protected virtual void ReleaseCommAdapter()
		{
			Log.Notice(this, "MethodEnter: ReleaseCommAdapter");

			try
			{
				// Check whether CommAdapter accessed
				if (_BinaryTransactionConsumer != null)
				{
					// Remove event subscribtions
					_BinaryTransactionConsumer.BinaryTransactionAdvancedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionAdvancedNotificationEventHandler(this.BinaryTransactionAdvancedNotification);
					_BinaryTransactionConsumer.BinaryTransactionCompletedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionCompletedNotificationEventHandler(this.BinaryTransactionCompletedNotification);
					_BinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEventHandler(this.BinaryTransactionEnqueuedNotification);
					_BinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEventHandler(this.BinaryTransactionExecutionStartedNotification);
					_BinaryTransactionConsumer.BinaryTransactionFailedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionFailedNotificationEventHandler(this.BinaryTransactionFailedNotification);
					_BinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEvent -= new CommAdapterBinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEventHandler(this.BinaryTransactionProgressChangedNotification);

					// Release binary transaction server
					_BinaryTransactionConsumer.Dispose();
					_BinaryTransactionConsumer = null;
				}
				
				// Log information
				LogTrace.Method.TerminateNormally(this, "ReleaseCommAdapter");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				Log.Notice(this, "ReleaseCommAdapter", ex);
			}
		}

		/// <summary>
		/// Receives the result of the service request. When there is an error, or when wiring up
		/// fails, every request that is still scheduled is failed with that error.
		/// </summary>
		protected virtual void HandleBinaryTransactionServerProvided(Exception error, IAbstractServer server)
		{
			Log.Notice(this, "MethodEnter: HandleBinaryTransactionServerProvided");

			try
			{				
				this._AccessingCommAdapter = false;

				// Check consume return value
				if (error != null)
				{
                    this.ReleaseCommAdapter();
                    this.FailScheduledRequests(error);

					// Log information
					LogTrace.Method.TerminateNormally(this, "HandleBinaryTransactionServerProvided");
					return;
				}

				// Set accessed binary transaction server
				_BinaryTransactionConsumer.Initialize((ICaBinaryTransactionServer)server);

				// Register for status changes of binary transactions
				_BinaryTransactionConsumer.BinaryTransactionAdvancedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionAdvancedNotificationEventHandler(this.BinaryTransactionAdvancedNotification);
				_BinaryTransactionConsumer.BinaryTransactionCompletedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionCompletedNotificationEventHandler(this.BinaryTransactionCompletedNotification);
                _BinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionEnqueuedNotificationEventHandler(this.BinaryTransactionEnqueuedNotification);
                _BinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionExecutionStartedNotificationEventHandler(this.BinaryTransactionExecutionStartedNotification);
                _BinaryTransactionConsumer.BinaryTransactionFailedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionFailedNotificationEventHandler(this.BinaryTransactionFailedNotification);
                _BinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEvent += new CommAdapterBinaryTransactionConsumer.BinaryTransactionProgressChangedNotificationEventHandler(this.BinaryTransactionProgressChangedNotification);

				// Run scheduled requests
				this.RunScheduledRequests();

				// Log information
				LogTrace.Method.TerminateNormally(this, "HandleBinaryTransactionServerProvided");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);
				this.FailScheduledRequests(ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "HandleBinaryTransactionServerProvided", ex.Message);
			}
		}

		/// <summary>
		/// Starts scheduled requests first in, first out. The flag, shared with
		/// FailScheduledRequests, makes a nested call return at once, for example when a
		/// RequestFailed handler calls RunRequest; the outer loop then picks up the newly scheduled
		/// request, because it runs until the list is empty.
		/// </summary>
		protected virtual void RunScheduledRequests()
		{
			Log.Notice(this, "MethodEnter: RunScheduledRequests");

			try
			{
				// Check whether scheduled requests already processed
				if (this._ProcessingScheduledRequests)
				{
					Log.Debug(this, "Processing scheduled requests already");
					LogTrace.Method.TerminateNormally(this, "RunScheduledRequests");
					return;
				}

				// Process scheduled requests
				this._ProcessingScheduledRequests = true;
				while (this._ScheduledRequests.Count > 0)
				{
					CurveRequest request = null;
					try
					{
						// Start request
						request = (CurveRequest)this._ScheduledRequests[0];
						// The request is dequeued before it is started, so a start that throws
						// cannot make this loop retry the same request forever.
						this._ScheduledRequests.RemoveAt(0);
						this.StartRequest(request);
					}
					catch (Exception ex)
					{
						// Failed to start request
						Trace.CatchedException(this, ex);
						Trace.Error(this, "Failed to run curve request");
						
						// Handle request failure
						if (request != null)
						{
							foreach (CurveRequestPart part in request.RequestParts)
							{
								part.Error = ex;
							}
							request.Error = ex;
							if (this._RequestFailed != null) this._RequestFailed(request);
						}
					}
				}
				this._ProcessingScheduledRequests = false;
				
				// Log information
				LogTrace.Method.TerminateNormally(this, "RunScheduledRequests");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);
				this._ProcessingScheduledRequests = false;

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "RunScheduledRequests", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Every part is registered under its InvokeId before any transaction is started, so a
		/// notification that arrives early, or the synchronous failure path below, can find its
		/// part. Hashtable.Add throws on an InvokeId that is already registered, which ends in the
		/// catch block.
		/// </summary>
		protected virtual void StartRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: StartRequest");

			try
			{
				// Add request to running requests
				this._RunningRequests.Add(request);

				// Add request parts which have got an invoke id
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					this._RequestParts.Add(part.InvokeId, part);
				}

				// Start binary transactions
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					try
					{
						Log.Debug(this, string.Format("Starting binary transaction (id={0})", part.InvokeId));
						CommAdapterBinaryTransactionConsumer.StartBinaryTransactionResponseHandler onStartResponse = new CommAdapterBinaryTransactionConsumer.StartBinaryTransactionResponseHandler(this.HandleStartBinaryTransactionResponse);
						this._BinaryTransactionConsumer.StartBinaryTransaction(part.InvokeId, part.RequestData, onStartResponse);
					}
					catch (Exception ex)
					{
						// Failed to start binary transaction
						Trace.CatchedException(this, ex);
						Trace.Error(this, string.Format("Failed to start binary transaction (id={0})", part.InvokeId), ex);
						// A part that cannot be started goes through the same path as a failure
						// reported by the adapter, and the loop goes on with the remaining parts.
						this.BinaryTransactionFailedNotification(part.InvokeId, new CoDIAException("Failed to start binary transaction.", ex));
					}
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "StartRequest");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Remove requests from collections
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					this._RequestParts.Remove(part.InvokeId);
				}
				_RunningRequests.Remove(request);
			
				// Log information
				LogTrace.Method.TerminateAbnormal(this, "StartRequest", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Fails every request that is still scheduled with the given error. Because it shares the
		/// processing flag, it returns without doing anything while RunScheduledRequests is
		/// looping. Requests are removed even when nobody listens to RequestFailed; in that case no
		/// error is recorded on them.
		/// </summary>
		protected virtual void FailScheduledRequests(Exception error)
		{
			Log.Notice(this, "MethodEnter: FailScheduledRequests");

			try
			{
				// Check whether scheduled requests already processed
				if (this._ProcessingScheduledRequests)
				{
					Log.Debug(this, "Processing scheduled requests already");
					LogTrace.Method.TerminateNormally(this, "FailScheduledRequests");
					return;
				}

				// Process scheduled requests
				this._ProcessingScheduledRequests = true;
				while (this._ScheduledRequests.Count > 0)
				{
					// Get request to fail
					CurveRequest request = (CurveRequest)this._ScheduledRequests[0];
					this._ScheduledRequests.RemoveAt(0);
				
					// Handle request failure
					if (this._RequestFailed != null) {
						foreach (CurveRequestPart part in request.RequestParts) {
							part.Error = error;
						}
						request.Error = error;
						this._RequestFailed(request);
					}
				}
				this._ProcessingScheduledRequests = false;
				
				// Log information
				LogTrace.Method.TerminateNormally(this, "FailScheduledRequests");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);
				this._ProcessingScheduledRequests = false;

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "FailScheduledRequests", ex.Message);
			}
		}

		/// <summary>
		/// Callback for StartBinaryTransaction. Success switches the part to Started; a failure
		/// marks it Error with progress 1, so it counts as finished in the weighted progress. The
		/// request keeps its first error.
		/// </summary>
		protected virtual void HandleStartBinaryTransactionResponse(Guid invokeId, CoDIAException error)
		{
			Log.Notice(this, "MethodEnter: HandleStartBinaryTransactionResponse");

			try
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Display success message
				if (error == CoDIAException.Success)
				{
					Log.Debug(this, string.Format("Curve request part started at CommAdapter (id={0})", invokeId));
				}
				else
				{
					Trace.Error(this, string.Format("Failed to start curve request part at CommAdapter (id={0})", invokeId), error);
				}

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "HandleStartBinaryTransactionResponse");
					return;
				}

				// Check kind of response
				if (error == CoDIAException.Success)
				{
					// Update state of request
					requestPart.State = CurveJobState.Started;
					this.UpdateOverallRequestState(request);
						
					// Log information
					LogTrace.Method.TerminateNormally(this, "HandleStartBinaryTransactionResponse");
					return;
				}

				// Update state of request
				requestPart.State = CurveJobState.Error;
				if (request.Error == null)
				{
					request.Error = error;
				}
				requestPart.Progress = 1;
				this.UpdateOverallRequestState(request);
				this.UpdateOverallRequestProgress(request);

				// Check error kind
				switch (request.OverallRequestState)
				{
					case CurveJobState.Error:
						// Signal failed requests
						if (this._RequestFailed != null) this._RequestFailed(request);
						this.CleanUpRequest(request);
						break;
					case CurveJobState.Canceled:
						// Signal canceled requests
						if (this._RequestCanceled != null) this._RequestCanceled(request);
						this.CleanUpRequest(request);
						break;
					default:
						// Update progress of request
						if (this._RequestProgressChanged != null) this._RequestProgressChanged(request);
						break;
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "HandleStartBinaryTransactionResponse");
				return;
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "HandleStartBinaryTransactionResponse", ex.Message);
			}
		}

		/// <summary>
		/// A request that is still scheduled is removed and reported as canceled at once, without
		/// calling the adapter. For a running request, a cancel is sent for each part, and the
		/// result arrives per part in HandleCancelBinaryTransactionResponse.
		/// </summary>
		public void CancelRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: CancelRequest");
			
			try 
			{						
				// Set to canceling
				this._IsCanceling = true;

				// Check whether request still scheduled
				if (this._ScheduledRequests.Contains(request))
				{
					this._ScheduledRequests.Remove(request);
					if (this._RequestCanceled != null) this._RequestCanceled(request);
					return;
				}

				// Check whether request still running
				if (!this._RunningRequests.Contains(request))
				{
					Log.Warn(this, "Request already finished");
					LogTrace.Method.TerminateNormally(this, "CancelRequest");
					return;
				}

				// Cancel binary transactions
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Println information
					Log.Debug(this, string.Format("Canceling request part (id={0})", part.InvokeId));
				
					// Set state
					part.IsCanceling = true;
				
					// Cancel transaction with given id
					CommAdapterBinaryTransactionConsumer.CancelBinaryTransactionResponseHandler onCancelResponse = new CommAdapterBinaryTransactionConsumer.CancelBinaryTransactionResponseHandler(this.HandleCancelBinaryTransactionResponse);
					this._BinaryTransactionConsumer.CancelBinaryTransaction(part.InvokeId, onCancelResponse);
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "CancelRequest");
			}
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);
				
				// Log information
				LogTrace.Method.TerminateAbnormal(this, "CancelRequest", ex.Message);
			}
		}

		/// <summary>
		/// A confirmed cancel makes the part Canceled with progress 1. The request becomes Canceled
		/// only when every part has finished and at least one was canceled. A refused cancel leaves
		/// the part as it is, so its own completion or failure notification finishes it.
		/// </summary>
		protected virtual void HandleCancelBinaryTransactionResponse(Guid invokeId, CoDIAException error)
		{
			Log.Notice(this, "MethodEnter: HandleCancelBinaryTransactionResponse");
			
			try 
			{
				// Get request part due to invoke id
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;				

				// Display success message
				if (error == CoDIAException.Success)
				{
					Log.Debug(this, string.Format("Curve request part canceled at CommAdapter (id={0})", invokeId));
				}
				else
				{
					Trace.Error(this, string.Format("Failed to cancel curve request part at CommAdapter (id={0})", invokeId), error);
				}

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "HandleCancelBinaryTransactionResponse");
					return;
				}

				// Check kind of response
				if (error == CoDIAException.Success)
				{
					// Update state of request
					requestPart.State = CurveJobState.Canceled;
					requestPart.Progress = 1;
					this.UpdateOverallRequestState(request);
					this.UpdateOverallRequestProgress(request);


					// Check error kind
					switch (request.OverallRequestState)
					{
						case CurveJobState.Error:
							// Signal failed requests
							if (this._RequestFailed != null) this._RequestFailed(request);
							this.CleanUpRequest(request);
							break;
						case CurveJobState.Canceled:
							// Signal canceled requests
							if (this._RequestCanceled != null) this._RequestCanceled(request);
							this.CleanUpRequest(request);
							break;
						default:
							// Update progress of request
							if (this._RequestProgressChanged != null) this._RequestProgressChanged(request);
							break;
					}
				}
				else
				{
					Log.Warn(this, string.Format("Request part could not be canceled (id={0})", invokeId));
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "HandleCancelBinaryTransactionResponse");
			}
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "HandleCancelBinaryTransactionResponse", ex.Message);
			}
		}		

		/// <summary>
		/// Returns null for an unknown id and for the parts of requests that have already been
		/// removed from tracking.
		/// </summary>
		protected CurveRequestPart GetRequestPartFromInvokeId(Guid invokeId)
		{
			Log.Notice(this, "MethodEnter: GetRequestPartFromInvokeId");

			CurveRequestPart requestPart = null;
			try 
			{
				// Get request part with given invoke id
				if (this._RequestParts.ContainsKey(invokeId))
				{
					requestPart = (CurveRequestPart)this._RequestParts[invokeId];
				}
				
				// Log information
				LogTrace.Method.TerminateNormally(this, "GetRequestPartFromInvokeId");
				return requestPart;
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "GetRequestPartFromInvokeId", ex.Message);
				return requestPart;
			}
		}

		/// <summary>
		/// Used by UpdateOverallRequestState to give Canceled precedence over Error once every part
		/// has finished.
		/// </summary>
		protected bool HasCanceledPartInRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: HasCanceledPartInRequest");

			try 
			{
				// Run through all request parts
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Check canceled state of part
					if (part.State == CurveJobState.Canceled)
					{
						// Log information
						LogTrace.Method.TerminateNormally(this, "HasCanceledPartInRequest");
						return true;
					}
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "HasCanceledPartInRequest");
				return false;
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "HasCanceledPartInRequest", ex.Message);
				return false;
			}
		}

		protected bool HasErrorPartInRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: HasErrorPartInRequest");

			try 
			{
				// Run through all request parts
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Check error state of part
					if (part.State == CurveJobState.Error)
					{
						// Log information
						LogTrace.Method.TerminateNormally(this, "HasErrorPartInRequest");
						return true;
					}
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "HasErrorPartInRequest");
				return false;
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "HasErrorPartInRequest", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Folds the part states into one, relying on the declared order of CurveJobState: Created
		/// is taken as the lowest value and Canceled as the highest. While any part is below
		/// Complete the highest part state wins; when all parts share one state that state wins;
		/// when every part is past Executing, Canceled beats Error, which beats Complete. Example:
		/// {Complete, Executing} gives Executing, {Error, Complete} gives Error, {Error, Canceled}
		/// gives Canceled. With no parts the state stays Created.
		/// </summary>
		protected void UpdateOverallRequestState(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: UpdateOverallRequestState");

			try 
			{
				// Run through all request parts
				CurveJobState maxState = CurveJobState.Created;
				CurveJobState minState = CurveJobState.Canceled;
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Handle min and max value
					if (part.State > maxState) maxState = part.State;
					if (part.State < minState) minState = part.State;
				}

				// Check whether overall state is obvious
				if (maxState < CurveJobState.Complete)
				{
					request.OverallRequestState = maxState;

					// Log information
					LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
					return;
				}
				if (minState == maxState)
				{
					request.OverallRequestState = maxState;

					// Log information
					LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
					return;
				}

				// Check whether overall state is canceled/error/complete
				if (minState > CurveJobState.Executing)
				{
					// Check whether there is any canceled state
					if (this.HasCanceledPartInRequest(request))
					{						
						request.OverallRequestState = CurveJobState.Canceled;

						// Log information
						LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
						return;
					}

					// Check whether there is any error state
					if (this.HasErrorPartInRequest(request))
					{						
						request.OverallRequestState = CurveJobState.Error;

						// Log information
						LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
						return;
					}

					// If no other state has been checked, overall state is completed
					request.OverallRequestState = CurveJobState.Complete;

					// Log information
					LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
					return;
				}

				// Default: set to unfinished overall state
				request.OverallRequestState = CurveJobState.Executing;

				// Log information
				LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestState");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "UpdateOverallRequestState", ex.Message);
			}
		}

		/// <summary>
		/// Weights each part by its CurveCount and counts a part with no curves as weight 1.
		/// Example: a 3-curve part at 0.5 and a 0-curve part at 1.0 give (1.5 + 1.0) / 4 = 0.625.
		/// With no parts this is 0/0 in float, which yields NaN rather than throwing.
		/// </summary>
		protected void UpdateOverallRequestProgress(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: UpdateOverallRequestProgress");

			try 
			{
				// Run through all request parts
				float progress = 0F;
				float totalWeight = 0F;
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Calculate progress due to weighting given by number of curves
					float currProgress = part.Progress;
					float currWeight;
					if (part.CurveCount == 0)
					{
						currWeight = 1.0F;
					}
					else
					{
						currWeight = (float)part.CurveCount;
					}
					progress = progress + (currProgress * currWeight);
					totalWeight = totalWeight + currWeight;
				}
				// Calculate progress of request
				progress /= totalWeight;
				
				// Set progress
				request.OverallRequestProgress = progress;

				// Log information
				LogTrace.Method.TerminateNormally(this, "UpdateOverallRequestProgress");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "UpdateOverallRequestProgress", ex.Message);
			}
		}

		/// <summary>
		/// The request's position is the best (lowest) position of any of its parts, for example
		/// parts at 5 and 2 give 2. With no parts it stays uint.MaxValue.
		/// </summary>
		protected void UpdateOverallQueuePosition(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: UpdateOverallQueuePosition");

			try 
			{
				// Run through all request parts
				uint maxQueuePosition = uint.MaxValue;
				foreach (CurveRequestPart part in request.RequestParts) 
				{
					// Determine minimal queue position as overall queue position
					if (part.QueuePosition < maxQueuePosition)
					{
						maxQueuePosition = part.QueuePosition;
					}
				}
				
				// Set overall queue position
				request.OverallQueuePosition = maxQueuePosition;

				// Log information
				LogTrace.Method.TerminateNormally(this, "UpdateOverallQueuePosition");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "UpdateOverallQueuePosition", ex.Message);
			}
		}

		/// <summary>
		/// Drops the id mapping and the running entry, so the same request can be passed to
		/// RunRequest again.
		/// </summary>
		protected void CleanUpRequest(CurveRequest request)
		{
			Log.Notice(this, "MethodEnter: CleanUpRequest");

			try 
			{
				// Remove request parts
				foreach (CurveRequestPart part in request.RequestParts)
				{
					this._RequestParts.Remove(part.InvokeId);
				}
				this._RunningRequests.Remove(request);

				// Log information
				LogTrace.Method.TerminateNormally(this, "CleanUpRequest");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "CleanUpRequest", ex.Message);
			}
		}

		public void BinaryTransactionEnqueuedNotification(Guid invokeId, uint initialPosition)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionEnqueuedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
				Log.Debug(this, string.Format("Request part enqueued (id={0},pos={1})", invokeId, initialPosition));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionEnqueuedNotification");
					return;
				}
			
				// Remember whether enqueued at the first time
				bool firstEnqueuedRequestPart = (request.OverallRequestState < CurveJobState.Started);

				// Update state and position of request
				requestPart.State = CurveJobState.Enqueued;
				requestPart.InitialQueuePosition = initialPosition;
				requestPart.QueuePosition = initialPosition;
				if (firstEnqueuedRequestPart)
				{
					request.OverallInitialQueuePosition = initialPosition;
				}
				this.UpdateOverallQueuePosition(request);
				this.UpdateOverallRequestState(request);

				// Signal new enqueued request
                if (firstEnqueuedRequestPart && this._RequestEnqueued != null) this._RequestEnqueued(request);

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionEnqueuedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionEnqueuedNotification", ex.Message);
			}
		}

		public void BinaryTransactionAdvancedNotification(Guid invokeId, uint newPosition)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionAdvancedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
				Log.Debug(this, string.Format("Request part advanced in queue (id={0},pos={1})", invokeId, newPosition));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionAdvancedNotification");
					return;
				}
			
				// Remember whether request preceded
				bool requestPreceded = (request.OverallQueuePosition > newPosition);

				// Update state and position of request
				requestPart.QueuePosition = newPosition;
				this.UpdateOverallQueuePosition(request);

				// Signal advanced request
				if (requestPreceded && this._RequestAdvanced != null) this._RequestAdvanced(request);

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionAdvancedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionAdvancedNotification", ex.Message);
			}
		}

		public void BinaryTransactionExecutionStartedNotification(Guid invokeId)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionExecutionStartedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
				Log.Debug(this, string.Format("Request part execution started (id={0})", invokeId));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionExecutionStartedNotification");
					return;
				}
			
				// Remember whether request execution started
				bool requestExecutionStarted = (request.OverallRequestState < CurveJobState.Executing);

				// Update state of request
				requestPart.State = CurveJobState.Executing;
				this.UpdateOverallRequestState(request);

				// Signal execution of request
                if (requestExecutionStarted && this._RequestExecutionStarted != null) this._RequestExecutionStarted(request);

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionExecutionStartedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionExecutionStartedNotification", ex.Message);
			}
		}

		public void BinaryTransactionProgressChangedNotification(Guid invokeId, uint current, uint final)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionProgressChangedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
				Log.Debug(this, string.Format("Request part execution proceeded (id={0},curr={1},final={2})", invokeId, current, final));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionProgressChangedNotification");
					return;
				}

				// Update progress of request
				requestPart.Progress = ((float)current / (float)final);
				this.UpdateOverallRequestProgress(request);
				
				// Signal progress of execution
				if (this._RequestProgressChanged != null) this._RequestProgressChanged(request);

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionProgressChangedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionProgressChangedNotification", ex.Message);
			}
		}

		public void BinaryTransactionCompletedNotification(Guid invokeId, uint compressionType, CaBinaryTransferResponseData responseData)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionCompletedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
				Log.Debug(this, string.Format("Request part completed (id={0})", invokeId));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionCompletedNotification");
					return;
				}
			
				// Update state of request
				requestPart.State = CurveJobState.Complete;
				requestPart.ResponseData = responseData;
				requestPart.Progress = 1;
				this.UpdateOverallRequestProgress(request);
				this.UpdateOverallRequestState(request);

				// Check error kind
				switch (request.OverallRequestState)
				{
					case CurveJobState.Complete:
						// Signal completed requests
						if (this._RequestCompleted != null) this._RequestCompleted(request);
						this.CleanUpRequest(request);
						break;
					case CurveJobState.Canceled:
						// Signal canceled requests
						if (this._RequestCanceled != null) this._RequestCanceled(request);
						this.CleanUpRequest(request);
						break;
					case CurveJobState.Error:
						// Signal failed requests
						if (this._RequestFailed != null) this._RequestFailed(request);
						this.CleanUpRequest(request);
						break;
					default:
						// Update progress of request
						if (this._RequestProgressChanged != null) this._RequestProgressChanged(request);
						break;
				}

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionCompletedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionCompletedNotification", ex.Message);
			}
		}

		public void BinaryTransactionFailedNotification(Guid invokeId, CoDIAException error)
		{
			Log.Notice(this, "MethodEnter: BinaryTransactionFailedNotification");

			try 
			{
				// Get request part due to invoke id and request
				CurveRequestPart requestPart = this.GetRequestPartFromInvokeId(invokeId);
				CurveRequest request = requestPart.Request;

				// Println information
                Trace.Error(this, string.Format("Request part failed (id={0},error={1})", invokeId, error.Message));

				// Check whether invoke id could be determined
				if (requestPart == null)
				{
					Log.Warn(this, string.Format("Request part already finished (id={0})", invokeId));
					LogTrace.Method.TerminateNormally(this, "BinaryTransactionFailedNotification");
					return;
				}
			
				// Update state of request
				requestPart.State = CurveJobState.Error;
				requestPart.Error = error;
				requestPart.Progress = 1.0F;
				// Keeps the first error of the request; later part errors are stored only on their
				// parts.
				if (request.Error == null)
				{
					request.Error = error;
				}
				this.UpdateOverallRequestProgress(request);
				this.UpdateOverallRequestState(request);

				// Check error kind
				if (request.OverallRequestState == CurveJobState.Error)
				{
					// Signal failed requests
                    if (this._RequestFailed != null) this._RequestFailed(request);
					this.CleanUpRequest(request);
                }
                else if (request.OverallRequestState == CurveJobState.Canceled)
                {
                    // Signal canceled requests
                    if (this._RequestCanceled != null) this._RequestCanceled(request);
                    this.CleanUpRequest(request);
                }
                else
                {
                    // Update progress of request
                    if (this._RequestProgressChanged != null) this._RequestProgressChanged(request);
                }

				// Log information
				LogTrace.Method.TerminateNormally(this, "BinaryTransactionFailedNotification");
			} 
			catch (Exception ex)
			{
				// Display exception
				Trace.CatchedException(this, ex);

				// Log information
				LogTrace.Method.TerminateAbnormal(this, "BinaryTransactionFailedNotification", ex.Message);
			}
		}

		public delegate void RequestAdvancedHandler(CurveRequest request);
		public delegate void RequestCanceledHandler(CurveRequest request);
		public delegate void RequestCompletedHandler(CurveRequest request);
		public delegate void RequestEnqueuedHandler(CurveRequest request);
		public delegate void RequestExecutionStartedHandler(CurveRequest request);
		public delegate void RequestFailedHandler(CurveRequest request);
		public delegate void RequestProgressChangedHandler(CurveRequest request);

		private RequestEnqueuedHandler _RequestEnqueued;
		public event RequestEnqueuedHandler RequestEnqueued
		{
			// Synchronized on an instance accessor locks this object, so adding and removing
			// handlers are serialized; raising an event reads the field without that lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestEnqueued += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestEnqueued -= value;
			}
		}

		private RequestAdvancedHandler _RequestAdvanced;
		public event RequestAdvancedHandler RequestAdvanced
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestAdvanced += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestAdvanced -= value;
			}
		}

		private RequestExecutionStartedHandler _RequestExecutionStarted;
		public event RequestExecutionStartedHandler RequestExecutionStarted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestExecutionStarted += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestExecutionStarted -= value;
			}
		}

		private RequestProgressChangedHandler _RequestProgressChanged;
		public event RequestProgressChangedHandler RequestProgressChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestProgressChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestProgressChanged -= value;
			}
		}

		private RequestCompletedHandler _RequestCompleted;
		public event RequestCompletedHandler RequestCompleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestCompleted += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestCompleted -= value;
			}
		}

		private RequestFailedHandler _RequestFailed;
		public event RequestFailedHandler RequestFailed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestFailed += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestFailed -= value;
			}
		}

		private RequestCanceledHandler _RequestCanceled;
		public event RequestCanceledHandler RequestCanceled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]			
			add
			{
				_RequestCanceled += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				_RequestCanceled -= value;
			}
		}				

		// Members
        protected CommAdapterBinaryTransactionConsumer _BinaryTransactionConsumer;
		/// <summary>
		/// Used only for the module service request in AccessCommAdapter.
		/// </summary>
		protected IModuleServiceProvider _ServiceProvider;
		/// <summary>
		/// Requests waiting for the adapter, started in the order they were added.
		/// </summary>
		protected ArrayList _ScheduledRequests;
		/// <summary>
		/// Guard against nested runs of the scheduled list, shared by RunScheduledRequests and
		/// FailScheduledRequests.
		/// </summary>
		protected bool _ProcessingScheduledRequests;
		/// <summary>
		/// Requests whose transactions were started and have not reached a final outcome yet.
		/// </summary>
		protected ArrayList _RunningRequests;
		/// <summary>
		/// Maps each part's InvokeId (Guid) to its CurveRequestPart across all running requests;
		/// adapter notifications are routed through this map.
		/// </summary>
		protected Hashtable _RequestParts;
		protected bool _IsCanceling;
		/// <summary>
		/// Set while the service request of AccessCommAdapter waits for its callback.
		/// </summary>
		private bool _AccessingCommAdapter;
	}
}
