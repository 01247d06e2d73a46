/*
 * Service endpoint that takes curve-load requests and runs each synchronously through a
 * CurveLoader. It answers through the registered client's LoadCurveResponse. Initialize supplies
 * the loader and SetClient the response target; both must be set before LoadCurveRequest. Failures
 * during loading become CoDIAException responses rather than being rethrown. CoDIAExceptions pass
 * through unchanged, PersistenceServerExceptions are converted by Helper, and anything else is
 * wrapped.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.BO;
using DorsaLix.BO.Common;
using CoDIA.Services.Implementation;
using CoDIA.Services.AbstractService;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Handles the loading of EC curves from external files.
	/// </summary>
	public class CurveLoadingServer : ServiceBase, IBoCurveLoadingServer, IAbstractServer
	{
		#region member variables
		/// <summary>
		/// Set only through SetClient; without it no response can be sent.
		/// </summary>
		protected IBoCurveLoadingClient _Client;
		/// <summary>
		/// Set by Initialize and cleared by Dispose(true), including the Dispose that a failed
		/// Initialize triggers.
		/// </summary>
		protected CurveLoader _CurveLoader;
		#endregion
		
		#region constructor and destructor
		public CurveLoadingServer()
		{
            Log.Notice( this, "MethodEnter: CurveLoadingServer");
		}
		
		~CurveLoadingServer()
		{
			Dispose(false);
		}
		#endregion
		#region public methods
		public virtual void Initialize( CurveLoader curveLoader)
		{
            Log.Notice( this, "MethodEnter: Initialize");
			try
			{
				// protocol check not possible (no chance to respond)
	            if (curveLoader == null)
	            {
	                throw new ArgumentNullException("curveLoader");
	            }
            	
	            _CurveLoader = curveLoader;
	            
                LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
				
                // important: cleanup on error
				try
				{
					// On any failure the server disposes itself, leaving no loader. A failing
					// cleanup is only warned about, so the original exception is still the one
					// rethrown below.
					Dispose();
				}
				catch(System.Exception e)
				{
					Trace.CatchedException( this, e);
					Log.Warn(this, "Failed to cleanup after initialization failure");
				}
				
                LogTrace.Method.TerminateAbnormal(this, "Initialize", excpt.Message);
				throw;
			}
		}
		
		#region IDisposable Implementation
		public void Dispose()
		{
            Log.Notice( this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize( this);
		}
		#endregion
		
		protected virtual void Dispose(bool disposing)
		{
            LogTrace.Method.Disposing(this);
			if (disposing == true)
			{
				_CurveLoader = null;
			}
		}
		
		#region IBoCurveLoadingServer Implementation
		public void SetClient(IBoCurveLoadingClient client)
		{
            Log.Notice( this, "MethodEnter: SetClient");
			try
			{
				DbC.RequireParameterNotNull(this, client);
				_Client = client;
                LogTrace.Method.TerminateNormally(this, "SetClient");
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
                LogTrace.Method.TerminateAbnormal(this, "SetClient", excpt.Message);
				throw;
			}
		}
		
		/// <summary>
		/// A success response goes out only after LoadCurve has returned without throwing. The
		/// catch order matters: CoDIAException is matched first, then PersistenceServerException,
		/// then everything else.
		/// </summary>
		public void LoadCurveRequest(int requestId, string path, string curveId)
		{
            Log.Notice( this, $"MethodEnter: LoadCurveRequest, requestId:{requestId}, path:{path}, curveId{curveId}");
			try
			{
				// If this check fails, the catch blocks find _Client null and send no response, so
				// the failure shows only in the log.
				DbC.RequireMemberNotNull(this, _Client);
				
				// Without a prior Initialize, or after Dispose, _CurveLoader is null. The
				// resulting exception reaches the last catch and is wrapped.
				_CurveLoader.LoadCurve(curveId, path);

				Log.Debug( this, "Responding to client");
				_Client.LoadCurveResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "LoadCurveRequest");
			}
			catch(CoDIAException e)
			{
				Trace.CatchedException( this, e);
				
				if (_Client != null)
				{
					Log.Debug( this, $"Responding to client (id={requestId})", e);
					// The caught CoDIAException is forwarded unchanged, keeping its own error
					// information.
					_Client.LoadCurveResponse(requestId, e);
				}
                LogTrace.Method.TerminateAbnormal(this, "LoadCurveRequest", e.Message); 
			}
			catch(PersistenceServerException e)
			{
				Trace.CatchedException( this, e);
				
				if (_Client != null)
				{
					CoDIAException newExcpt =
						Helper.CodiaExceptionFromPersistenceServerException(
							"Failed to load curve", e);

					Log.Debug(this, $"Responding to client (id={requestId})", newExcpt);
					_Client.LoadCurveResponse(requestId, newExcpt);
				}
                LogTrace.Method.TerminateAbnormal(this, "LoadCurveRequest", e.Message); 
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
				
				if (_Client != null)
				{
					// Fehlercodes nicht enthalten, deshalb neue exception
					CoDIAException newExcpt = new CoDIAException("Failed to load curve", excpt);
					Log.Debug( this, $"Responding to client (id={requestId})", newExcpt);
					_Client.LoadCurveResponse(requestId, newExcpt);
				}
                LogTrace.Method.TerminateAbnormal(this, "LoadCurveRequest", excpt.Message); 
			}
		}
		#endregion
		#endregion
	}
}
