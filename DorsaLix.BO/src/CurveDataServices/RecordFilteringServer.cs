/*
 * Serves filter requests from one client by delegating to a PersistenceControl and reporting back
 * through the client interface. Initialize must supply the persistence control, and SetClient the
 * client, before requests arrive. A filter request hands two callbacks to
 * PersistenceControl.Filter and answers the request once Filter returns. Progress and the final
 * result later reach the client through HandleFilteringProceeded and HandleFilteringFinished.
 * Failures in filter and cancel requests are turned into CoDIAException responses rather than
 * thrown, and Dispose drops the persistence control.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Implementation;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.BO.Common;
using Implementations = PrireLin.DataTypes.EC.Implementations;
using Trace = PrireLin.Trace;


namespace DorsaLix.BO.CurveDataServices
{
	public class RecordFilteringServer : ServiceBase, IBoRecordFilteringServer, IAbstractServer
	{
		#region structors
		public RecordFilteringServer()
		{
			Log.Notice(this, "MethodEnter: RecordFilteringServer");
		}

		/// <summary>
		/// Runs only if Dispose was not called; Dispose(false) then skips releasing the managed
		/// reference.
		/// </summary>
		~RecordFilteringServer()
		{
			Log.Notice(this, "MethodEnter: ~RecordFilteringServer");
			Dispose(false);
			LogTrace.Method.TerminateNormally(this, "~RecordFilteringServer");
		}
		#endregion


		#region public interface
		/// <summary>
		/// On a null argument or any other failure the server disposes itself and rethrows, so a
		/// failed Initialize leaves no persistence control set.
		/// </summary>
		public virtual void Initialize(PersistenceControl persistenceControl)
		{
			Log.Notice(this, "MethodEnter: Initialize");
			try
			{
				if (persistenceControl == null) throw new ArgumentNullException("persistenceControl");
				_PersistenceControl = persistenceControl;
				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				Dispose();
				LogTrace.Method.TerminateAbnormal(this, "Initialize", e.Message, null);
				throw;
			}
		}

		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the managed path clears the reference. After that, request methods fail with a null
		/// reference, which their general catch reports to the client.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				_PersistenceControl = null;
			} //if (disposing)
		}

		// IBoRecordFilteringServer implementation
		public void SetClient(IBoRecordFilteringClient client)
		{
			Log.Notice(this, "MethodEnter: SetClient");
			try
			{
				DbC.RequireParameterNotNull(this, client);
				_Client = client;
				LogTrace.Method.TerminateNormally(this, "SetClient");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "SetClient", e.Message, null);
				throw;
			}
		}

		/// <summary>
		/// The response to requestId only acknowledges that filtering was started; the outcome
		/// arrives separately through FilteringCompleted. No exception leaves this method, because
		/// each catch reports to the client when one is set.
		/// </summary>
		public virtual void FilterByExpressionRequest(int requestId, Implementations.BoExpression expression)
		{
			Log.Notice(this, "MethodEnter: FilterByExpressionRequest, requestId: " + requestId.ToString());
			try
			{
				PersistenceControl.FilteringProceededHandler proceedHandler =
					new PersistenceControl.FilteringProceededHandler(HandleFilteringProceeded);
				PersistenceControl.FilteringFinishedHandler finishedHandler =
					new PersistenceControl.FilteringFinishedHandler(HandleFilteringFinished);
				_PersistenceControl.Filter(expression, proceedHandler, finishedHandler);
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				// If no client was set, this call throws, and the general catch then finds _Client
				// null and sends nothing.
				_Client.FilterByExpressionResponse(requestId, CoDIAException.Success);
				LogTrace.Method.TerminateNormally(this, "FilterByExpressionRequest");
			}
			catch (CoDIAException e)
			{
				// A CoDIAException is passed on as it is. The catches run from specific to
				// general, so a PersistenceServerException gets its own conversion below.
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), e);
					_Client.FilterByExpressionResponse(requestId, e);
				}
				LogTrace.Method.TerminateAbnormal(this, "FilterByExpressionRequest", e.Message, null);
			}
			catch (PersistenceServerException e)
			{
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					// Converted by the shared helper with a context message. Other exceptions are
					// wrapped in a new CoDIAException that keeps the original as its inner
					// exception.
					CoDIAException exception =
						Common.Helper.CodiaExceptionFromPersistenceServerException("Failed to filter data set.", e);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), exception);
					_Client.FilterByExpressionResponse(requestId, exception);
				}
				LogTrace.Method.TerminateAbnormal(this, "FilterByExpressionRequest", e.Message, null);
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					CoDIAException exception = new CoDIAException("Failed to filter data set.", e);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), exception);
					_Client.FilterByExpressionResponse(requestId, exception);
				}
				LogTrace.Method.TerminateAbnormal(this, "FilterByExpressionRequest", e.Message, null);
			}
		}

		/// <summary>
		/// Asks the persistence control to stop the running filter and acknowledges the request.
		/// Errors are converted and reported the same way as in FilterByExpressionRequest.
		/// </summary>
		public virtual void CancelFilterRequest(int requestId)
		{
			Log.Notice(this, "MethodEnter: CancelFilterRequest, requestId: " + requestId.ToString());
			try
			{
				_PersistenceControl.CancelFilter();
				Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
				_Client.CancelFilterResponse(requestId, CoDIAException.Success);
				LogTrace.Method.TerminateNormally(this, "CancelFilterRequest");
			}
			catch (CoDIAException e)
			{
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), e);
					_Client.CancelFilterResponse(requestId, e);
				}
				LogTrace.Method.TerminateAbnormal(this, "CancelFilterRequest", e.Message, null);
			}
			catch (PersistenceServerException e)
			{
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					CoDIAException exception =
						Common.Helper.CodiaExceptionFromPersistenceServerException(
						"Failed to cancel data set filtering.", e);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), exception);
					_Client.CancelFilterResponse(requestId, exception);
				}
				LogTrace.Method.TerminateAbnormal(this, "CancelFilterRequest", e.Message, null);
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				if (_Client != null)
				{
					CoDIAException exception =
						new CoDIAException("Failed to cancel data set filtering.", e);
					Log.Debug(this, String.Format("Responding to client (id={0})", requestId), exception);
					_Client.CancelFilterResponse(requestId, exception);
				}
				LogTrace.Method.TerminateAbnormal(this, "CancelFilterRequest", e.Message, null);
			}
		}
		#endregion


		#region server handlers
		/// <summary>
		/// Called by the persistence control during filtering with the current and total counts,
		/// which are forwarded unchanged. Exceptions from the client are logged and swallowed, so
		/// they do not propagate into the code that invoked the callback.
		/// </summary>
		protected virtual void HandleFilteringProceeded(uint current, uint total)
		{
			Log.Notice(this, String.Format("MethodEnter: HandleFilteringProceeded {0}/{1}", current, total));
			try
			{
				if (_Client != null)
				{
					Log.Debug(this, String.Format("Indicating to client (curr={0},total={1})", current, total));
					_Client.FilteringProgressChanged(current, total);
				}
				LogTrace.Method.TerminateNormally(this, "HandleFilteringProceeded");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleFilteringProceeded", e.Message, null);
			}
		}

		protected virtual void HandleFilteringFinished(Exception error)
		{
			Log.Notice(this, "MethodEnter: HandleFilteringFinished");
			try
			{
				if (_Client != null)
				{
					Log.Debug(this, "Indicating to client");
					CoDIAException exception;
					// A null error means success, and a CoDIAException is passed on as it is. Any
					// other error becomes a new CoDIAException built from its message and its
					// InnerException, so the error object itself is not attached.
					if (error == null)
					{
						exception = CoDIAException.Success;
					}
					else if (error is CoDIAException)
					{
						exception = (CoDIAException)error;
					}
					else
					{
						exception = new CoDIAException(error.Message, error.InnerException);
					}
					_Client.FilteringCompleted(exception);
				}
				LogTrace.Method.TerminateNormally(this, "HandleFilteringFinished");
			}
			catch (Exception e)
			{
				Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandleFilteringFinished", e.Message, null);
			}
		}
		#endregion


		#region protected attributes
		/// <summary>
		/// Set by SetClient and checked for null in each catch and callback before reporting.
		/// </summary>
		protected IBoRecordFilteringClient _Client;
		/// <summary>
		/// Set by Initialize and cleared by Dispose(true).
		/// </summary>
		protected PersistenceControl _PersistenceControl;
		#endregion
	}
}
