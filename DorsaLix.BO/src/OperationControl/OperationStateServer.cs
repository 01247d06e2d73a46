/*
 * Connects an OperationStateManager to one client. Each request carries a requestId: the server
 * reads or sets state on the manager and answers through the client's matching response method,
 * passing CoDIAException.Success or the error. Changes that the manager raises through
 * StateChanged are pushed to the client in OperationStateChanged. Initialize must supply the
 * manager and SetClient the client before requests are served. Request failures are reported to
 * the client and logged, never rethrown to the requester.
 */
using System;

using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Also serves as the StateChanged subscriber, so the manager holds a reference to this object
	/// until Dispose runs.
	/// </summary>
	public class OperationStateServer : ServiceBase, IBoOperationStateServer
	{
		/// <summary>
		/// Set only by SetClient; while null, requests fail their precondition and get no reply,
		/// and state changes are not forwarded.
		/// </summary>
		protected IBoOperationStateClient	_Client;
		/// <summary>
		/// Source of all state, incident and mode data; null before Initialize and after
		/// Dispose(true).
		/// </summary>
		protected OperationStateManager		_OperationStateManager;

		/// <summary>
		/// Constructor.
		/// </summary>	
		public OperationStateServer()
		{
			Log.Notice(this, "MethodEnter: OperationStateServer");
		}

		/// <summary>
		/// Passes false, so only the logging in Dispose(bool) runs; the manager is neither touched
		/// nor unsubscribed from the finalizer thread.
		/// </summary>
		~OperationStateServer()
		{
			Log.Notice(this, "MethodEnter: ~CurveReadingServer");
			Dispose(false);
		}

        /// <param name="opStateMgr"></param>
        
        public virtual void Initialize(OperationStateManager opStateMgr)
		{
			Log.Notice(this, "MethodEnter: Initialize");

			try
			{
				// Checked before anything is stored, so a null argument leaves no subscription
				// behind.
				if(opStateMgr == null)
				{
					throw new ArgumentNullException("opStateMgr");
				}
				_OperationStateManager = opStateMgr;
				// From here on, each StateChanged raised by the manager calls
				// OperationStateChanged on this instance.
				_OperationStateManager.StateChanged += new OperationStateManager.StateChangedHandler(OperationStateChanged);

				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				// Unsubscribes and clears the manager if the subscription step failed part-way,
				// and suppresses finalization before the exception is rethrown.
				Dispose();

				LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Dispose of the object and its resources.
		/// Must be available at public level - enhancement of the IDisposable interface.
		/// </summary>
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
		
			Dispose(true);
			// Cleanup already ran with disposing true, so the finalizer is not needed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose and release all managed resources.Traditional IDisposable.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);

			if (disposing)
			{
				if( null != _OperationStateManager )
				{
					// A fresh delegate still removes the earlier one, because delegate equality
					// compares the target object and the method.
					_OperationStateManager.StateChanged -= new OperationStateManager.StateChangedHandler(OperationStateChanged);
					_OperationStateManager = null;
				}
			}
		}

		#region IBoOperationStateServer Members

		/// <param name="client"></param>
		public void SetClient(IBoOperationStateClient client)
		{
			Log.Notice(this, "MethodEnter: SetClient");

			try
			{
				// Rejects a null client before it is stored, so an existing client stays in place
				// when the call fails.
				DbC.RequireParameterNotNull(this, client);

				_Client = client;
		        
				LogTrace.Method.TerminateNormally(this, "SetClient");
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);

				LogTrace.Method.TerminateAbnormal(this, "SetClient", ex.Message);
				throw;
			}
		}

		#endregion

		#region IBoOperationStateServer Members

		/// <summary>
		/// Process operation state request from client.
		/// </summary>
		/// <param name="requestId">Identifier of request.</param>
		public void GetOperationStateRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: GetOperationStateRequest requestId:" + requestId);

			try
			{
                // When no client is set, this throws; the catch blocks then skip the reply, so the
                // call ends with a log entry only.
                DbC.RequireMemberNotNull(this, _Client);

				// Compile operation state info.
				BoOperationStateInfo info = new BoOperationStateInfo(_OperationStateManager.CurrentState,
                                                                  _OperationStateManager.ActiveIncidents);

				// Deliver response to caller.
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				// Success in the error slot tells the client that info is valid; on failure the
				// same call carries the error and null info.
				_Client.GetOperationStateResponse(requestId, CoDIAException.Success, info);

				LogTrace.Method.TerminateNormally(this, "GetOperationStateRequest");
			}
			catch(CoDIAException ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				Log.Error(this, "Failed to retrieve operation state", ex);
				// _Client may be null here when the precondition itself failed; no reply can be
				// sent then.
				if(null!=_Client)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
					_Client.GetOperationStateResponse(requestId, ex, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetOperationStateRequest", ex.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				Log.Error(this, "Failed to retrieve operation state", ex);
				if(null!=_Client)
				{
					// Wraps other exceptions so the client always receives a CoDIAException, with
					// the cause kept as the inner exception.
					CoDIAException caEx = new CoDIAException("Failed to retrieve operation state.", ex);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), caEx);
					_Client.GetOperationStateResponse(requestId, caEx, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetOperationStateRequest", ex.Message);
			}
		}

		#endregion

		#region IBoOperationStateServer Members

		/// <summary>
		/// Process incident history request from client.
		/// </summary>
		/// <param name="requestId">Identifier of request.</param>
		public void GetIncidentHistoryRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: GetIncidentHistoryRequest, requestId:" + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				// Passed to the client as returned by the manager's IncidentHistory property.
				BoIncidentList incidentHistory = _OperationStateManager.IncidentHistory;

				// Deliver response to caller.
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.GetIncidentHistoryResponse(requestId, CoDIAException.Success, incidentHistory);


				LogTrace.Method.TerminateNormally(this, "GetIncidentHistoryRequest");
			}
			catch(CoDIAException ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
					// Responds with null history, so the client must check the error argument
					// before using the list.
					_Client.GetIncidentHistoryResponse(requestId, ex, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetIncidentHistoryRequest", ex.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					CoDIAException caEx = new CoDIAException("Failed to retrieve incident history.", ex);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), caEx);
					_Client.GetIncidentHistoryResponse(requestId, caEx, null);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetIncidentHistoryRequest", ex.Message);
			}
		}

		#endregion

		#region IBoOperationStateServer Members

		/// <summary>
		/// Process operation mode request from client.
		/// </summary>
		/// <param name="requestId">Identifier of request.</param>
		public void GetOperationModeRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: GetOperationModeRequest, requestId:" + requestId);

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				// If Initialize was never called, this throws NullReferenceException, which the
				// general catch wraps and reports to the client.
				BoOperationMode operationMode = _OperationStateManager.OperationMode;

				// Deliver response to caller.
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.GetOperationModeResponse(requestId, CoDIAException.Success, operationMode);


				LogTrace.Method.TerminateNormally(this, "GetOperationModeRequest");
			}
			catch(CoDIAException ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
					// An enum value cannot be null, so CO_AUTOMATED travels with the error; only
					// the error argument tells the client that the mode is not real.
					_Client.GetOperationModeResponse(requestId, ex, BoOperationMode.CO_AUTOMATED);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetOperationModeRequest", ex.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					CoDIAException caEx = new CoDIAException("Failed to retrieve operation mode.", ex);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), caEx);
					_Client.GetOperationModeResponse(requestId, caEx, BoOperationMode.CO_AUTOMATED);
				}

				LogTrace.Method.TerminateAbnormal(this, "GetOperationModeRequest", ex.Message);
			}
		}

		#endregion

		#region IBoOperationStateServer Members

		/// <summary>
		/// Process operation mode set request from client.
		/// </summary>
		/// <param name="requestId">Identifier of request.</param>
		/// <param name="opMode"></param>
		public void SetOperationModeRequest(int requestId, BoOperationMode opMode)
		{
			Log.Notice(this, String.Format("MethodEnter: SetOperationModeRequest, requestId:{0}, opMode:{1}",
				requestId, opMode));

			try
			{
				DbC.RequireMemberNotNull(this, _Client);

				// The reply is sent only after the assignment returns; if the setter throws, the
				// client gets the error and the mode stays whatever the manager kept.
				_OperationStateManager.OperationMode = opMode;
                
				// Deliver response to caller.
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.SetOperationModeResponse(requestId, CoDIAException.Success);

				LogTrace.Method.TerminateNormally(this, "SetOperationModeRequest");
			}
			catch(CoDIAException ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
					// This response has no payload, so the error alone reports the failed change.
					_Client.SetOperationModeResponse(requestId, ex);
				}

				LogTrace.Method.TerminateAbnormal(this, "SetOperationModeRequest", ex.Message);
			}
			catch(Exception ex)
			{
				Trace.CatchedException(this, ex);
				
				// Report error to client.
				if(null!=_Client)
				{
					CoDIAException caEx = new CoDIAException("Failed to change operation mode.", ex);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), caEx);
					_Client.SetOperationModeResponse(requestId, caEx);
				}

				LogTrace.Method.TerminateAbnormal(this, "SetOperationModeRequest", ex.Message);
			}
		}

		#endregion

		#region private methods
   
		/// <summary>
		/// Method invoked, when state changed.
		/// </summary>
		/// <param name="stateChange">Operation state change descriptor.</param>
		protected virtual void OperationStateChanged(BoOperationStateChange stateChange)
		{
			Log.Notice(this, "MethodEnter: OperationStateChanged");

			try
			{
				// Inform client.
				if (null != _Client)
				{
					Log.Debug(this, "Indicating to client");
					// Runs on whatever thread raises StateChanged in the manager.
					_Client.OperationStateChanged(stateChange);
				}

				LogTrace.Method.TerminateNormally(this, "OperationStateChanged");
			}
			catch(Exception ex)
			{
				// Exceptions from the client are swallowed here, so they do not propagate back
				// into the manager's event raise.
				Trace.CatchedException(this, ex);

				LogTrace.Method.TerminateAbnormal(this, "OperationStateChanged", ex.Message);
			}
		}

		#endregion
	}
}
